namespace LansaRen.Service.Comandos
{
    using System;
    using System.Globalization;

    using LansaRen.Domain.Entities.HandlingEntities;

    /// <summary>
    /// The comandos bemafi.
    /// </summary>
    public class ComandosBemafi
    {
        /// <summary>
        /// The bematech_ serial_ abrir_ porta ex.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Serial_Abrir_PortaEX()
        {
            // Returns the mapped status without throwing. Callers must check MessageId themselves.
            return TrataReturnId(InterfaceBemafi.Bematech_FI_AbrePortaSerial());
        }

        /// <summary>
        /// The bematech_ serial_ fechar_ porta.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Serial_Fechar_Porta()
        {
            return TrataReturnId(InterfaceBemafi.Bematech_FI_FechaPortaSerial());
        }

        /// <summary>
        /// Faz a redução z
        /// </summary>
        /// <param name="dateTime">
        /// Data da redução z
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_RelatorioFiscal_RZEX(DateTime dateTime)
        {
            // Unlike the plain status wrappers, this throws on any result other than 1, using the
            // mapped message.
            var erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_FechamentoDoDia());

            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return erroReturn;
        }

        /// <summary>
        /// The bematech_ relatorio fiscal_ leitura x.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_RelatorioFiscal_LeituraX()
        {
            return TrataReturnId(InterfaceBemafi.Bematech_FI_LeituraX());
        }

        /// <summary>
        /// The bematech_ relatorio fiscal_ salvar_ leitura x.
        /// </summary>
        /// <param name="pszArquivo">
        /// The psz arquivo.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_RelatorioFiscal_Salvar_LeituraX(string pszArquivo)
        {
            // Throws on any result other than 1. The native call takes no file name.
            var erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_LeituraXSerial());
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            return erroReturn;
        }

        /// <summary>
        /// The bematech_ obter_ dados_ impressora.
        /// </summary>
        /// <param name="dadosImpressoraFiscal">
        /// The dados impressora fiscal.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Obter_Dados_Impressora(ref ObterDadosImpressoraFiscal dadosImpressoraFiscal)
        {
            // Assigned before any native call, so if a later step throws, the caller's variable
            // already holds this empty object.
            dadosImpressoraFiscal = new ObterDadosImpressoraFiscal();
        
            // Each buffer is pre-filled to the length the DLL writes into through VBByRefStr.
            // Shorter strings give the DLL less room.
            string numeroSerieMemoriaFiscal = new string(' ', 21);
            string numeroSerieMfd = new string(' ', 21);
            string fabricanteDoEcf = new string(' ', 16);
            string modeloDoEcf = new string(' ', 21);
            string tipoDoEcf = new string(' ', 8);
            string versaoSoftwareBasico = new string(' ', 7);

            // Fills the buffer named numeroSerieMemoriaFiscal from NumeroSerieMFD. The next call
            // fills numeroSerieMfd from NumeroSerieMemoriaMFD.
            ErroReturn erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_NumeroSerieMFD(ref numeroSerieMemoriaFiscal));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_NumeroSerieMemoriaMFD(ref numeroSerieMfd));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // One call fills three buffers, sized 16, 21 and 8 for Marca, Modelo and Tipo.
            erroReturn = TrataReturnId(
                InterfaceBemafi.Bematech_FI_MarcaModeloTipoImpressoraMFD(
                    ref fabricanteDoEcf, ref modeloDoEcf, ref tipoDoEcf));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_VersaoFirmwareMFD(ref versaoSoftwareBasico));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // Every read above succeeded by this point, since each failure throws. Values are
            // cleaned of NULs and padding, then uppercased.
            dadosImpressoraFiscal.PszDados = string.Empty;
            dadosImpressoraFiscal.NumeroSerieMemoriaFiscal =
                numeroSerieMemoriaFiscal.Replace("\0", string.Empty).Trim().ToUpper();
            dadosImpressoraFiscal.NumeroSerieMfd = numeroSerieMfd.Replace("\0", string.Empty).Trim().ToUpper();
            dadosImpressoraFiscal.FabricanteDoEcf = fabricanteDoEcf.Replace("\0", string.Empty).Trim().ToUpper();
            dadosImpressoraFiscal.ModeloDoEcf = modeloDoEcf.Replace("\0", string.Empty).Trim().ToUpper();
            dadosImpressoraFiscal.TipoDoEcf = tipoDoEcf.Replace("\0", string.Empty).Trim().ToUpper();
            dadosImpressoraFiscal.VersaoSoftwareBasico =
                versaoSoftwareBasico.Replace("\0", "").Trim().ToUpper();

            // Always the success result of the last call, because every failure has already
            // thrown.
            return erroReturn;
        }

        /// <summary>
        /// The bematech_ obter_ hora_ relogio.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Obter_Hora_Relogio(ref DateTime pszDados)
        {
            // Two 7-character buffers for the DLL to write into.
            string time = new string(' ', 7);
            string date = new string(' ', 7);
            // The DLL's first parameter is Data, so the variable named time receives the date part
            // and date receives the time part.
            int erroId = InterfaceBemafi.Bematech_FI_DataHoraImpressora(ref time, ref date);
            // On failure the ref argument is left unchanged.
            if (erroId != 1)
                return TrataReturnId(erroId);

            // Concatenates the first buffer (ddMMyy) and the second (HHmmss) into 12 characters.
            // Anything else makes ParseExact throw FormatException.
            pszDados = DateTime.ParseExact(
                time.Replace("\0", "").Trim() + date.Replace("\0", "").Trim(), 
                "ddMMyyHHmmss", 
                CultureInfo.InvariantCulture);

            return TrataReturnId(erroId);
        }

        /// <summary>
        /// The bematech_ obter_ gt.
        /// </summary>
        /// <param name="pszDados">
        /// The psz dados.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Obter_GT(ref string pszDados)
        {
            // A 19-character buffer for the grand total text.
            string grandeTotal = new string(' ', 19);
            int erroId = InterfaceBemafi.Bematech_FI_GrandeTotal(ref grandeTotal);
            // Set even when the call fails, so check the returned MessageId before trusting the
            // value.
            pszDados = grandeTotal.Replace("\0", string.Empty).Trim();
            return TrataReturnId(erroId);
        }

        /// <summary>
        /// The bematech_ obter_ estado_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool BEMATECH_Obter_Estado_Horario_Verao()
        {
            // Filled by the DLL. A failed call throws before the value is read.
            int iRetornoFlags = 0;
            var erroReturn = TrataReturnId(InterfaceBemafi.Bematech_FI_FlagsFiscais(ref iRetornoFlags));
            if (erroReturn.MessageId != 1)
                throw new Exception(erroReturn.MessageReturn);

            // The subtractions strip the bits of value 128, 64, 32, 16 and 8, leaving 0–7.
            // Example: 165 → 37 → 5, which is ≥ 4, so true. This equals testing bit 4 only for
            // inputs 0–255.
            if (iRetornoFlags >= 128)
            {
                iRetornoFlags -= 128;
            }

            if (iRetornoFlags >= 64)
            {
                iRetornoFlags -= 64;
            }

            if (iRetornoFlags >= 32)
            {
                iRetornoFlags -= 32;
            }

            if (iRetornoFlags >= 16)
            {
                iRetornoFlags -= 16;
            }

            if (iRetornoFlags >= 8)
            {
                iRetornoFlags -= 8;
            }

            if (iRetornoFlags >= 4)
            {
                return true;
            }

            // Reached when the bit of value 4 is clear, or when the input is negative.
            return false;
        }

        /// <summary>
        /// The bematech_ config_ relatorio_ gerencial.
        /// </summary>
        /// <param name="pszPosicao">
        /// The psz posicao.
        /// </param>
        /// <param name="pszReportDescription">
        /// The psz report description.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Config_Relatorio_Gerencial(string pszPosicao, string pszReportDescription)
        {
            return TrataReturnId(InterfaceBemafi.Bematech_FI_NomeiaRelatorioGerencialMFD(pszPosicao, pszReportDescription));
        }

        /// <summary>
        /// The bematech_ config_ totalizador_ nao fiscal.
        /// </summary>
        /// <param name="pszPosicao">
        /// The psz posicao.
        /// </param>
        /// <param name="pszDescricao">
        /// The psz descricao.
        /// </param>
        /// <param name="pdwNumeroTotalizador">
        /// The pdw numero totalizador.
        /// </param>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Config_Totalizador_NaoFiscal(string pszPosicao, string pszDescricao, ref int pdwNumeroTotalizador)
        {
            // Convert.ToInt32 returns 0 for null, and throws FormatException for non-numeric text
            // or OverflowException outside the int range.
            var posicao = Convert.ToInt32(pszPosicao);
            // Set before the native call, so it holds the position even when the DLL reports
            // failure.
            pdwNumeroTotalizador = posicao;
            // This import takes the index as int. The gerencial report import takes it as a
            // string.
            return TrataReturnId(InterfaceBemafi.Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(posicao, pszDescricao));
        }

        /// <summary>
        /// The bematech_ config_ horario_ verao.
        /// </summary>
        /// <returns>
        /// The <see cref="ErroReturn"/>.
        /// </returns>
        public ErroReturn BEMATECH_Config_Horario_Verao()
        {
            return TrataReturnId(InterfaceBemafi.Bematech_FI_ProgramaHorarioVerao());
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
            // Only 1 maps to MessageId 1. 0, -4 and -5 map to 0, and every other code maps to -1,
            // so callers comparing with 1 treat all of them as failure.
            ErroReturn retorno;
            switch (message)
            {
                case -5:
                    retorno = new ErroReturn { MessageId = 0, MessageReturn = "Erro ao abrir a porta de comunicação" };
                    break;
                case -4:
                    retorno = new ErroReturn
                                  {
                                      MessageId = 0, 
                                      MessageReturn = "O arquivo de inicialização BemaFI32.ini não foi encontrado no diretório de sistema do Windows"
                                  };
                    break;
                case 0:
                    retorno = new ErroReturn { MessageId = 0, MessageReturn = "Erro de comunicação." };
                    break;
                case 1:
                    retorno = new ErroReturn { MessageId = 1, MessageReturn = "Sucesso!" };
                    break;
                // All unlisted codes share one generic message, so the original code is lost here.
                default:
                    retorno = new ErroReturn { MessageId = -1, MessageReturn = "Falha!" };
                    break;
            }

            return retorno;
        }
    }
}
