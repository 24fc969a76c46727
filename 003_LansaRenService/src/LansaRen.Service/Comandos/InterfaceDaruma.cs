/*
 * A static wrapper over a native Daruma framework DLL for the ECF printer calls the code uses:
 * port lookup, power check, X reading, Z reduction, coupon cancel, information queries, date and
 * time, and default configuration. Each public method forwards its arguments unchanged to a
 * private P/Invoke import bound to the matching export with the StdCall convention. It returns the
 * DLL's int status as is, with no checks or translation. String arguments are marshalled as ANSI,
 * the C# DllImport default. StringBuilder arguments are output buffers that the native code writes
 * into.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace LansaRen.Service.Comandos {
    public class InterfaceDaruma {
        /// <summary>
        /// The absolute path is resolved when an import is first called, not when the class loads.
        /// A missing file therefore surfaces as DllNotFoundException at the first call.
        /// </summary>
        private const string Patch = @"C:/RenviDor/DLLs/DarumaFrameWork.dll";

        #region Imports

        /// <summary>
        /// EntryPoint binds each private _32-suffixed method to the export named without the
        /// suffix. This lets the public wrapper reuse the export's own name.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "eBuscarPortaVelocidade_ECF_Daruma")]
        private static extern int eBuscarPortaVelocidade_ECF_Daruma_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "rVerificarImpressoraLigada_ECF_Daruma")]
        private static extern int rVerificarImpressoraLigada_ECF_Daruma_32();

        /// <summary>
        /// Both date and time are passed to the DLL as plain input strings. Their format is
        /// whatever the DLL expects, with no checks here.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "iReducaoZ_ECF_Daruma")]
        private static extern int iReducaoZ_ECF_Daruma_32(string pszData, string pszHora);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "iCFCancelar_ECF_Daruma")]
        private static extern int iCFCancelar_ECF_Daruma_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "iLeituraX_ECF_Daruma")]
        private static extern int iLeituraX_ECF_Daruma_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "rLeituraX_ECF_Daruma")]
        private static extern int rLeituraX_ECF_Daruma_32();

        /// <summary>
        /// The caller must create pszRetornar with enough Capacity before the call. The marshaller
        /// passes a buffer of that size and copies the native text back into the StringBuilder.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "rRetornarInformacao_ECF_Daruma")]
        private static extern int rRetornarInformacao_ECF_Daruma_32(string pszIndice, StringBuilder pszRetornar);

        /// <summary>
        /// Both StringBuilders are output buffers, so each needs a preallocated Capacity, as in
        /// rRetornarInformacao.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "rDataHoraImpressora_ECF_Daruma")]
        private static extern int rDataHoraImpressora_ECF_Daruma_32(StringBuilder pszData, StringBuilder pszHora);

        /// <summary>
        /// The setting name and its value are both passed to the DLL as input strings.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "confCadastrarPadrao_ECF_Daruma")]
        private static extern int confCadastrarPadrao_ECF_Daruma_32(string pszCadastrar, string pszValor);

        #endregion Imports

        #region Métodos

        /// <summary>
        /// Like every wrapper below, this returns the DLL's status code directly. Callers interpret
        /// success or failure themselves.
        /// </summary>
        public static int eBuscarPortaVelocidade_ECF_Daruma() {
            return eBuscarPortaVelocidade_ECF_Daruma_32();
        }

        public static int rVerificarImpressoraLigada_ECF_Daruma() {
            return rVerificarImpressoraLigada_ECF_Daruma_32();
        }

        public static int iReducaoZ_ECF_Daruma(string pszData, string pszHora) {
            return iReducaoZ_ECF_Daruma_32(pszData, pszHora);
        }

        public static int iCFCancelar_ECF_Daruma() {
            return iCFCancelar_ECF_Daruma_32();
        }

        public static int iLeituraX_ECF_Daruma() {
            return iLeituraX_ECF_Daruma_32();
        }

        public static int rLeituraX_ECF_Daruma() {
            return rLeituraX_ECF_Daruma_32();
        }

        public static int rRetornarInformacao_ECF_Daruma(string pszIndice, StringBuilder pszRetornar) {
            return rRetornarInformacao_ECF_Daruma_32(pszIndice, pszRetornar);
        }

        public static int rDataHoraImpressora_ECF_Daruma(StringBuilder pszData, StringBuilder pszHora) {
            return rDataHoraImpressora_ECF_Daruma_32(pszData, pszHora);
        }

        public static int confCadastrarPadrao_ECF_Daruma(string pszCadastrar, string pszValor) {
            return confCadastrarPadrao_ECF_Daruma_32(pszCadastrar, pszValor);
        }

        #endregion Métodos
    }
}
