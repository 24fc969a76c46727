namespace LansaRen.Service.Comandos
{
    using System;
    using System.Globalization;

    using LansaRen.Domain.Entities.HandlingEntities;

    /// <summary>
    /// The comandos epson.
    /// </summary>
    public class ComandosEpson
    {
        /// <summary>
        /// The epson_ serial_ abrir_ porta ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Serial_Abrir_PortaEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Serial_Abrir_PortaEX());
        }

        /// <summary>
        /// The epson_ serial_ fechar_ porta.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Serial_Fechar_Porta()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Serial_Fechar_Porta());
        }

        /// <summary>
        /// The epson_ relatorio fiscal_ rzex.
        /// </summary>
        /// <param name="dwHorarioVerao">
        /// The dw horario verao.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_RelatorioFiscal_RZEX(int dwHorarioVerao)
        {
            // Failures here come back as MessageId -1 rather than being thrown, unlike the Daruma
            // reduction, so callers must check the result.
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_RZEX(dwHorarioVerao));
        }

        /// <summary>
        /// The epson_ fiscal_ cancelar_ cupom ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Fiscal_Cancelar_CupomEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Fiscal_Cancelar_CupomEX());
        }

        /// <summary>
        /// The epson_ nao fiscal_ cancelar_ comprovante ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_NaoFiscal_Cancelar_ComprovanteEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_ComprovanteEX());
        }

        /// <summary>
        /// The epson_ nao fiscal_ cancelar_ ccd.
        /// </summary>
        /// <param name="pszNumeroPagamento">
        /// The psz numero pagamento.
        /// </param>
        /// <param name="pszValor">
        /// The psz valor.
        /// </param>
        /// <param name="dwCasasDecimais">
        /// The dw casas decimais.
        /// </param>
        /// <param name="pszParcelas">
        /// The psz parcelas.
        /// </param>
        /// <param name="pszNumeroCupom">
        /// The psz numero cupom.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_NaoFiscal_Cancelar_CCD(
            string pszNumeroPagamento, 
            string pszValor, 
            int dwCasasDecimais, 
            string pszParcelas, 
            string pszNumeroCupom)
        {
            return TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_CCD(pszNumeroPagamento, pszValor, dwCasasDecimais, pszParcelas, pszNumeroCupom));
        }

        /// <summary>
        /// The epson_ nao fiscal_ cancelar_ pagamento.
        /// </summary>
        /// <param name="pszFormaPagamento">
        /// The psz forma pagamento.
        /// </param>
        /// <param name="pszNovaFormaPagamento">
        /// The psz nova forma pagamento.
        /// </param>
        /// <param name="pszValor">
        /// The psz valor.
        /// </param>
        /// <param name="dwCasasDecimais">
        /// The dw casas decimais.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_NaoFiscal_Cancelar_Pagamento(
            string pszFormaPagamento, string pszNovaFormaPagamento, string pszValor, int dwCasasDecimais)
        {
            return TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_Pagamento(pszFormaPagamento, pszNovaFormaPagamento, pszValor, dwCasasDecimais));
        }

        /// <summary>
        /// The epson_ relatorio fiscal_ leitura x.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_RelatorioFiscal_LeituraX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_LeituraX());
        }

        /// <summary>
        /// The epson_ relatorio fiscal_ salvar_ leitura x.
        /// </summary>
        /// <param name="pszArquivo">
        /// The psz arquivo.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_RelatorioFiscal_Salvar_LeituraX(string pszArquivo)
        {
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_Salvar_LeituraX(pszArquivo));
        }

        /// <summary>
        /// The epson_ obter_ dados_ impressora.
        /// </summary>
        /// <param name="dadosImpressoraFiscal">
        /// The dados impressora fiscal.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Obter_Dados_Impressora(ref ObterDadosImpressoraFiscal dadosImpressoraFiscal)
        {
            // The library fills a fixed-width record, and the 110-space string gives it that size
            // up front. Fields sit at fixed offsets: six blocks from 0 to 107, the first five 20
            // characters wide and the last 8 wide. The returned string must be at least 108
            // characters long or Substring throws ArgumentOutOfRangeException.
            string result = new string(' ', 110);
            ErroReturn erroReturn = TrataReturnId(InterfaceEpson.EPSON_Obter_Dados_Impressora(ref result));

            // A failure throws before any field is set, so the caller's object changes only on
            // success.
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            dadosImpressoraFiscal.PszDados = result;
            // The two serial numbers and the software version keep their padding. Only
            // manufacturer, model and type are trimmed.
            dadosImpressoraFiscal.NumeroSerieMemoriaFiscal = result.Substring(0, 20);
            dadosImpressoraFiscal.NumeroSerieMfd = result.Substring(20, 20);
            dadosImpressoraFiscal.FabricanteDoEcf = result.Substring(40, 20).Trim();
            dadosImpressoraFiscal.ModeloDoEcf = result.Substring(60, 20).Trim();
            dadosImpressoraFiscal.TipoDoEcf = result.Substring(80, 20).Trim();
            dadosImpressoraFiscal.VersaoSoftwareBasico = result.Substring(100, 8);

            return erroReturn;
        }

        /// <summary>
        /// The epson_ obter_ hora_ relogio.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Obter_Hora_Relogio(ref DateTime pszDados)
        {
            // 15 characters hold the 14 digits parsed below with one to spare.
            string result = new string(' ', 15);
            ErroReturn erroReturn = TrataReturnId(InterfaceEpson.EPSON_Obter_Hora_Relogio(ref result));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // '\0' is removed explicitly because Trim does not treat it as whitespace. What
            // remains must be exactly 14 digits or ParseExact throws FormatException.
            pszDados = DateTime.ParseExact(result.Replace("\0", "").Trim(), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);            
            return erroReturn;
        }

        /// <summary>
        /// The epson_ obter_ gt.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Obter_GT(ref string pszDados)
        {
            string grandeTotal = new string(' ', 20);
            ErroReturn erroReturn = TrataReturnId(InterfaceEpson.EPSON_Obter_GT(ref grandeTotal));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // As with the clock, '\0' is stripped before Trim, because Trim alone would leave it
            // in place.
            pszDados = grandeTotal.Replace("\0", string.Empty).Trim();
            return erroReturn;
        }

        /// <summary>
        /// The epson_ obter_ estado_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool EPSON_Obter_Estado_Horario_Verao()
        {
            bool bEstado = false;
            // bEstado starts false and is returned only when the call succeeds. A failure throws,
            // so a returned false never stands for an error.
            ErroReturn erroReturn = TrataReturnId(InterfaceEpson.EPSON_Obter_Estado_Horario_Verao(ref bEstado));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return bEstado;
        }

        /// <summary>
        /// The epson_ config_ relatorio_ gerencial.
        /// </summary>
        /// <param name="pszReportDescription">
        /// The psz report description.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Config_Relatorio_Gerencial(string pszReportDescription)
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Relatorio_Gerencial(pszReportDescription));
        }

        /// <summary>
        /// The epson_ config_ forma_ pagamento ex.
        /// </summary>
        /// <param name="bVinculado">
        /// The b vinculado.
        /// </param>
        /// <param name="pszDescricao">
        /// The psz descricao.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Config_Forma_PagamentoEX(bool bVinculado, string pszDescricao)
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Forma_PagamentoEX(bVinculado, pszDescricao));
        }

        /// <summary>
        /// The epson_ config_ totalizador_ nao fiscal.
        /// </summary>
        /// <param name="pszDescricao">
        /// The psz descricao.
        /// </param>
        /// <param name="pdwNumeroTotalizador">
        /// The pdw numero totalizador.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Config_Totalizador_NaoFiscal(string pszDescricao, ref int pdwNumeroTotalizador)
        {
            // pdwNumeroTotalizador goes to the library by reference, so whatever value the library
            // writes back reaches the caller.
            return TrataReturnId(InterfaceEpson.EPSON_Config_Totalizador_NaoFiscal(pszDescricao, ref pdwNumeroTotalizador));
        }

        /// <summary>
        /// The epson_ config_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn EPSON_Config_Horario_Verao()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Horario_Verao());
        }

        /// <summary>
        /// The tratar return id.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        private ErroReturn TrataReturnId(int message)
        {
            // The Epson library signals success with 0, unlike Daruma's 1. It is mapped to
            // MessageId 1 so callers test the same value for both printers. Any nonzero code
            // becomes -1.
            switch (message)
            {
                case 0:
                    return new ErroReturn { MessageId = 1, MessageReturn = "Sucesso!" };
                default:
                    return new ErroReturn { MessageId = -1, MessageReturn = "Falha!" };
            }
        }
    }
}
