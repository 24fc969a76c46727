namespace LansaRen.Service.Comandos
{
    using System;
    using System.Globalization;
    using System.Text;

    using LansaRen.Domain.Entities.HandlingEntities;

    /// <summary>
    /// The comandos daruma.
    /// </summary>
    public class ComandosDaruma
    {
        /// <summary>
        /// The daruma_ serial_ abrir_ porta.
        /// </summary>
        /// <param name="dwVelocidade">
        /// The dw velocidade.
        /// </param>
        /// <param name="wPorta">
        /// The w porta.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Serial_Abrir_Porta(int dwVelocidade, int wPorta)
        {
            return TrataReturnId(InterfaceDaruma.eBuscarPortaVelocidade_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ serial_ abrir_ porta ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Serial_Abrir_PortaEX()
        {
            return TrataReturnId(InterfaceDaruma.eBuscarPortaVelocidade_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ serial_ fechar_ porta.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Serial_Fechar_Porta()
        {
            return TrataReturnId(1);
        }

        /// <summary>
        /// The daruma_ serial_ obter_ estado_ com.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool DARUMA_Serial_Obter_Estado_Com()
        {
            // Only a library return of 1 yields true; every other code, including error codes,
            // reads as false.
            return TrataReturnIdBool(InterfaceDaruma.rVerificarImpressoraLigada_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ relatorio fiscal_ rzex.
        /// </summary>
        /// <param name="dwHorarioVerao">
        /// The dw horario verao.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_RelatorioFiscal_RZEX(int dwHorarioVerao)
        {
            // Unlike most wrappers here, a failed reduction is raised as an exception, so a value
            // that is returned always has MessageId 1.
            var erroReturn = TrataReturnId(InterfaceDaruma.iReducaoZ_ECF_Daruma("", ""));

            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return erroReturn;
        }

        /// <summary>
        /// The daruma_ fiscal_ cancelar_ cupom ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Fiscal_Cancelar_CupomEX()
        {
            return TrataReturnId(InterfaceDaruma.iCFCancelar_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ nao fiscal_ cancelar_ comprovante ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_NaoFiscal_Cancelar_ComprovanteEX()
        {
            return TrataReturnId(1); 
        }

        /// <summary>
        /// The daruma_ nao fiscal_ cancelar_ ccd.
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
        public ErroReturn DARUMA_NaoFiscal_Cancelar_CCD(
            string pszNumeroPagamento,
            string pszValor,
            int dwCasasDecimais,
            string pszParcelas,
            string pszNumeroCupom)
        {
            return TrataReturnId(1);
        }

        /// <summary>
        /// The daruma_ nao fiscal_ cancelar_ pagamento.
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
        public ErroReturn DARUMA_NaoFiscal_Cancelar_Pagamento(
            string pszFormaPagamento, string pszNovaFormaPagamento, string pszValor, int dwCasasDecimais)
        {
            return TrataReturnId(1);
        }

        /// <summary>
        /// The daruma_ relatorio fiscal_ leitura x.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_RelatorioFiscal_LeituraX()
        {
            return TrataReturnId(InterfaceDaruma.iLeituraX_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ relatorio fiscal_ salvar_ leitura x.
        /// </summary>
        /// <param name="pszArquivo">
        /// The psz arquivo.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_RelatorioFiscal_Salvar_LeituraX(string pszArquivo)
        {
            return TrataReturnId(InterfaceDaruma.rLeituraX_ECF_Daruma());
        }

        /// <summary>
        /// The daruma_ obter_ dados_ impressora.
        /// </summary>
        /// <param name="dadosImpressoraFiscal">
        /// The dados impressora fiscal.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Obter_Dados_Impressora(ref ObterDadosImpressoraFiscal dadosImpressoraFiscal)
        {
            // Setting Length after the capacity pads the builder with '\0' up to 20 characters, so
            // the buffer handed to the library is already that size. Each field below repeats this
            // with its own size.
            var numeroSerieMfd = new StringBuilder(20);
            numeroSerieMfd.Length = 20;
            // Each read throws on the first failure, so dadosImpressoraFiscal is not touched
            // unless all six reads succeed.
            ErroReturn erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("77", numeroSerieMfd));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            var numeroSerieMemoriaFiscal = new StringBuilder(21);
            numeroSerieMemoriaFiscal.Length = 21;
            erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("78", numeroSerieMemoriaFiscal));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            var tipoDoEcf = new StringBuilder(7);
            tipoDoEcf.Length = 7;
            erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("79", tipoDoEcf));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            var fabricanteDoEcf = new StringBuilder(20);
            fabricanteDoEcf.Length = 20;
            erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("80", fabricanteDoEcf));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            var modeloDoEcf = new StringBuilder(20);
            modeloDoEcf.Length = 20;
            erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("81", modeloDoEcf));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            var versaoSoftwareBasico = new StringBuilder(6);
            versaoSoftwareBasico.Length = 6;

            erroReturn = TrataReturnId(
                InterfaceDaruma.rRetornarInformacao_ECF_Daruma("83", versaoSoftwareBasico));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // Trim strips whitespace but not '\0', so any '\0' padding still in a builder stays in
            // the stored value.
            dadosImpressoraFiscal.NumeroSerieMemoriaFiscal = numeroSerieMemoriaFiscal.ToString().Trim();
            dadosImpressoraFiscal.NumeroSerieMfd = numeroSerieMfd.ToString().Trim();
            dadosImpressoraFiscal.FabricanteDoEcf = fabricanteDoEcf.ToString().Trim();
            dadosImpressoraFiscal.ModeloDoEcf = modeloDoEcf.ToString().Trim();
            dadosImpressoraFiscal.TipoDoEcf = tipoDoEcf.ToString().Trim();
            dadosImpressoraFiscal.VersaoSoftwareBasico = versaoSoftwareBasico.ToString().Trim();

            return erroReturn;
        }

        /// <summary>
        /// The daruma_ obter_ hora_ relogio.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Obter_Hora_Relogio(ref DateTime pszDados)
        {
            var date = new StringBuilder(10);
            date.Length = 10;

            var hora = new StringBuilder(10);
            hora.Length = 10;

            ErroReturn erroReturn = TrataReturnId(InterfaceDaruma.rDataHoraImpressora_ECF_Daruma(date, hora));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // The date and time texts are joined and must form exactly 14 digits: 8 for ddMMyyyy,
            // then 6 for HHmmss. Anything else, such as leftover padding, makes ParseExact throw
            // FormatException. InvariantCulture keeps the parse independent of the machine locale.
            pszDados = DateTime.ParseExact(date.ToString() + hora.ToString(), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);

            return erroReturn;
        }

        /// <summary>
        /// The daruma_ obter_ gt.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Obter_GT(ref string pszDados)
        {
            var gt = new StringBuilder(18);
            gt.Length = 18;
            ErroReturn erroReturn = TrataReturnId(InterfaceDaruma.rRetornarInformacao_ECF_Daruma("1", gt));
            // Unlike the other reads, a failure here neither throws nor changes pszDados, so the
            // caller must check MessageId. On success the builder must hold at least 18
            // characters, or Substring throws ArgumentOutOfRangeException.
            if (erroReturn.MessageId == 1)
                pszDados = gt.ToString().Substring(0, 18).Trim();
            return erroReturn;
        }

        /// <summary>
        /// The daruma_ obter_ estado_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool DARUMA_Obter_Estado_Horario_Verao()
        {
            return true;        
        }

        /// <summary>
        /// The daruma_ config_ relatorio_ gerencial.
        /// </summary>
        /// <param name="pszReportDescription">
        /// The psz report description.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Config_Relatorio_Gerencial(string pszReportDescription)
        {
            // A null pszReportDescription throws NullReferenceException from Trim before the
            // printer is called. A library failure is raised as an exception.
            var erroReturn = TrataReturnId(
                InterfaceDaruma.confCadastrarPadrao_ECF_Daruma(
                    "RG", pszReportDescription.Trim()));

            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return erroReturn;
        }

        /// <summary>
        /// The daruma_ config_ forma_ pagamento ex.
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
        public ErroReturn DARUMA_Config_Forma_PagamentoEX(bool bVinculado, string pszDescricao)
        {
            return TrataReturnId(1);
        }

        /// <summary>
        /// The daruma_ config_ totalizador_ nao fiscal.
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
        public ErroReturn DARUMA_Config_Totalizador_NaoFiscal(string pszDescricao, ref int pdwNumeroTotalizador)
        {
            // This follows the same rules as DARUMA_Config_Relatorio_Gerencial. A null description
            // throws before the call, and a library failure throws.
            var erroReturn = TrataReturnId(InterfaceDaruma.confCadastrarPadrao_ECF_Daruma("TNF", pszDescricao.Trim()));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return erroReturn;
        }

        /// <summary>
        /// The daruma_ config_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn DARUMA_Config_Horario_Verao()
        {
            return TrataReturnId(1);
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
            // The Daruma library signals success with 1. Every other value, including 0 and
            // negatives, becomes MessageId -1. Callers test MessageId == 1, the same value the
            // Epson wrapper produces from its own success code 0.
            switch (message)
            {
                case 1:
                    return new ErroReturn { MessageId = 1, MessageReturn = "Sucesso!" };
                default:
                    return new ErroReturn { MessageId = -1, MessageReturn = "Falha!" };
            }
        }

        /// <summary>
        /// The tratar return id bool.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool TrataReturnIdBool(int message)
        {
            // This uses the same convention as TrataReturnId: only 1 counts as success.
            switch (message)
            {
                case 1:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The tratar return id bool horario verao.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="bEstado">
        /// The b estado.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        private bool TrataReturnIdBoolHorarioVerao(int message, bool bEstado)
        {
            // This mapping treats 0, not 1, as success, and only then passes bEstado through. Any
            // other code yields false whatever bEstado holds.
            switch (message)
            {
                case 0:
                    return bEstado;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The remove string caracter.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string RemoveStringCaracter(string text)
        {
            // Only characters for which char.IsDigit is true are kept, in order: "12.345,67"
            // becomes "1234567". An empty input gives an empty string, and null throws
            // NullReferenceException at text.Length. char.IsDigit also accepts decimal digits from
            // other Unicode scripts.
            var converteString = string.Empty;

            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsDigit(text[i]))
                    converteString += text[i].ToString();
            }
            
            return converteString;
        }
    }
}
