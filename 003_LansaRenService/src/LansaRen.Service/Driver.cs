/*
 * Dispatches fiscal-printer operations to one of four command wrapper objects, chosen on every
 * call by matching _renviDor.ImpressoraFiscal against the five model constants. Most public
 * methods repeat one pattern: switch on the model, call the matching wrapper method, treat any
 * ErroReturn whose MessageId is not 1 as a failure and throw, otherwise return that result's
 * MessageReturn text. Values read from the device reach the caller through ref parameters, while
 * the returned string carries the wrapper's message. An unrecognised or null model string ends in
 * NotImplementedException in every public method.
 */
using System;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Entities.HandlingEntities;
using LansaRen.Service.Comandos;

namespace LansaRen.Service
{
    public class Driver
    {
        /// <summary>
        /// One wrapper per supported command set; the constructor builds all four, but each call
        /// uses only the one that ImpressoraFiscal selects.
        /// </summary>
        private readonly ComandosEpson _comandosEpson;
        private readonly ComandosEpsonT900 _comandosEpsonT900;
        private readonly ComandosBemafi _comandosBemafi;
        private readonly ComandosDaruma _comandosDaruma;
        /// <summary>
        /// The switch statements compare these with exact, case-sensitive string matching, so a
        /// configured "epson" or "EPSON " reaches the default branch and throws
        /// NotImplementedException.
        /// </summary>
        private const string ImpressoraEpson = "EPSON";
        /// <summary>
        /// Has its own wrapper, _comandosEpsonT900, separate from _comandosEpson, even though every
        /// method calls identically named methods on both.
        /// </summary>
        private const string ImpressoraEpsonT900 = "EPSONT900";
        /// <summary>
        /// ImpressoraBematech4200 and ImpressoraBematech2100 are distinct keys, but every switch
        /// sends both to the single _comandosBemafi instance with the same arguments, so they
        /// behave identically here.
        /// </summary>
        private const string ImpressoraBematech4200 = "BEMATECH4200";
        private const string ImpressoraBematech2100 = "BEMATECH2100";
        private const string ImpressoraDaruma = "DARUMA";

        /// <summary>
        /// ImpressoraFiscal is read from this object at the start of every public method rather
        /// than captured once in the constructor.
        /// </summary>
        private readonly RenviDorModelConfig _renviDor;

        /// <summary>
        /// Stores the config reference as given and creates all four wrappers up front, whichever
        /// model is configured.
        /// </summary>
        public Driver(RenviDorModelConfig renviDor)
        {
            _renviDor = renviDor;
            _comandosEpson = new ComandosEpson();
            _comandosEpsonT900 = new ComandosEpsonT900();
            _comandosBemafi = new ComandosBemafi();
            _comandosDaruma = new ComandosDaruma();
        }

        /// <summary>
        /// Calls the selected wrapper's Serial_Abrir_PortaEX and reports a non-1 MessageId as
        /// FalhaID 36, with the wrapper's MessageReturn appended to the exception text.
        /// </summary>
        public string Inicializar()
        {
            // Left unassigned here; each case either assigns it or throws, which is what lets the
            // compiler accept the read after the switch.
            ErroReturn returnSerialPort;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    // There is no try/catch in this class, so an exception raised inside a wrapper
                    // call propagates to the caller unchanged.
                    returnSerialPort = _comandosEpson.EPSON_Serial_Abrir_PortaEX();
                    // Only MessageId 1 counts as success; 0, negative values and anything above 1
                    // are all treated as failure.
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 36 - Mensagem = Falha na abertura do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraEpsonT900:
                    returnSerialPort = _comandosEpsonT900.EPSON_Serial_Abrir_PortaEX();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 36 - Mensagem = Falha na abertura do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraBematech4200:
                    returnSerialPort = _comandosBemafi.BEMATECH_Serial_Abrir_PortaEX();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 36 - Mensagem = Falha na abertura do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    returnSerialPort = _comandosBemafi.BEMATECH_Serial_Abrir_PortaEX();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 36 - Mensagem = Falha na abertura do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    returnSerialPort = _comandosDaruma.DARUMA_Serial_Abrir_PortaEX();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 36 - Mensagem = Falha na abertura do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                // Reached for any value not equal to one of the five constants, including null,
                // because a C# string switch sends null to default.
                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            // Reached only after the MessageId check passed, so the string returned is the
            // wrapper's success message.
            return returnSerialPort.MessageReturn;
        }

        /// <summary>
        /// Mirrors Inicializar with Serial_Fechar_Porta and FalhaID 37; it reads ImpressoraFiscal
        /// again, so it closes through whichever wrapper the current value selects.
        /// </summary>
        public string Finalizar()
        {
            ErroReturn returnSerialPort;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    returnSerialPort = _comandosEpson.EPSON_Serial_Fechar_Porta();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 37 - Mensagem = Falha no fechamento do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    returnSerialPort = _comandosEpsonT900.EPSON_Serial_Fechar_Porta();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 37 - Mensagem = Falha no fechamento do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    returnSerialPort = _comandosBemafi.BEMATECH_Serial_Fechar_Porta();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 37 - Mensagem = Falha no fechamento do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    returnSerialPort = _comandosBemafi.BEMATECH_Serial_Fechar_Porta();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 37 - Mensagem = Falha no fechamento do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    returnSerialPort = _comandosDaruma.DARUMA_Serial_Fechar_Porta();
                    if (returnSerialPort.MessageId != 1)
                        throw new Exception("FalhaID = 37 - Mensagem = Falha no fechamento do serial. Erro: " + returnSerialPort.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return returnSerialPort.MessageReturn;
        }

        /// <summary>
        /// The RZEX argument differs by model: _comandosEpson, _comandosEpsonT900 and
        /// _comandosDaruma receive a daylight-saving flag, while _comandosBemafi receives the
        /// current local DateTime; failures carry FalhaID 54.
        /// </summary>
        public string ECFReducaoZ()
        {
            ErroReturn retornoRZ;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    // The flag is 1 when the local time zone reports DateTime.Now as inside its
                    // daylight-saving period and 0 otherwise; in a zone with no daylight-saving
                    // rules it is always 0.
                    retornoRZ = _comandosEpson.EPSON_RelatorioFiscal_RZEX(System.TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now) ? 1 : 0);
                    if (retornoRZ.MessageId != 1)
                        throw new Exception("FalhaID = 54 - Mensagem = Falha na redução Z ( Método - ECFReducaoZ ) Erro: " + retornoRZ.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retornoRZ = _comandosEpsonT900.EPSON_RelatorioFiscal_RZEX(System.TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now) ? 1 : 0);
                    if (retornoRZ.MessageId != 1)
                        throw new Exception("FalhaID = 54 - Mensagem = Falha na redução Z ( Método - ECFReducaoZ ) Erro: " + retornoRZ.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    // Passes the local clock time taken at this moment rather than a flag.
                    retornoRZ = _comandosBemafi.BEMATECH_RelatorioFiscal_RZEX(DateTime.Now);
                    if (retornoRZ.MessageId != 1)
                        throw new Exception("FalhaID = 54 - Mensagem = Falha na redução Z ( Método - ECFReducaoZ ) Erro: " + retornoRZ.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retornoRZ = _comandosBemafi.BEMATECH_RelatorioFiscal_RZEX(DateTime.Now);
                    if (retornoRZ.MessageId != 1)
                        throw new Exception("FalhaID = 54 - Mensagem = Falha na redução Z ( Método - ECFReducaoZ ) Erro: " + retornoRZ.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retornoRZ = _comandosDaruma.DARUMA_RelatorioFiscal_RZEX(System.TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.Now) ? 1 : 0);
                    if (retornoRZ.MessageId != 1)
                        throw new Exception("FalhaID = 54 - Mensagem = Falha na redução Z ( Método - ECFReducaoZ ) Erro: " + retornoRZ.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retornoRZ.MessageReturn;

        }

        /// <summary>
        /// Calls the selected wrapper's LeituraX report method with no arguments and reports
        /// failure as FalhaID 108; unlike the methods above, its exception text has no "Mensagem ="
        /// label.
        /// </summary>
        public string ECFFiscalLeituraX()
        {
            ErroReturn retornoLeituraX;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retornoLeituraX = _comandosEpson.EPSON_RelatorioFiscal_LeituraX();
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 108 - Falha na leitura X ( Método - ECFFiscalLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retornoLeituraX = _comandosEpsonT900.EPSON_RelatorioFiscal_LeituraX();
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 108 - Falha na leitura X ( Método - ECFFiscalLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retornoLeituraX = _comandosBemafi.BEMATECH_RelatorioFiscal_LeituraX();
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 108 - Falha na leitura X ( Método - ECFFiscalLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retornoLeituraX = _comandosBemafi.BEMATECH_RelatorioFiscal_LeituraX();
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 108 - Falha na leitura X ( Método - ECFFiscalLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retornoLeituraX = _comandosDaruma.DARUMA_RelatorioFiscal_LeituraX();
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 108 - Falha na leitura X ( Método - ECFFiscalLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;
                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retornoLeituraX.MessageReturn;

        }

        /// <summary>
        /// Asks the selected wrapper to save the LeituraX report to one fixed file path, the same
        /// literal for all five models and not taken from _renviDor; failures carry FalhaID 109.
        /// </summary>
        public string ECFFiscalSalvarLeituraX()
        {
            ErroReturn retornoLeituraX;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retornoLeituraX = _comandosEpson.EPSON_RelatorioFiscal_Salvar_LeituraX("C:/RenviDor/LOGs/LeituraX.txt");
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 109 - Falha no salvamento da leitura X ( Método - ECFFiscalSalvarLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retornoLeituraX = _comandosEpsonT900.EPSON_RelatorioFiscal_Salvar_LeituraX("C:/RenviDor/LOGs/LeituraX.txt");
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 109 - Falha no salvamento da leitura X ( Método - ECFFiscalSalvarLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retornoLeituraX = _comandosBemafi.BEMATECH_RelatorioFiscal_Salvar_LeituraX("C:/RenviDor/LOGs/LeituraX.txt");
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 109 - Falha no salvamento da leitura X ( Método - ECFFiscalSalvarLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retornoLeituraX = _comandosBemafi.BEMATECH_RelatorioFiscal_Salvar_LeituraX("C:/RenviDor/LOGs/LeituraX.txt");
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 109 - Falha no salvamento da leitura X ( Método - ECFFiscalSalvarLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retornoLeituraX = _comandosDaruma.DARUMA_RelatorioFiscal_Salvar_LeituraX("C:/RenviDor/LOGs/LeituraX.txt");
                    if (retornoLeituraX.MessageId != 1)
                        throw new Exception("FalhaID = 109 - Falha no salvamento da leitura X ( Método - ECFFiscalSalvarLeituraX ) Erro: " + retornoLeituraX.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retornoLeituraX.MessageReturn;

        }

        /// <summary>
        /// The caller's variable is passed by ref straight to the wrapper, so whatever the wrapper
        /// assigns to it, including a new instance, is visible to the caller after a successful
        /// return; failures throw FalhaID 116.
        /// </summary>
        public string ECfObterDadosImpressoraFiscal(ref ObterDadosImpressoraFiscal dadosImpressoraFiscal)
        {
            ErroReturn retorno;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retorno = _comandosEpson.EPSON_Obter_Dados_Impressora(ref dadosImpressoraFiscal);
                    if (retorno.MessageId != 1)
                        throw new Exception(
                            "FalhaID = 116 - Falha na obtenção dos dados da impressora fiscal ( Método - ECfObterDadosImpressoraFiscal ) Erro: " +
                            retorno.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retorno = _comandosEpsonT900.EPSON_Obter_Dados_Impressora(ref dadosImpressoraFiscal);
                    if (retorno.MessageId != 1)
                        throw new Exception(
                            "FalhaID = 116 - Falha na obtenção dos dados da impressora fiscal ( Método - ECfObterDadosImpressoraFiscal ) Erro: " +
                            retorno.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retorno = _comandosBemafi.BEMATECH_Obter_Dados_Impressora(ref dadosImpressoraFiscal);
                    if (retorno.MessageId != 1)
                        throw new Exception(
                            "FalhaID = 116 - Falha na obtenção dos dados da impressora fiscal ( Método - ECfObterDadosImpressoraFiscal ) Erro: " +
                            retorno.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retorno = _comandosBemafi.BEMATECH_Obter_Dados_Impressora(ref dadosImpressoraFiscal);
                    if (retorno.MessageId != 1)
                        throw new Exception(
                            "FalhaID = 116 - Falha na obtenção dos dados da impressora fiscal ( Método - ECfObterDadosImpressoraFiscal ) Erro: " +
                            retorno.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retorno = _comandosDaruma.DARUMA_Obter_Dados_Impressora(ref dadosImpressoraFiscal);
                    if (retorno.MessageId != 1)
                        throw new Exception(
                            "FalhaID = 116 - Falha na obtenção dos dados da impressora fiscal ( Método - ECfObterDadosImpressoraFiscal ) Erro: " +
                            retorno.MessageReturn);
                    break;
                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retorno.MessageReturn;
        }

        /// <summary>
        /// The GT data comes back only through dados, which is passed by ref to the wrapper's
        /// Obter_GT; the returned string is the status message, not that data. Failures carry
        /// FalhaID 117.
        /// </summary>
        public string ECFGT(ref string dados)
        {
            ErroReturn retornoGT;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retornoGT = _comandosEpson.EPSON_Obter_GT(ref dados);
                    if (retornoGT.MessageId != 1)
                        throw new Exception("FalhaID = 117 - Falha na leitura GT ( Método - ECFGT ) Erro: " + retornoGT.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retornoGT = _comandosEpsonT900.EPSON_Obter_GT(ref dados);
                    if (retornoGT.MessageId != 1)
                        throw new Exception("FalhaID = 117 - Falha na leitura GT ( Método - ECFGT ) Erro: " + retornoGT.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retornoGT = _comandosBemafi.BEMATECH_Obter_GT(ref dados);
                    if (retornoGT.MessageId != 1)
                        throw new Exception("FalhaID = 117 - Falha na leitura GT ( Método - ECFGT ) Erro: " + retornoGT.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retornoGT = _comandosBemafi.BEMATECH_Obter_GT(ref dados);
                    if (retornoGT.MessageId != 1)
                        throw new Exception("FalhaID = 117 - Falha na leitura GT ( Método - ECFGT ) Erro: " + retornoGT.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retornoGT = _comandosDaruma.DARUMA_Obter_GT(ref dados);
                    if (retornoGT.MessageId != 1)
                        throw new Exception("FalhaID = 117 - Falha na leitura GT ( Método - ECFGT ) Erro: " + retornoGT.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }
            return retornoGT.MessageReturn;
        }

        /// <summary>
        /// Reads the device clock into the caller's DateTime via Obter_Hora_Relogio; since DateTime
        /// is a value type, the ref parameter is what lets the wrapper's value reach the caller.
        /// Failures carry FalhaID 118.
        /// </summary>
        public string ECFDataECF(ref DateTime dateTime)
        {
            ErroReturn retornoDataECF;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retornoDataECF = _comandosEpson.EPSON_Obter_Hora_Relogio(ref dateTime);
                    if (retornoDataECF.MessageId != 1)
                        throw new Exception("FalhaID = 118 - Falha na leitura da data da ECF ( Método - ECFDataECF ) Erro: " + retornoDataECF.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retornoDataECF = _comandosEpsonT900.EPSON_Obter_Hora_Relogio(ref dateTime);
                    if (retornoDataECF.MessageId != 1)
                        throw new Exception("FalhaID = 118 - Falha na leitura da data da ECF ( Método - ECFDataECF ) Erro: " + retornoDataECF.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retornoDataECF = _comandosBemafi.BEMATECH_Obter_Hora_Relogio(ref dateTime);
                    if (retornoDataECF.MessageId != 1)
                        throw new Exception("FalhaID = 118 - Falha na leitura da data da ECF ( Método - ECFDataECF ) Erro: " + retornoDataECF.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retornoDataECF = _comandosBemafi.BEMATECH_Obter_Hora_Relogio(ref dateTime);
                    if (retornoDataECF.MessageId != 1)
                        throw new Exception("FalhaID = 118 - Falha na leitura da data da ECF ( Método - ECFDataECF ) Erro: " + retornoDataECF.MessageReturn);
                    break;                
                case ImpressoraDaruma:
                    retornoDataECF = _comandosDaruma.DARUMA_Obter_Hora_Relogio(ref dateTime);
                    if (retornoDataECF.MessageId != 1)
                        throw new Exception("FalhaID = 118 - Falha na leitura da data da ECF ( Método - ECFDataECF ) Erro: " + retornoDataECF.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retornoDataECF.MessageReturn;

        }

        /// <summary>
        /// Unlike the other methods, the wrapper calls here return a bool directly with no
        /// ErroReturn, so nothing is checked and nothing is thrown apart from the default branch.
        /// </summary>
        public string ECFObterHorarioDeVerao(ref bool horarioDeVerao)
        {
            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    horarioDeVerao = _comandosEpson.EPSON_Obter_Estado_Horario_Verao();
                    break;

                case ImpressoraEpsonT900:
                    horarioDeVerao = _comandosEpsonT900.EPSON_Obter_Estado_Horario_Verao();
                    break;

                case ImpressoraBematech4200:
                    horarioDeVerao = _comandosBemafi.BEMATECH_Obter_Estado_Horario_Verao();
                    break;
                case ImpressoraBematech2100:
                    horarioDeVerao = _comandosBemafi.BEMATECH_Obter_Estado_Horario_Verao();
                    break;

                case ImpressoraDaruma:
                    horarioDeVerao = _comandosDaruma.DARUMA_Obter_Estado_Horario_Verao();
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            // Constant empty string for every model; the answer is only in horarioDeVerao.
            return "";
        }

        /// <summary>
        /// pszposicao is forwarded only to _comandosBemafi; _comandosEpson, _comandosEpsonT900 and
        /// _comandosDaruma take just pszReportDescription, so the position has no effect for those
        /// models.
        /// </summary>
        public string ECFConfiguraRelatorioGerencial(string pszposicao, string pszReportDescription)
        {
            ErroReturn retorno;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retorno = _comandosEpson.EPSON_Config_Relatorio_Gerencial(pszReportDescription);
                    // From here on, failures throw with only the wrapper's MessageReturn as text,
                    // without a FalhaID prefix.
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retorno = _comandosEpsonT900.EPSON_Config_Relatorio_Gerencial(pszReportDescription);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retorno = _comandosBemafi.BEMATECH_Config_Relatorio_Gerencial(pszposicao, pszReportDescription);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retorno = _comandosBemafi.BEMATECH_Config_Relatorio_Gerencial(pszposicao, pszReportDescription);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retorno = _comandosDaruma.DARUMA_Config_Relatorio_Gerencial(pszReportDescription);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retorno.MessageReturn;
        }

        /// <summary>
        /// Same split as ECFConfiguraRelatorioGerencial: pszPosicao reaches only _comandosBemafi.
        /// pdwNumeroTotalizador is passed by ref to every wrapper, so after a successful call it
        /// holds whatever value the selected wrapper left there.
        /// </summary>
        public string ECFConfigTotalizadorNaoFiscal(string pszPosicao, string pszDescricao, ref int pdwNumeroTotalizador)
        {
            ErroReturn retorno;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retorno = _comandosEpson.EPSON_Config_Totalizador_NaoFiscal(pszDescricao, ref pdwNumeroTotalizador);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retorno = _comandosEpsonT900.EPSON_Config_Totalizador_NaoFiscal(pszDescricao, ref pdwNumeroTotalizador);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retorno = _comandosBemafi.BEMATECH_Config_Totalizador_NaoFiscal(pszPosicao, pszDescricao, ref pdwNumeroTotalizador);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retorno = _comandosBemafi.BEMATECH_Config_Totalizador_NaoFiscal(pszPosicao, pszDescricao, ref pdwNumeroTotalizador);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retorno = _comandosDaruma.DARUMA_Config_Totalizador_NaoFiscal(pszDescricao, ref pdwNumeroTotalizador);
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retorno.MessageReturn;
        }

        /// <summary>
        /// Takes and passes no arguments, so any daylight-saving choice is made inside the wrapper;
        /// compare ECFReducaoZ, which computes its flag here from the local time zone.
        /// </summary>
        public string ECFConfigHorarioVerao()
        {
            ErroReturn retorno;

            switch (_renviDor.ImpressoraFiscal)
            {
                case ImpressoraEpson:
                    retorno = _comandosEpson.EPSON_Config_Horario_Verao();
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraEpsonT900:
                    retorno = _comandosEpsonT900.EPSON_Config_Horario_Verao();
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                case ImpressoraBematech4200:
                    retorno = _comandosBemafi.BEMATECH_Config_Horario_Verao();
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraBematech2100:
                    retorno = _comandosBemafi.BEMATECH_Config_Horario_Verao();
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;
                case ImpressoraDaruma:
                    retorno = _comandosDaruma.DARUMA_Config_Horario_Verao();
                    if (retorno.MessageId != 1)
                        throw new Exception(retorno.MessageReturn);
                    break;

                default:
                    throw new NotImplementedException("Impressora não implementada");
            }

            return retorno.MessageReturn;

        }
    }
}
