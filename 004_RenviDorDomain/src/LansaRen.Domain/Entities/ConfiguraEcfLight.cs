/*
 * Plain property bag, with no logic, for the register configuration that
 * RenviDorService.GetEcfLight returns. It covers movement counts, reader and scale settings,
 * fifteen payment-method descriptions with their shortcut keys, key codes, and printer, password
 * and register fields.
 */
namespace LansaRen.Domain.Entities
{
    public class ConfiguraEcfLight
    {
        public int QuatidadeReforco { get; set; }
        public int QuatidadeSangria { get; set; }
        public int QuatidadeRecebimento { get; set; }
        public int SerialLeitor { get; set; }
        public bool LeitorHabilitado { get; set; }
        public string DiretorioCarga { get; set; }

        /// <summary>
        /// Numbered slots 01 to 15 that line up with FinalizadoraAtalho01 to 15 below; the tests
        /// expect slot 01 to read DINHEIRO alongside shortcut F1.
        /// </summary>
        public string FinalizadoraDescricao01 { get; set; }
        public string FinalizadoraDescricao02 { get; set; }
        public string FinalizadoraDescricao03 { get; set; }
        public string FinalizadoraDescricao04 { get; set; }
        public string FinalizadoraDescricao05 { get; set; }
        public string FinalizadoraDescricao06 { get; set; }
        public string FinalizadoraDescricao07 { get; set; }
        public string FinalizadoraDescricao08 { get; set; }
        public string FinalizadoraDescricao09 { get; set; }
        public string FinalizadoraDescricao10 { get; set; }
        public string FinalizadoraDescricao11 { get; set; }
        public string FinalizadoraDescricao12 { get; set; }
        public string FinalizadoraDescricao13 { get; set; }
        public string FinalizadoraDescricao14 { get; set; }
        public string FinalizadoraDescricao15 { get; set; }

        public string FinalizadoraAtalho01 { get; set; }
        public string FinalizadoraAtalho02 { get; set; }
        public string FinalizadoraAtalho03 { get; set; }
        public string FinalizadoraAtalho04 { get; set; }
        public string FinalizadoraAtalho05 { get; set; }
        public string FinalizadoraAtalho06 { get; set; }
        public string FinalizadoraAtalho07 { get; set; }
        public string FinalizadoraAtalho08 { get; set; }
        public string FinalizadoraAtalho09 { get; set; }
        public string FinalizadoraAtalho10 { get; set; }
        public string FinalizadoraAtalho11 { get; set; }
        public string FinalizadoraAtalho12 { get; set; }
        public string FinalizadoraAtalho13 { get; set; }
        public string FinalizadoraAtalho14 { get; set; }
        public string FinalizadoraAtalho15 { get; set; }

        /// <summary>
        /// Keys are held as int codes here, whereas RenviDorModelConfig keeps its key settings as
        /// strings.
        /// </summary>
        public int TeclaSubTotal { get; set; }
        public int TeclaAntes { get; set; }
        public int TeclaLimpa { get; set; }
        public int TeclaDescParc { get; set; }
        public int TeclaDescValor { get; set; }
        public int TeclaCancela { get; set; }
        public int TeclaValor { get; set; }
        public int TeclaAcresParc { get; set; }
        public int TeclaAcresValor { get; set; }
        public bool PossuiTeclado { get; set; }
        public int TeclaFuncao { get; set; }
        public int TeclaMultiplica { get; set; }

        /// <summary>
        /// Kept as text here, unlike the decimal LimitaValor of RenviDorModelConfig, so any numeric
        /// parsing is left to the caller.
        /// </summary>
        public string LimitaValor { get; set; }
        public string TefDiretorio { get; set; }
        public int BalancaSemDigito { get; set; }
        /// <summary>
        /// Converted from text on read: the tests expect 6 for the stored register, and a
        /// FormatException from GetEcfLight when the NrDigBalanca column of ecflight.configura is
        /// empty.
        /// </summary>
        public int NumeroDigitosBalanca { get; set; }
        public string NomeImpressora { get; set; }
        public int PortaSerialImpressora { get; set; }
        public string SenhaSistema { get; set; }
        public string SenhaCe { get; set; }
        public string ModeloBalanca { get; set; }
        public int SerialBalanca { get; set; }
        public string ConfigBalanca { get; set; }
        /// <summary>
        /// The tests expect 1 for the stored register.
        /// </summary>
        public int NrCaixa { get; set; }
        public bool EnviaRz { get; set; }
    }
}
