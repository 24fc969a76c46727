/*
 * Wraps InterfaceEpson calls so each printer command returns an ErroReturn that TrataReturnId
 * builds from the raw integer code, where only zero counts as success. Command methods pass their
 * arguments straight through and return that result. Query methods presize a string buffer and
 * pass it by ref. They throw an Exception carrying the failure text when the result is not
 * success, then trim or slice the buffer into typed values.
 */
using System;
using System.Globalization;
using LansaRen.Domain.Entities.HandlingEntities;

namespace LansaRen.Service.Comandos
{
    public class ComandosEpsonT900
    {
        public ErroReturn EPSON_Serial_Abrir_PortaEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Serial_Abrir_PortaEX());
        }

        public ErroReturn EPSON_Serial_Fechar_Porta()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Serial_Fechar_Porta());
        }


        public ErroReturn EPSON_RelatorioFiscal_RZEX(int dwHorarioVerao)
        {
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_RZEX(dwHorarioVerao));
        }


        public ErroReturn EPSON_Fiscal_Cancelar_CupomEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Fiscal_Cancelar_CupomEX());
        }


        public ErroReturn EPSON_NaoFiscal_Cancelar_ComprovanteEX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_ComprovanteEX());
        }


        public ErroReturn EPSON_NaoFiscal_Cancelar_CCD(string pszNumeroPagamento,
            string pszValor, int dwCasasDecimais, string pszParcelas, string pszNumeroCupom)
        {
            return
                TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_CCD(pszNumeroPagamento, pszValor,
                    dwCasasDecimais, pszParcelas, pszNumeroCupom));
        }


        public ErroReturn EPSON_NaoFiscal_Cancelar_Pagamento(string pszFormaPagamento, string pszNovaFormaPagamento,
            string pszValor, int dwCasasDecimais)
        {
            return
                TrataReturnId(InterfaceEpson.EPSON_NaoFiscal_Cancelar_Pagamento(pszFormaPagamento,
                    pszNovaFormaPagamento, pszValor, dwCasasDecimais));
        }


        public ErroReturn EPSON_RelatorioFiscal_LeituraX()
        {
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_LeituraX());
        }


        public ErroReturn EPSON_RelatorioFiscal_Salvar_LeituraX(string pszArquivo)
        {
            return TrataReturnId(InterfaceEpson.EPSON_RelatorioFiscal_Salvar_LeituraX(pszArquivo));
        }


        /// <summary>
        /// On any failure code this throws instead of returning, so a returned ErroReturn always
        /// has MessageId 1.
        /// </summary>
        public ErroReturn EPSON_Obter_Dados_Impressora(ref ObterDadosImpressoraFiscal dadosImpressoraFiscal)
        {
            // The 110-character buffer is read up to index 107 below, so a returned string shorter
            // than 108 characters makes Substring throw ArgumentOutOfRangeException.
            var dados = new string(' ', 110);
            var result = TrataReturnId(InterfaceEpson.EPSON_Obter_Dados_Impressora(ref dados));

            if (result.MessageId != 1)
                throw new Exception(result.MessageReturn);

            dadosImpressoraFiscal.PszDados =   dados;
            // The layout is fixed: five 20-character fields at offsets 0, 20, 40, 60 and 80, then
            // 8 characters at 100. The two serial numbers and the version keep their padding; the
            // three descriptive fields are trimmed.
            dadosImpressoraFiscal.NumeroSerieMemoriaFiscal =   dados.Substring(0, 20);
            dadosImpressoraFiscal.NumeroSerieMfd =   dados.Substring(20, 20);
            dadosImpressoraFiscal.FabricanteDoEcf =   dados.Substring(40, 20).Trim();
            dadosImpressoraFiscal.ModeloDoEcf =   dados.Substring(60, 20).Trim();
            dadosImpressoraFiscal.TipoDoEcf =   dados.Substring(80, 20).Trim();
            dadosImpressoraFiscal.VersaoSoftwareBasico =   dados.Substring(100, 8);
           
                     
            return result;
        }


        public ErroReturn EPSON_Obter_Hora_Relogio(ref DateTime pszDados)
        {
            var dados = new string(' ', 15);
            var result = TrataReturnId(InterfaceEpson.EPSON_Obter_Hora_Relogio(ref dados));

            if (result.MessageId != 1)
                throw new Exception(result.MessageReturn);

            // After null characters and spaces are removed, the text must be exactly 14 digits
            // (day, month, four-digit year, hour, minute, second) or ParseExact throws
            // FormatException.
            pszDados = DateTime.ParseExact(dados.Replace("\0", "").Trim(), "ddMMyyyyHHmmss", CultureInfo.InvariantCulture);

            return result;
        }


        public ErroReturn EPSON_Obter_GT(ref string pszDados)
        {
            var dados = new string(' ', 20);
            var result =
                TrataReturnId(
                    InterfaceEpson.EPSON_Obter_GT(ref dados));

            if (result.MessageId != 1)
                throw new Exception(result.MessageReturn);

            // Null characters and surrounding spaces from the 20-character buffer are removed, so
            // the value comes back without padding.
            pszDados = dados.Replace("\0", string.Empty).Trim();

            return result;
        }


        /// <summary>
        /// This returns the flag itself, not an ErroReturn, so a failure code shows up only as the
        /// thrown Exception.
        /// </summary>
        public bool EPSON_Obter_Estado_Horario_Verao()
        {
            var result = false;
            var retorno = TrataReturnId(InterfaceEpson.EPSON_Obter_Estado_Horario_Verao(ref result));
            if (retorno.MessageId != 1)
                throw new Exception(retorno.MessageReturn);

            return result;
        }


        public ErroReturn EPSON_Config_Relatorio_Gerencial(string pszReportDescription)
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Relatorio_Gerencial(pszReportDescription));
        }


        public ErroReturn EPSON_Config_Forma_PagamentoEX(bool bVinculado, string pszDescricao)
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Forma_PagamentoEX(bVinculado, pszDescricao));
        }


        /// <summary>
        /// pdwNumeroTotalizador is passed through by ref, so the value InterfaceEpson writes
        /// reaches the caller alongside the ErroReturn.
        /// </summary>
        public ErroReturn EPSON_Config_Totalizador_NaoFiscal(string pszDescricao, ref int pdwNumeroTotalizador)
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Totalizador_NaoFiscal(pszDescricao,
                ref pdwNumeroTotalizador));
        }


        public ErroReturn EPSON_Config_Horario_Verao()
        {
            return TrataReturnId(InterfaceEpson.EPSON_Config_Horario_Verao());
        }

        /// <summary>
        /// The raw code becomes one of two states: 0 gives MessageId 1 with "Sucesso!", and
        /// anything else, for example 5 or -1, gives MessageId -1 with "Falha!". Callers test
        /// MessageId != 1, so changing these values changes every check above.
        /// </summary>
        private ErroReturn TrataReturnId(int message)
        {
            ErroReturn erro;
            switch (message)
            {
                case 0:
                    erro = new ErroReturn {MessageId = 1, MessageReturn = "Sucesso!"};
                    break;
                default:
                    erro = new ErroReturn {MessageId = -1, MessageReturn = "Falha!"};
                    break;
            }
            return erro;
        }
    }
}
