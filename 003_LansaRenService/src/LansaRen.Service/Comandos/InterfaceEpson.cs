/*
 * Exposes the native library InterfaceEpson.dll to managed callers through pairs of members. Each
 * pair is a private static extern P/Invoke declaration, bound by EntryPoint to one export, and a
 * public static method with the export's own name that forwards every argument in the same order
 * and returns the native int unchanged. Every call runs from caller to public wrapper to private
 * extern to native export, with no validation, conversion, retry or logging in between. The class
 * keeps no managed state and enforces no call order, so any session the exports rely on lives in
 * the native library and callers must keep whatever sequence it needs. Text goes in as ANSI
 * strings and flags as 4-byte BOOLs; results come back only through the int return and the ref
 * parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace LansaRen.Service.Comandos {
    /// <summary>
    /// Every member is static, so an instance carries nothing and calls go through the type name.
    /// No member takes a lock or checks the calling thread, so two threads can be inside the native
    /// library at the same time unless callers serialize their access.
    /// </summary>
    public class InterfaceEpson {
        /// <summary>
        /// Fixed absolute path shared by every DllImport in the class. The runtime loads exactly
        /// this file, not one found on the usual search path, when the first extern is invoked, and
        /// all externs then share that one loaded module. A missing file makes whichever wrapper
        /// runs first throw DllNotFoundException. A library whose bitness differs from the process
        /// throws BadImageFormatException. Because it is a const compiled into the attributes,
        /// moving the library means rebuilding.
        /// </summary>
        private const string Patch = @"C:/RenviDor/DLLs/InterfaceEpson.dll";

        #region Serial

        /// <summary>
        /// Binding is lazy and per method: the runtime resolves EntryPoint only when this extern is
        /// first called. A misspelled or absent export therefore surfaces as
        /// EntryPointNotFoundException at that call, not when the class loads. The managed name
        /// with its _32 suffix is never looked up in the library; only the EntryPoint string has to
        /// match the export.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Abrir_Porta")]
        private static extern int EPSON_Serial_Abrir_Porta_32(int dwVelocidade, int wPorta);

        /// <summary>
        /// Both ints go by value as 32-bit integers. StdCall means the callee pops its own
        /// arguments. In a 32-bit process, a mismatch with the export's real convention would leave
        /// the stack unbalanced after the call; on 64-bit Windows the setting is ignored.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Abrir_Fechar_Porta_CMD")]
        private static extern int EPSON_Serial_Abrir_Fechar_Porta_CMD_32(int dwVelocidade, int wPorta);

        /// <summary>
        /// VBByRefStr turns each ref string into an in/out buffer. The marshaler gives native code
        /// an ANSI copy of the caller's string, sized by that string's current length, and after
        /// the call copies whatever was written back into the caller's variable. Callers therefore
        /// have to pass strings already long enough for the reply, for example padded with spaces.
        /// The reply is visible only once the call has returned.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Abrir_PortaAD")]
        private static extern int EPSON_Serial_Abrir_PortaAD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszVelocidade,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszPorta);

        /// <summary>
        /// No CharSet is given, so C# applies its default, Ansi. With ExactSpelling also left
        /// false, the runtime first looks for the export under the exact EntryPoint name and,
        /// failing that, under the name with an A appended.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Abrir_PortaEX")]
        private static extern int EPSON_Serial_Abrir_PortaEX_32();

        /// <summary>
        /// SetLastError is not set on any import in the class, so Marshal.GetLastWin32Error read
        /// after these calls does not reliably describe them. The int return value is the only
        /// error channel the managed side receives.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Fechar_Porta")]
        private static extern int EPSON_Serial_Fechar_Porta_32();

        /// <summary>
        /// Takes no arguments and reports only through its int result, which the wrapper passes on
        /// without interpreting it.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Obter_Estado_Com")]
        private static extern int EPSON_Serial_Obter_Estado_Com_32();

        /// <summary>
        /// dwTipo crosses as a plain 32-bit value; nothing on the managed side checks its range, so
        /// any int reaches the export.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Serial_Config_Simplificada")]
        private static extern int EPSON_Serial_Config_Simplificada_32(int dwTipo);

        #endregion Serial

        #region Fiscal

        /// <summary>
        /// The four strings go in by value as null-terminated ANSI copies, so changes made by
        /// native code are not seen by the caller. By default, characters outside the system ANSI
        /// code page are best-fit mapped or replaced with question marks, so such text may not
        /// arrive exactly as written. dwPosicao is sent as a raw int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Abrir_Cupom")]
        private static extern int EPSON_Fiscal_Abrir_Cupom_32(
            string pszCNPJ, string pszRazaoSocial,
            string pszEndereco1, string pszEndereco2,
            int dwPosicao);

        /// <summary>
        /// Quantity and unit price travel as text, each followed by an int (dwQuantCasasDecimais,
        /// dwPrecoCasasDecimais). No floating-point rounding or culture formatting happens in this
        /// class, so the caller builds the digits. The nine arguments are matched by position, not
        /// by name, so their order here must follow the export's parameter list.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Vender_Item")]
        private static extern int EPSON_Fiscal_Vender_Item_32(
            string pszCodigo, string pszDescricao,
            string pszQuantidade, int dwQuantCasasDecimais,
            string pszUnidade, string pszPrecoUnidade,
            int dwPrecoCasasDecimais, string pszAliquotas, int dwLinhas);

        /// <summary>
        /// Takes the same nine leading arguments as EPSON_Fiscal_Vender_Item, then appends two ints
        /// at the end. Because P/Invoke matches by position, putting the extras anywhere else would
        /// shift every later value into the wrong native parameter without any compile error.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Vender_Item_AD")]
        private static extern int EPSON_Fiscal_Vender_Item_AD_32(
            string pszCodigo, string pszDescricao,
            string pszQuantidade, int dwQuantCasasDecimais,
            string pszUnidade, string pszPrecoUnidade,
            int dwPrecoCasasDecimais, string pszAliquotas, int dwLinhas, int dwRoundTruncate,
            int dwOwnManufactured);

        /// <summary>
        /// pszSubTotal is the only parameter and is in/out: the caller's pre-sized string is the
        /// buffer the native side fills.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Obter_SubTotal")]
        private static extern int EPSON_Fiscal_Obter_SubTotal_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszSubTotal);

        /// <summary>
        /// All four text arguments are in-only. The value string sits beside the dwCasasDecimais
        /// int, so the caller owns the formatting of the digits.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Pagamento")]
        private static extern int EPSON_Fiscal_Pagamento_32(
            string pszNumeroPagamento, string pszValorPagamento,
            int dwCasasDecimais, string pszDescricao1,
            string pszDescricao2);

        /// <summary>
        /// With no MarshalAs attribute, each bool goes as a 4-byte Win32 BOOL, true as 1 and false
        /// as 0, and both flags are fixed by position after the int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Desconto_Acrescimo_Item")]
        private static extern int EPSON_Fiscal_Desconto_Acrescimo_Item_32(
            string pszValor, int dwCasasDecimais, bool bDesconto,
            bool bPercentagem);

        /// <summary>
        /// Identifies the item by a text number passed first, ahead of the value, int and two flags
        /// that the non-EX form takes.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Desconto_Acrescimo_ItemEX")]
        private static extern int EPSON_Fiscal_Desconto_Acrescimo_ItemEX_32(
            string pszNumeroItem, string pszValor,
            int dwCasasDecimais, bool bDesconto, bool bPercentagem);

        /// <summary>
        /// Same four-argument shape as the item form, but without any item selector.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Desconto_Acrescimo_Subtotal")]
        private static extern int EPSON_Fiscal_Desconto_Acrescimo_Subtotal_32(
            string pszValor,
            int dwCasasDecimais, bool bDesconto, bool bPercentagem);

        /// <summary>
        /// Takes nothing and returns only a status int. Its EX sibling has the identical signature,
        /// so the two differ solely in the export EntryPoint names.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Cupom")]
        private static extern int EPSON_Fiscal_Cancelar_Cupom_32();

        /// <summary>
        /// Because the signatures match, swapping this EntryPoint string with the one above would
        /// still compile and bind, while each managed name would reach the other export.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_CupomEX")]
        private static extern int EPSON_Fiscal_Cancelar_CupomEX_32();

        /// <summary>
        /// The item is chosen by a text value, not an int, so the caller formats the number before
        /// passing it.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Item")]
        private static extern int EPSON_Fiscal_Cancelar_Item_32(
            string pszNumeroItem);

        /// <summary>
        /// Takes no item argument, unlike EPSON_Fiscal_Cancelar_Item above.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Ultimo_Item")]
        private static extern int EPSON_Fiscal_Cancelar_Ultimo_Item_32();

        /// <summary>
        /// The single flag crosses as a 4-byte BOOL.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Desconto_Acrescimo_Item")]
        private static extern int EPSON_Fiscal_Cancelar_Desconto_Acrescimo_Item_32(bool bDesconto);

        /// <summary>
        /// Adds a text item number ahead of the flag taken by the form above.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Desconto_Acrescimo_ItemEX")]
        private static extern int EPSON_Fiscal_Cancelar_Desconto_Acrescimo_ItemEX_32(
            string pszNumeroItem, bool bDesconto);

        /// <summary>
        /// This export orders its words Acrescimo_Desconto, unlike the neighbouring
        /// Desconto_Acrescimo exports. EntryPoint has to keep the library's exact spelling, so the
        /// word order must not be normalized.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Acrescimo_Desconto_Subtotal")]
        private static extern int EPSON_Fiscal_Cancelar_Acrescimo_Desconto_Subtotal_32(bool bDesconto);

        /// <summary>
        /// Item number and quantity are in-only ANSI text, while dwQuantCasasDecimais goes by value
        /// after them.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Cancelar_Item_Parcial")]
        private static extern int EPSON_Fiscal_Cancelar_Item_Parcial_32(
            string pszNumeroItem, string pszQuantidade,
            int dwQuantCasasDecimais);

        /// <summary>
        /// All eight lines are separate positional parameters with no defaults, so every caller
        /// must supply all of them. Each is marshaled on its own as an in-only ANSI copy.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Imprimir_Mensagem")]
        private static extern int EPSON_Fiscal_Imprimir_Mensagem_32(
            string pszLinhaTexto1,
            string pszLinhaTexto2,
            string pszLinhaTexto3,
            string pszLinhaTexto4,
            string pszLinhaTexto5,
            string pszLinhaTexto6,
            string pszLinhaTexto7,
            string pszLinhaTexto8);

        /// <summary>
        /// Takes one text argument instead of the eight taken by EPSON_Fiscal_Imprimir_Mensagem.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Imprimir_MensagemEX")]
        private static extern int EPSON_Fiscal_Imprimir_MensagemEX_32(
            string pszTextLine);

        /// <summary>
        /// Six ints by value and no string. Position alone ties each to its native parameter, so
        /// reordering them changes meaning without any compile error.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Configurar_Codigo_Barras_Mensagem")]
        private static extern int EPSON_Fiscal_Configurar_Codigo_Barras_Mensagem_32(
            int dwLinha, int dwTipo, int dwAltura, int dwLargura, int dwPosicao,
            int dwCaracter);

        /// <summary>
        /// The only argument is an in/out buffer. It receives text after the call, and its capacity
        /// is the length of the string the caller passes in.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Fechar_CupomEX")]
        private static extern int EPSON_Fiscal_Fechar_CupomEX_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalCupom);

        /// <summary>
        /// Two 4-byte BOOL flags and no buffer, so nothing comes back except the int status.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Fechar_Cupom")]
        private static extern int EPSON_Fiscal_Fechar_Cupom_32(bool bCortarPapel, bool bAdicional);

        /// <summary>
        /// Same five-argument shape as EPSON_Fiscal_Abrir_Cupom, bound to a different export.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Fiscal_Dados_Consumidor")]
        private static extern int EPSON_Fiscal_Dados_Consumidor_32(
            string pszCNPJ, string pszRazaoSocial,
            string pszEndereco1, string pszEndereco2,
            int dwPosicao);

        #endregion Fiscal

        #region NaoFiscal

        /// <summary>
        /// Parameter list identical to EPSON_Fiscal_Abrir_Cupom; only the EntryPoint string
        /// distinguishes the two.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Abrir_Comprovante")]
        private static extern int EPSON_NaoFiscal_Abrir_Comprovante_32(
            string pszCNPJ, string pszRazaoSocial,
            string pszEndereco1, string pszEndereco2,
            int dwPosicao);

        /// <summary>
        /// Operation number and value both go as text; dwCasasDecimais is the one numeric argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Vender_Item")]
        private static extern int EPSON_NaoFiscal_Vender_Item_32(
            string pszNumeroOperacao, string pszValorOperacao,
            int dwCasasDecimais);

        /// <summary>
        /// Mirrors EPSON_Fiscal_Desconto_Acrescimo_Item in shape, with the same BOOL marshaling for
        /// the two trailing flags.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Desconto_Acrescimo_Item")]
        private static extern int EPSON_NaoFiscal_Desconto_Acrescimo_Item_32(
            string pszValor, int dwCasasDecimais, bool bDesconto,
            bool bPercentagem);

        /// <summary>
        /// Mirrors the fiscal ItemEX form: a text item number first, then the value text, an int
        /// and two BOOL flags.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Desconto_Acrescimo_ItemEX")]
        private static extern int EPSON_NaoFiscal_Desconto_Acrescimo_ItemEX_32(
            string pszNumeroItem, string pszValor,
            int dwCasasDecimais, bool bDesconto, bool bPercentagem);

        /// <summary>
        /// Same four-argument shape as the fiscal subtotal form; only EntryPoint differs.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal")]
        private static extern int EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal_32(
            string pszValor,
            int dwCasasDecimais, bool bDesconto, bool bPercentagem);

        /// <summary>
        /// Five arguments laid out like EPSON_Fiscal_Pagamento, all strings in-only.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Pagamento")]
        private static extern int EPSON_NaoFiscal_Pagamento_32(
            string pszNumeroPagamento,
            string pszValorPagamento,
            int dwCasasDecimais, string pszDescricao1,
            string pszDescricao2);

        /// <summary>
        /// The single text parameter is named pszItem, where the fiscal counterpart uses
        /// pszNumeroItem. Parameter names play no part in marshaling.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Item")]
        private static extern int EPSON_NaoFiscal_Cancelar_Item_32(
            string pszItem);

        /// <summary>
        /// No arguments; the result arrives only through the int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Ultimo_Item")]
        private static extern int EPSON_NaoFiscal_Cancelar_Ultimo_Item_32();

        /// <summary>
        /// One BOOL flag and nothing else.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Item")]
        private static extern int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Item_32(
            bool bDesconto);

        /// <summary>
        /// A text item number followed by a BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_ItemEX")]
        private static extern int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_ItemEX_32(
            string pszNumeroItem, bool bDesconto);

        /// <summary>
        /// One BOOL flag. The export is spelled Desconto_Acrescimo here, unlike the fiscal subtotal
        /// cancel export.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Subtotal")]
        private static extern int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Subtotal_32(
            bool bDesconto);

        /// <summary>
        /// This export and the EX one below have identical no-argument signatures; only their
        /// EntryPoint strings tell them apart.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Comprovante")]
        private static extern int EPSON_NaoFiscal_Cancelar_Comprovante_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_ComprovanteEX")]
        private static extern int EPSON_NaoFiscal_Cancelar_ComprovanteEX_32();

        /// <summary>
        /// A single BOOL flag. The non-fiscal close has no second flag, unlike
        /// EPSON_Fiscal_Fechar_Cupom.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Fechar_Comprovante")]
        private static extern int EPSON_NaoFiscal_Fechar_Comprovante_32(bool bCortarPapel);

        /// <summary>
        /// Three strings and an int. pszParcelas is text, so the caller formats whatever it
        /// carries.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Abrir_CCD")]
        private static extern int EPSON_NaoFiscal_Abrir_CCD_32(
            string pszNumeroPagamento,
            string pszValor,
            int dwCasasDecimais, string pszParcelas);

        /// <summary>
        /// The report is selected by a text value, not an int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Abrir_Relatorio_Gerencial")]
        private static extern int EPSON_NaoFiscal_Abrir_Relatorio_Gerencial_32(
            string pszNumeroRelatorio);

        /// <summary>
        /// The LinhaEX and Linha exports share one signature, a single in-only string, so the
        /// EntryPoint strings are their only difference.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Imprimir_LinhaEX")]
        private static extern int EPSON_NaoFiscal_Imprimir_LinhaEX_32(
            string pszLinha);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Imprimir_Linha")]
        private static extern int EPSON_NaoFiscal_Imprimir_Linha_32(
            string pszLinha);

        /// <summary>
        /// Fifteen positional string parameters with no overload or params array, so callers pass
        /// all fifteen. Each becomes its own ANSI copy for the duration of the call.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Imprimir_15Linhas")]
        private static extern int EPSON_NaoFiscal_Imprimir_15Linhas_32(
            string pszLinha01,
            string pszLinha02,
            string pszLinha03,
            string pszLinha04,
            string pszLinha05,
            string pszLinha06,
            string pszLinha07,
            string pszLinha08,
            string pszLinha09,
            string pszLinha10,
            string pszLinha11,
            string pszLinha12,
            string pszLinha13,
            string pszLinha14,
            string pszLinha15);

        /// <summary>
        /// A single BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Fechar_CCD")]
        private static extern int EPSON_NaoFiscal_Fechar_CCD_32(bool bCortarPapel);

        /// <summary>
        /// Same single-flag shape as the CCD close just above.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Fechar_Relatorio_Gerencial")]
        private static extern int EPSON_NaoFiscal_Fechar_Relatorio_Gerencial_32(
            bool bCortarPapel);

        /// <summary>
        /// Takes the four arguments of EPSON_NaoFiscal_Abrir_CCD in the same order, plus
        /// pszNumeroCupom appended last.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_CCD")]
        private static extern int EPSON_NaoFiscal_Cancelar_CCD_32(
            string pszNumeroPagamento,
            string pszValor,
            int dwCasasDecimais, string pszParcelas,
            string pszNumeroCupom);

        /// <summary>
        /// Two payment-form strings come before the value text and its int; all four are inputs
        /// only.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Cancelar_Pagamento")]
        private static extern int EPSON_NaoFiscal_Cancelar_Pagamento_32(
            string pszFormaPagamento,
            string pszNovaFormaPagamento,
            string pszValor,
            int dwCasasDecimais);

        /// <summary>
        /// The first of three consecutive no-argument exports, each returning only an int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Nova_Parcela_CCD")]
        private static extern int EPSON_NaoFiscal_Nova_Parcela_CCD_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Nova_Via_CCD")]
        private static extern int EPSON_NaoFiscal_Nova_Via_CCD_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Reimprimir_CCD")]
        private static extern int EPSON_NaoFiscal_Reimprimir_CCD_32();

        /// <summary>
        /// Value text plus its int. EPSON_NaoFiscal_Fundo_Troco below has exactly this signature.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Sangria")]
        private static extern int EPSON_NaoFiscal_Sangria_32(
            string pszValor, int dwCasasDecimais);

        /// <summary>
        /// Identical in shape to the Sangria import above; only EntryPoint separates them.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Fundo_Troco")]
        private static extern int EPSON_NaoFiscal_Fundo_Troco_32(
            string pszValor, int dwCasasDecimais);

        /// <summary>
        /// Here the five ints come before the string pszCodigo, and there is no dwLinha as in
        /// EPSON_Fiscal_Configurar_Codigo_Barras_Mensagem. The two argument lists are not
        /// interchangeable.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Imprimir_Codigo_Barras")]
        private static extern int EPSON_NaoFiscal_Imprimir_Codigo_Barras_32(
            int dwTipo, int dwAltura, int dwLargura, int dwPosicao, int dwCaracter,
            string pszCodigo);

        /// <summary>
        /// Same in/out subtotal buffer shape as EPSON_Fiscal_Obter_SubTotal.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_NaoFiscal_Obter_SubTotal")]
        private static extern int EPSON_NaoFiscal_Obter_SubTotal_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszSubTotal);

        #endregion NaoFiscal

        #region RelatorioFiscal

        /// <summary>
        /// No arguments; the result comes back only as an int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_LeituraX")]
        private static extern int EPSON_RelatorioFiscal_LeituraX_32();

        /// <summary>
        /// Date and hour go in as text and dwHorarioVerao as an int. pszCRZ is the one in/out
        /// buffer, so the caller must size it before the call.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_RZ")]
        private static extern int EPSON_RelatorioFiscal_RZ_32(
            string pszData, string pszHora,
            int dwHorarioVerao, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszCRZ);

        /// <summary>
        /// Keeps only the int flag of the RZ form, with no text inputs and no buffer back.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_RZEX")]
        private static extern int EPSON_RelatorioFiscal_RZEX_32(int dwHorarioVerao);

        /// <summary>
        /// Mixes in-only strings, an int, one in/out buffer (pszBuffer) and two trailing ints
        /// passed by value. pszBuffer can only be filled up to the length of the string the caller
        /// provides.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_Leitura_MF")]
        private static extern int EPSON_RelatorioFiscal_Leitura_MF_32(
            string pszInicio, string pszFim,
            int dwTipoImpressao, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszBuffer,
            string pszArquivo,
            int pdwTamanhoBuffer, int dwTamBuffer);

        /// <summary>
        /// Takes a file path as ANSI text, so path characters outside the ANSI code page may not
        /// survive the conversion.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_Salvar_LeituraX")]
        private static extern int EPSON_RelatorioFiscal_Salvar_LeituraX_32(
            string pszArquivo);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_RelatorioFiscal_Abrir_Jornada")]
        private static extern int EPSON_RelatorioFiscal_Abrir_Jornada_32();

        #endregion RelatorioFiscal

        #region Obter

        /// <summary>
        /// Fills one caller-sized buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Hora_Relogio")]
        private static extern int EPSON_Obter_Hora_Relogio_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        /// <summary>
        /// Four separate in/out buffers, each needing its own pre-sizing. A short buffer limits
        /// only its own reply.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_ImpressoraEX")]
        private static extern int EPSON_Obter_Estado_ImpressoraEX_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string szEstadoImpressora,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string szEstadoFiscal,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string szRetornoComando,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string szMsgErro);

        /// <summary>
        /// ref bool passes a pointer to a 4-byte BOOL. The caller's current value goes in, and the
        /// value left by native code is copied back, with any nonzero value read as true.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_Horario_Verao")]
        private static extern int EPSON_Obter_Estado_Horario_Verao_32(
            ref bool bEstado);

        /// <summary>
        /// One in/out buffer and no inputs.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_Usuario")]
        private static extern int EPSON_Obter_Dados_Usuario_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDadosUsuario);

        /// <summary>
        /// A single in/out table buffer whose capacity is set by the length of the caller's string.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Tabela_Aliquotas")]
        private static extern int EPSON_Obter_Tabela_Aliquotas_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaAliquotas);

        /// <summary>
        /// Three in/out buffers, each sized independently by the caller.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Tabela_Aliquotas_Cupom")]
        private static extern int EPSON_Obter_Tabela_Aliquotas_Cupom_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaAliquotas,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalICMS,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalISS);

        /// <summary>
        /// A single in/out buffer, like the aliquota table import above.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Tabela_Pagamentos")]
        private static extern int EPSON_Obter_Tabela_Pagamentos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaPagamentos);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Tabela_NaoFiscais")]
        private static extern int EPSON_Obter_Tabela_NaoFiscais_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaNaoFiscais);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Tabela_Relatorios_Gerenciais")]
        private static extern int EPSON_Obter_Tabela_Relatorios_Gerenciais_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaRelatoriosGerenciais);

        /// <summary>
        /// From here through EPSON_Obter_Total_ISSQN, each import takes exactly one VBByRefStr
        /// buffer and nothing else.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Cancelado")]
        private static extern int EPSON_Obter_Total_Cancelado_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalCancelado);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Aliquotas")]
        private static extern int EPSON_Obter_Total_Aliquotas_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszAliquotasTotal);

        /// <summary>
        /// Same single-buffer shape; EPSON_Obter_Venda_Bruta further down is a different export
        /// with two buffers.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Bruto")]
        private static extern int EPSON_Obter_Total_Bruto_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszVendaBruta);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Descontos")]
        private static extern int EPSON_Obter_Total_Descontos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalDescontos);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Acrescimos")]
        private static extern int EPSON_Obter_Total_Acrescimos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalAcrescimos);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Troco")]
        private static extern int EPSON_Obter_Total_Troco_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotalTroco);

        /// <summary>
        /// The ICMS and ISSQN imports that follow all name their buffer pszTotal; they differ only
        /// in EntryPoint.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Venda_Liquida_ICMS")]
        private static extern int EPSON_Obter_Venda_Liquida_ICMS_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotal);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Venda_Liquida_ISSQN")]
        private static extern int EPSON_Obter_Venda_Liquida_ISSQN_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotal);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_ICMS")]
        private static extern int EPSON_Obter_Total_ICMS_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotal);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_ISSQN")]
        private static extern int EPSON_Obter_Total_ISSQN_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTotal);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_Impressora")]
        private static extern int EPSON_Obter_Dados_Impressora_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDadosImpressora);

        /// <summary>
        /// The Cliche_Usuario and Cliche_UsuarioEX imports share this one-buffer signature.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Cliche_Usuario")]
        private static extern int EPSON_Obter_Cliche_Usuario_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDadosUsuario);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Cliche_UsuarioEX")]
        private static extern int EPSON_Obter_Cliche_UsuarioEX_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDadosUsuario);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Data_Hora_Jornada")]
        private static extern int EPSON_Obter_Data_Hora_Jornada_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDataHora);

        /// <summary>
        /// From here through EPSON_Obter_Numero_Ultimo_Item, every import takes one in/out string
        /// named pszDados, so EntryPoint is the only thing separating them.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Numero_ECF_Loja")]
        private static extern int EPSON_Obter_Numero_ECF_Loja_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Simbolo_Moeda")]
        private static extern int EPSON_Obter_Simbolo_Moeda_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Casas_Decimais")]
        private static extern int EPSON_Obter_Casas_Decimais_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Desconto_Iss")]
        private static extern int EPSON_Obter_Desconto_Iss_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Contadores")]
        private static extern int EPSON_Obter_Contadores_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_GT")]
        private static extern int EPSON_Obter_GT_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Linhas_Impressas")]
        private static extern int EPSON_Obter_Linhas_Impressas_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Linhas_Impressas_RG")]
        private static extern int EPSON_Obter_Linhas_Impressas_RG_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Linhas_Impressas_CCD")]
        private static extern int EPSON_Obter_Linhas_Impressas_CCD_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_Jornada")]
        private static extern int EPSON_Obter_Dados_Jornada_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Caracteres_Linha")]
        private static extern int EPSON_Obter_Caracteres_Linha_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Operador")]
        private static extern int EPSON_Obter_Operador_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Numero_Ultimo_Item")]
        private static extern int EPSON_Obter_Numero_Ultimo_Item_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        /// <summary>
        /// The item number goes in as plain text, and only pszDadosItem is copied back after the
        /// call.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Informacao_Item")]
        private static extern int EPSON_Obter_Informacao_Item_32(
            string pszNumeroItem,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDadosItem);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_Cupom")]
        private static extern int EPSON_Obter_Estado_Cupom_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszEstado);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Informacao_Ultimo_Documento")]
        private static extern int EPSON_Obter_Informacao_Ultimo_Documento_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszInfo);

        /// <summary>
        /// Pointer to a 4-byte BOOL, copied back after the call.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_Corte_Papel")]
        private static extern int EPSON_Obter_Estado_Corte_Papel_32(
            ref bool bHabilitado);

        /// <summary>
        /// The Vendas and Pagamentos line-count imports share this one-buffer shape.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Linhas_Impressas_Vendas")]
        private static extern int EPSON_Obter_Linhas_Impressas_Vendas_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszLinhasImpressas);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Linhas_Impressas_Pagamentos")]
        private static extern int EPSON_Obter_Linhas_Impressas_Pagamentos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszLinhasImpressas);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Itens_Vendidos")]
        private static extern int EPSON_Obter_Total_Itens_Vendidos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszItens);

        /// <summary>
        /// The Memoria_Fiscal and MFD state imports share this one-buffer shape.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_Memoria_Fiscal")]
        private static extern int EPSON_Obter_Estado_Memoria_Fiscal_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszEstado);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_MFD")]
        private static extern int EPSON_Obter_Estado_MFD_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszEstado);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_Leituras_X_Impressas")]
        private static extern int EPSON_Obter_Total_Leituras_X_Impressas_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszLeituras);

        /// <summary>
        /// Two in/out buffers, filled in one call and each sized by the caller.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Venda_Bruta")]
        private static extern int EPSON_Obter_Venda_Bruta_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszBrutAmount,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszLastBrutAmount);

        /// <summary>
        /// The error code goes in as text rather than as an int, and the message comes back through
        /// the second, pre-sized argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Mensagem_Erro")]
        private static extern int EPSON_Obter_Mensagem_Erro_32(
            string pszCodigoErro, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszMensagemErro);

        /// <summary>
        /// Seven arguments, all inputs: two range strings, four ints and an output path. Nothing is
        /// copied back to the caller apart from the int result.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_MF_MFD")]
        private static extern int EPSON_Obter_Dados_MF_MFD_32(
            string pszInicio,
            string pszFinal,
            int dwTipoEntrada,
            int dwEspelhos,
            int dwAtoCotepe,
            int dwSintegra,
            string pszArquivoSaida);

        /// <summary>
        /// Extends the previous shape with two more path strings at the end. The flag is spelled
        /// dwAtoCOTEPE here, which makes no difference at the native boundary.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_Arquivos_MF_MFD")]
        private static extern int EPSON_Obter_Dados_Arquivos_MF_MFD_32(
            string pszInicio, string pszFim,
            int dwTipoEntrada, int dwEspelhos, int dwAtoCOTEPE, int dwSintegra,
            string pszArquivoSaida,
            string pszArquivoMF,
            string pszArquivoMFD);

        /// <summary>
        /// pszProgresso is marshaled back only once the call returns, so managed code sees no
        /// intermediate value while the export is still running on the calling thread.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_MF_MFD_Progresso")]
        private static extern int EPSON_Obter_Dados_MF_MFD_Progresso_32(
            string pszInicio,
            string pszFim,
            int dwTipoEntrada,
            int dwEspelhos,
            int dwAtoCOTEPE,
            int dwSintegra,
            string pszArquivoSaida,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszProgresso);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Versao_DLL")]
        private static extern int EPSON_Obter_Versao_DLL_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string pszVersao);

        /// <summary>
        /// Two in-only strings followed by one in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Total_JornadaEX")]
        private static extern int EPSON_Obter_Total_JornadaEX_32(
            string pszOption,
            string pszZnumber,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszData);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Dados_Ultima_RZ")]
        private static extern int EPSON_Obter_Dados_Ultima_RZ_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszLastRZData);

        /// <summary>
        /// A file name and an int, both inputs.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_AtoCOTEPE_SeparadoEX")]
        private static extern int EPSON_Obter_AtoCOTEPE_SeparadoEX_32(
            string pszFileName,
            int dwOption);

        /// <summary>
        /// Three inputs followed by two path strings, all in-only.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Arquivos_Binarios")]
        private static extern int EPSON_Obter_Arquivos_Binarios_32(
            string pszInicio,
            string pszFinal,
            int dwTipoEntrada,
            string pszArquivoMF,
            string pszArquivoMFD);

        /// <summary>
        /// Takes a single in-only path. The MFD import below is named pszFileName instead, which
        /// changes nothing at the native boundary.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Arquivo_Binario_MF")]
        private static extern int EPSON_Obter_Arquivo_Binario_MF_32(
            string pszArquivo);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Arquivo_Binario_MFD")]
        private static extern int EPSON_Obter_Arquivo_Binario_MFD_32(
            string pszFileName);

        /// <summary>
        /// Three in/out buffers, the third spelled pzsTime; each is sized by the caller.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Versao_SWBasicoEX")]
        private static extern int EPSON_Obter_Versao_SWBasicoEX_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszVersion,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDate,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pzsTime);

        /// <summary>
        /// Two in/out buffers.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Codigo_Nacional_ECF")]
        private static extern int EPSON_Obter_Codigo_Nacional_ECF_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszCodigo,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszNomeArquivo);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Numero_Usuario")]
        private static extern int EPSON_Obter_Numero_Usuario_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszNumeroUsuario);

        /// <summary>
        /// Two in/out buffers.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Arredonda_Trunca_Fabricacao")]
        private static extern int EPSON_Obter_Arredonda_Trunca_Fabricacao_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszIsRound,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszIsOwn);

        /// <summary>
        /// Both the log table and its size come back as text in caller-sized buffers, so the size
        /// is not an int the caller can use directly.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Log_Comandos")]
        private static extern int EPSON_Obter_Log_Comandos_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTabelaLog,
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszTamanho);

        /// <summary>
        /// Pointer to a 4-byte BOOL, copied back after the call.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Estado_ReducaoZ_Automatica")]
        private static extern int EPSON_Obter_Estado_ReducaoZ_Automatica_32(
            ref bool bHabilitado);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Obter_Valores_Cupom")]
        private static extern int EPSON_Obter_Valores_Cupom_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszDados);

        #endregion Obter

        #region Config

        /// <summary>
        /// A text rate and a 4-byte BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Aliquota")]
        private static extern int EPSON_Config_Aliquota_32(string pszTaxa, bool bTipoISS);

        /// <summary>
        /// A single in-only text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Relatorio_Gerencial")]
        private static extern int EPSON_Config_Relatorio_Gerencial_32(string pszReportDescription);

        /// <summary>
        /// A BOOL flag first, then two strings. The EX form below drops pszNumeroMeio.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Forma_Pagamento")]
        private static extern int EPSON_Config_Forma_Pagamento_32(bool bVinculado, string pszNumeroMeio,
                                                                  string pszDescricao);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Forma_PagamentoEX")]
        private static extern int EPSON_Config_Forma_PagamentoEX_32(bool bVinculado, string pszDescricao);

        /// <summary>
        /// ref int passes the address of a 32-bit integer. The caller's value goes in, and the
        /// native value lands in pdwNumeroTotalizador after the call. It is the only out parameter
        /// in the Config group.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Totalizador_NaoFiscal")]
        private static extern int EPSON_Config_Totalizador_NaoFiscal_32(string pszDescricao, ref int pdwNumeroTotalizador);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Horario_Verao")]
        private static extern int EPSON_Config_Horario_Verao_32();

        /// <summary>
        /// The spacing values here and in the next import are sent as text, not as ints.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Espaco_Entre_Documentos")]
        private static extern int EPSON_Config_Espaco_Entre_Documentos_32(string pszLinhas);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Espaco_Entre_Linhas")]
        private static extern int EPSON_Config_Espaco_Entre_Linhas_32(string pszEspacos);

        /// <summary>
        /// A single BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_Logotipo")]
        private static extern int EPSON_Config_Habilita_Logotipo_32(bool bHabilita);

        /// <summary>
        /// The data string and its length cross as separate arguments. Nothing here derives
        /// dwTamDados from pszDados, so the caller must keep the two consistent.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Logotipo")]
        private static extern int EPSON_Config_Logotipo_32(string pszDados, int dwTamDados, string pszLinha);

        /// <summary>
        /// OperadorEX below adds an int after the same text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Operador")]
        private static extern int EPSON_Config_Operador_32(string pszDados);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_OperadorEX")]
        private static extern int EPSON_Config_OperadorEX_32(string pszDados, int dwReport);

        /// <summary>
        /// A single BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Corte_Papel")]
        private static extern int EPSON_Config_Corte_Papel_32(bool bHabilitado);

        /// <summary>
        /// pszVelocidade is text here, whereas the dwVelocidade of EPSON_Serial_Abrir_Porta is an
        /// int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Serial_Impressora")]
        private static extern int EPSON_Config_Serial_Impressora_32(string pszVelocidade);

        /// <summary>
        /// Eleven in-only strings matched purely by position.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Dados_Sintegra")]
        private static extern int EPSON_Config_Dados_Sintegra_32(string pszRazaoSocial, string pszLogradouro,
                                                                 string pszNumero, string pszComplemento,
                                                                 string pszBairro, string pszMunicipio, string pszCEP,
                                                                 string pszUF, string pszFax, string pszFone,
                                                                 string pszNomeContato);

        /// <summary>
        /// These parameter names lack the psz prefix used elsewhere, but all five are still in-only
        /// ANSI strings.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Dados_SPED")]
        private static extern int EPSON_Config_Dados_SPED_32(string CFOP, string AliqPis, string AliqCofins,
                                                             string CodObsLancFisc, string UF);

        /// <summary>
        /// This import and the other *_Auto and Habilita_Mensagem imports each take a single int
        /// dwAction by value, and no managed code restricts its values.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_CAT52_Auto")]
        private static extern int EPSON_Config_Habilita_CAT52_Auto_32(int dwAction);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_RJSSER16_Auto")]
        private static extern int EPSON_Config_Habilita_RJSSER16_Auto_32(int dwAction);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_Mensagem_Cupom_Mania")]
        private static extern int EPSON_Config_Habilita_Mensagem_Cupom_Mania_32(int dwAction);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_Mensagem_Minas_Legal")]
        private static extern int EPSON_Config_Habilita_Mensagem_Minas_Legal_32(int dwAction);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_PAFECF_Auto")]
        private static extern int EPSON_Config_Habilita_PAFECF_Auto_32(int dwAction);

        /// <summary>
        /// Eight in-only strings matched purely by position.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Dados_PAFECF")]
        private static extern int EPSON_Config_Dados_PAFECF_32(string pszDeveloperCNPJ, string pszDeveloperIE,
                                                               string pszDeveloperIM, string pszDeveloperName,
                                                               string pszPAFName, string pszPAFVersion,
                                                               string pszPAFMD5, string pszERVersion);

        /// <summary>
        /// The _Auto import below has this exact two-string signature and differs only by
        /// EntryPoint.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Mensagem_Aplicacao")]
        private static extern int EPSON_Config_Mensagem_Aplicacao_32(string pszLinha01, string pszLinha02);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Mensagem_Aplicacao_Auto")]
        private static extern int EPSON_Config_Mensagem_Aplicacao_Auto_32(string pszLinha01, string pszLinha02);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_Sintegra_Auto")]
        private static extern int EPSON_Config_Habilita_Sintegra_Auto_32(int dwAction);

        /// <summary>
        /// The EAD and ReducaoZ_Automatica imports each take one BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_Habilita_EAD")]
        private static extern int EPSON_Config_Habilita_EAD_32(bool bHabilita);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Config_ReducaoZ_Automatica")]
        private static extern int EPSON_Config_ReducaoZ_Automatica_32(bool bHabilita);

        #endregion Config

        #region Cheque

        /// <summary>
        /// Two in-only strings.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Configurar_Moeda")]
        private static extern int EPSON_Cheque_Configurar_Moeda_32(string pszSingular, string pszPlural);

        /// <summary>
        /// Parametros1 and Parametros2 take seven strings in the same order; only EntryPoint
        /// differs.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Configurar_Parametros1")]
        private static extern int EPSON_Cheque_Configurar_Parametros1_32(
            string pszNumeroRegistro, string pszValorX, string pszValorY,
            string pszDescricao1X, string pszDescricao1Y, string pszDescricao2X,
            string pszDescricao2Y);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Configurar_Parametros2")]
        private static extern int EPSON_Cheque_Configurar_Parametros2_32(
            string pszNumeroRegistro, string pszValorX, string pszValorY, string pszDescricao1X,
            string pszDescricao1Y, string pszDescricao2X, string pszDescricao2Y);

        /// <summary>
        /// Imprimir and ImprimirEX share one seven-argument signature, with the value text followed
        /// by its int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Imprimir")]
        private static extern int EPSON_Cheque_Imprimir_32(
            string pszNumeroRegistro, string pszValor, int dwCasasDecimais, string pszPara,
            string pszCidade, string pszDados, string pszTexto);

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_ImprimirEX")]
        private static extern int EPSON_Cheque_ImprimirEX_32(string pszNumeroRegistro, string pszValor,
                                                             int dwCasasDecimais, string pszPara, string pszCidade,
                                                             string pszDados, string pszTexto);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Preparar_Endosso")]
        private static extern int EPSON_Cheque_Preparar_Endosso_32();

        /// <summary>
        /// Coordinates travel as text, and dwHorizontal goes as an int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Endosso_Estacao")]
        private static extern int EPSON_Cheque_Endosso_Estacao_32(string pszToX, string pszToY, int dwHorizontal);

        /// <summary>
        /// A single in-only text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Imprimir_Endosso")]
        private static extern int EPSON_Cheque_Imprimir_Endosso_32(string pszLinhaTexto);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Cancelar_Impressao")]
        private static extern int EPSON_Cheque_Cancelar_Impressao_32();

        /// <summary>
        /// Extends the Estacao shape with a text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Endosso_EstacaoEX")]
        private static extern int EPSON_Cheque_Endosso_EstacaoEX_32(string pszToX, string pszToY, int dwHorizontal,
                                                                    string pszText);

        /// <summary>
        /// Adds a BOOL bEject after the EX arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Endosso_EstacaoCFG")]
        private static extern int EPSON_Cheque_Endosso_EstacaoCFG_32(string pszToX, string pszToY, int dwHorizontal,
                                                                     string pszText, bool bEject);

        /// <summary>
        /// A single in/out buffer.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Cheque_Ler_MICR")]
        private static extern int EPSON_Cheque_Ler_MICR_32(
            [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszMICR);

        #endregion Cheque

        #region Impressora

        /// <summary>
        /// This import and the next take no arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Impressora_Abrir_Gaveta")]
        private static extern int EPSON_Impressora_Abrir_Gaveta_32();

        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Impressora_Cortar_Papel")]
        private static extern int EPSON_Impressora_Cortar_Papel_32();

        /// <summary>
        /// The line count goes as a by-value int, and no managed check rejects zero or negative
        /// values.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Impressora_Avancar_Papel")]
        private static extern int EPSON_Impressora_Avancar_Papel_32(
            int dwLines);

        #endregion Impressora

        #region Autenticacao

        /// <summary>
        /// A single in-only text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Autenticar_Imprimir")]
        private static extern int EPSON_Autenticar_Imprimir_32(string pszMensagem);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Autenticar_Reimprimir")]
        private static extern int EPSON_Autenticar_Reimprimir_32();

        #endregion Autenticacao

        #region Display

        /// <summary>
        /// A single in-only text argument.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Display_Enviar_Texto")]
        private static extern int EPSON_Display_Enviar_Texto_32(
            string pszTexto);

        /// <summary>
        /// Three ints by value.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Display_Cursor")]
        private static extern int EPSON_Display_Cursor_32(int dwAcao, int dwColuna, int dwLinha);

        /// <summary>
        /// A single int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Display_Apagar_Texto")]
        private static extern int EPSON_Display_Apagar_Texto_32(int dwLinha);

        /// <summary>
        /// Three ints by value.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Display_Configurar")]
        private static extern int EPSON_Display_Configurar_32(int dwBrilho, int dwLampejo, int dwRolagem);

        /// <summary>
        /// A single int.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Display_Inicializar")]
        private static extern int EPSON_Display_Inicializar_32(int dwAcao);

        #endregion Display

        #region Sys

        /// <summary>
        /// IntPtr is passed through as a raw pointer-sized value. The marshaler neither checks that
        /// it refers to a live window nor converts it.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall,
            EntryPoint = "EPSON_Sys_Informar_Handle_Janela")]
        private static extern int EPSON_Sys_Informar_Handle_Janela_32(IntPtr hHandle);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Sys_Atualizar_Janela")]
        private static extern int EPSON_Sys_Atualizar_Janela_32();

        /// <summary>
        /// A path string, an int timeout and two BOOL flags. The managed side adds no timeout of
        /// its own, so the calling thread stays inside the native call until it returns.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Sys_Aguardar_Arquivo")]
        private static extern int EPSON_Sys_Aguardar_Arquivo_32(string pszArquivo, int dwTimeout,
                                                                bool bBloqueiaEntradas, bool bSincrono);

        /// <summary>
        /// A single BOOL flag.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Sys_Bloquear_Entradas")]
        private static extern int EPSON_Sys_Bloquear_Entradas_32(bool bBloqueiaEntradas);

        /// <summary>
        /// A path string and an int action.
        /// </summary>
        [DllImport(Patch, CallingConvention = CallingConvention.StdCall, EntryPoint = "EPSON_Sys_Log")]
        private static extern int EPSON_Sys_Log_32(string pszPath, int dwAction);

        #endregion Sys

        #region Métodos

        #region Serial

        /// <summary>
        /// Each public method from here on is a one-line forwarder to the matching _32 extern. It
        /// adds nothing, so exceptions from loading or binding the library propagate out of the
        /// wrapper unchanged.
        /// </summary>
        public static int EPSON_Serial_Abrir_Porta(int dwVelocidade, int wPorta) {
            return EPSON_Serial_Abrir_Porta_32(dwVelocidade, wPorta);
        }

        public static int EPSON_Serial_Abrir_Fechar_Porta_CMD(int dwVelocidade, int wPorta) {
            return EPSON_Serial_Abrir_Fechar_Porta_CMD_32(dwVelocidade, wPorta);
        }

        /// <summary>
        /// Both strings are forwarded by ref, so the caller's own variables act as the marshaling
        /// buffers and receive the native reply when the call returns.
        /// </summary>
        public static int EPSON_Serial_Abrir_PortaAD(ref string pszVelocidade, ref string pszPorta) {
            return EPSON_Serial_Abrir_PortaAD_32(ref pszVelocidade, ref pszPorta);
        }

        public static int EPSON_Serial_Abrir_PortaEX() {
            return EPSON_Serial_Abrir_PortaEX_32();
        }

        /// <summary>
        /// Returns the native status unchanged. No exception is raised for any return value, so the
        /// caller has to inspect the int itself.
        /// </summary>
        public static int EPSON_Serial_Fechar_Porta() {
            return EPSON_Serial_Fechar_Porta_32();
        }

        public static int EPSON_Serial_Obter_Estado_Com() {
            return EPSON_Serial_Obter_Estado_Com_32();
        }

        public static int EPSON_Serial_Config_Simplificada(int dwTipo) {
            return EPSON_Serial_Config_Simplificada_32(dwTipo);
        }

        #endregion Serial

        #region Fiscal

        /// <summary>
        /// Forwarding keeps the argument order identical, which is what ties each value to the
        /// right native parameter.
        /// </summary>
        public static int EPSON_Fiscal_Abrir_Cupom(
            string pszCNPJ, string pszRazaoSocial,
            string pszEndereco1, string pszEndereco2,
            int dwPosicao) {
            return EPSON_Fiscal_Abrir_Cupom_32(pszCNPJ, pszRazaoSocial, pszEndereco1, pszEndereco2, dwPosicao);
        }

        /// <summary>
        /// Every argument is forwarded by value, so nothing the native side does to these strings
        /// reaches the caller.
        /// </summary>
        public static int EPSON_Fiscal_Vender_Item(string pszCodigo, string pszDescricao,
                                                   string pszQuantidade, int dwQuantCasasDecimais,
                                                   string pszUnidade, string pszPrecoUnidade,
                                                   int dwPrecoCasasDecimais, string pszAliquotas,
                                                   int dwLinhas) {
            return EPSON_Fiscal_Vender_Item_32(pszCodigo, pszDescricao, pszQuantidade, dwQuantCasasDecimais, pszUnidade,
                                               pszPrecoUnidade, dwPrecoCasasDecimais,
                                               pszAliquotas,
                                               dwLinhas);
        }

        /// <summary>
        /// The two trailing ints are forwarded after dwLinhas, exactly as the extern expects.
        /// </summary>
        public static int EPSON_Fiscal_Vender_Item_AD(string pszCodigo, string pszDescricao,
                                                      string pszQuantidade, int dwQuantCasasDecimais,
                                                      string pszUnidade, string pszPrecoUnidade,
                                                      int dwPrecoCasasDecimais, string pszAliquotas,
                                                      int dwLinhas, int dwRoundTruncate,
                                                      int dwOwnManufactured) {
            return EPSON_Fiscal_Vender_Item_AD_32(pszCodigo, pszDescricao, pszQuantidade, dwQuantCasasDecimais,
                                                  pszUnidade,
                                                  pszPrecoUnidade, dwPrecoCasasDecimais,
                                                  pszAliquotas,
                                                  dwLinhas, dwRoundTruncate, dwOwnManufactured);
        }

        /// <summary>
        /// The caller must size pszSubTotal before calling, because its length on entry is all the
        /// room the native side gets.
        /// </summary>
        public static int EPSON_Fiscal_Obter_SubTotal(ref string pszSubTotal) {
            return EPSON_Fiscal_Obter_SubTotal_32(ref pszSubTotal);
        }

        public static int EPSON_Fiscal_Pagamento(
            string pszNumeroPagamento, string pszValorPagamento,
            int dwCasasDecimais, string pszDescricao1,
            string pszDescricao2) {
            return EPSON_Fiscal_Pagamento_32(pszNumeroPagamento, pszValorPagamento, dwCasasDecimais, pszDescricao1,
                                             pszDescricao2);
        }

        /// <summary>
        /// The two bools reach the export as 4-byte BOOLs through the extern's default marshaling.
        /// </summary>
        public static int EPSON_Fiscal_Desconto_Acrescimo_Item(
            string pszValor, int dwCasasDecimais,
            bool bDesconto, bool bPercentagem) {
            return EPSON_Fiscal_Desconto_Acrescimo_Item_32(pszValor, dwCasasDecimais, bDesconto, bPercentagem);
        }

        public static int EPSON_Fiscal_Desconto_Acrescimo_ItemEX(
            string pszNumeroItem, string pszValor,
            int dwCasasDecimais, bool bDesconto,
            bool bPercentagem) {
            return EPSON_Fiscal_Desconto_Acrescimo_ItemEX_32(pszNumeroItem, pszValor, dwCasasDecimais, bDesconto,
                                                             bPercentagem);
        }

        public static int EPSON_Fiscal_Desconto_Acrescimo_Subtotal(
            string pszValor, int dwCasasDecimais,
            bool bDesconto, bool bPercentagem) {
            return EPSON_Fiscal_Desconto_Acrescimo_Subtotal_32(pszValor, dwCasasDecimais, bDesconto, bPercentagem);
        }

        /// <summary>
        /// Like every wrapper here, it only relays the int, and a failing status does not become an
        /// exception.
        /// </summary>
        public static int EPSON_Fiscal_Cancelar_Cupom() {
            return EPSON_Fiscal_Cancelar_Cupom_32();
        }

        public static int EPSON_Fiscal_Cancelar_CupomEX() {
            return EPSON_Fiscal_Cancelar_CupomEX_32();
        }

        public static int EPSON_Fiscal_Cancelar_Item(string pszNumeroItem) {
            return EPSON_Fiscal_Cancelar_Item_32(pszNumeroItem);
        }

        public static int EPSON_Fiscal_Cancelar_Ultimo_Item() {
            return EPSON_Fiscal_Cancelar_Ultimo_Item_32();
        }

        public static int EPSON_Fiscal_Cancelar_Desconto_Acrescimo_Item(bool bDesconto) {
            return EPSON_Fiscal_Cancelar_Desconto_Acrescimo_Item_32(bDesconto);
        }

        public static int EPSON_Fiscal_Cancelar_Desconto_Acrescimo_ItemEX(
            string pszNumeroItem, bool bDesconto) {
            return EPSON_Fiscal_Cancelar_Desconto_Acrescimo_ItemEX_32(pszNumeroItem, bDesconto);
        }

        public static int EPSON_Fiscal_Cancelar_Acrescimo_Desconto_Subtotal(bool bDesconto) {
            return EPSON_Fiscal_Cancelar_Acrescimo_Desconto_Subtotal_32(bDesconto);
        }

        public static int EPSON_Fiscal_Cancelar_Item_Parcial(
            string pszNumeroItem,
            string pszQuantidade, int dwQuantCasasDecimais) {
            return EPSON_Fiscal_Cancelar_Item_Parcial_32(pszNumeroItem, pszQuantidade, dwQuantCasasDecimais);
        }

        public static int EPSON_Fiscal_Imprimir_Mensagem(
            string pszLinhaTexto1,
            string pszLinhaTexto2,
            string pszLinhaTexto3,
            string pszLinhaTexto4,
            string pszLinhaTexto5,
            string pszLinhaTexto6,
            string pszLinhaTexto7,
            string pszLinhaTexto8) {
            return EPSON_Fiscal_Imprimir_Mensagem_32(pszLinhaTexto1, pszLinhaTexto2, pszLinhaTexto3, pszLinhaTexto4,
                                                     pszLinhaTexto5, pszLinhaTexto6, pszLinhaTexto7,
                                                     pszLinhaTexto8);
        }

        public static int EPSON_Fiscal_Imprimir_MensagemEX(string pszTextLine) {
            return EPSON_Fiscal_Imprimir_MensagemEX_32(pszTextLine);
        }

        public static int EPSON_Fiscal_Configurar_Codigo_Barras_Mensagem(
            int dwLinha, int dwTipo, int dwAltura, int dwLargura,
            int dwPosicao, int dwCaracter) {
            return EPSON_Fiscal_Configurar_Codigo_Barras_Mensagem_32(dwLinha, dwTipo, dwAltura, dwLargura, dwPosicao,
                                                                     dwCaracter);
        }

        /// <summary>
        /// pszTotalCupom is both input and output; its length on entry bounds the text that can
        /// come back.
        /// </summary>
        public static int EPSON_Fiscal_Fechar_CupomEX(ref string pszTotalCupom) {
            return EPSON_Fiscal_Fechar_CupomEX_32(ref pszTotalCupom);
        }

        public static int EPSON_Fiscal_Fechar_Cupom(bool bCortarPapel, bool bAdicional) {
            return EPSON_Fiscal_Fechar_Cupom_32(bCortarPapel, bAdicional);
        }

        public static int EPSON_Fiscal_Dados_Consumidor(string pszCNPJ, string pszRazaoSocial,
                                                        string pszEndereco1, string pszEndereco2, int dwPosicao) {
            return EPSON_Fiscal_Dados_Consumidor_32(pszCNPJ, pszRazaoSocial, pszEndereco1, pszEndereco2, dwPosicao);
        }

        #endregion Fiscal

        #region NaoFiscal

        /// <summary>
        /// Same five arguments as the fiscal receipt open, relayed to the non-fiscal export.
        /// </summary>
        public static int EPSON_NaoFiscal_Abrir_Comprovante(
            string pszCNPJ, string pszRazaoSocial,
            string pszEndereco1, string pszEndereco2,
            int dwPosicao) {
            return EPSON_NaoFiscal_Abrir_Comprovante_32(pszCNPJ, pszRazaoSocial, pszEndereco1, pszEndereco2, dwPosicao);
        }

        public static int EPSON_NaoFiscal_Vender_Item(string pszNumeroOperacao, string pszValorOperacao,
                                                      int dwCasasDecimais) {
            return EPSON_NaoFiscal_Vender_Item_32(pszNumeroOperacao, pszValorOperacao, dwCasasDecimais);
        }

        public static int EPSON_NaoFiscal_Desconto_Acrescimo_Item(
            string pszValor, int dwCasasDecimais,
            bool bDesconto, bool bPercentagem) {
            return EPSON_NaoFiscal_Desconto_Acrescimo_Item_32(pszValor, dwCasasDecimais, bDesconto, bPercentagem);
        }

        public static int EPSON_NaoFiscal_Desconto_Acrescimo_ItemEX(
            string pszNumeroItem, string pszValor,
            int dwCasasDecimais, bool bDesconto,
            bool bPercentagem) {
            return EPSON_NaoFiscal_Desconto_Acrescimo_ItemEX_32(pszNumeroItem, pszValor, dwCasasDecimais, bDesconto,
                                                                bPercentagem);
        }

        public static int EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal(
            string pszValor, int dwCasasDecimais,
            bool bDesconto, bool bPercentagem) {
            return EPSON_NaoFiscal_Desconto_Acrescimo_Subtotal_32(pszValor, dwCasasDecimais, bDesconto, bPercentagem);
        }

        public static int EPSON_NaoFiscal_Pagamento(
            string pszNumeroPagamento, string pszValorPagamento,
            int dwCasasDecimais, string pszDescricao1,
            string pszDescricao2) {
            return EPSON_NaoFiscal_Pagamento_32(pszNumeroPagamento, pszValorPagamento, dwCasasDecimais, pszDescricao1,
                                                pszDescricao2);
        }

        /// <summary>
        /// The text item number is forwarded unchanged, with no parsing or validation.
        /// </summary>
        public static int EPSON_NaoFiscal_Cancelar_Item(string pszItem) {
            return EPSON_NaoFiscal_Cancelar_Item_32(pszItem);
        }

        public static int EPSON_NaoFiscal_Cancelar_Ultimo_Item() {
            return EPSON_NaoFiscal_Cancelar_Ultimo_Item_32();
        }

        public static int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Item(bool bDesconto) {
            return EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Item_32(bDesconto);
        }

        public static int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_ItemEX(
            string pszNumeroItem, bool bDesconto) {
            return EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_ItemEX_32(pszNumeroItem, bDesconto);
        }

        public static int EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Subtotal(bool bDesconto) {
            return EPSON_NaoFiscal_Cancelar_Desconto_Acrescimo_Subtotal_32(bDesconto);
        }

        public static int EPSON_NaoFiscal_Cancelar_Comprovante() {
            return EPSON_NaoFiscal_Cancelar_Comprovante_32();
        }

        public static int EPSON_NaoFiscal_Cancelar_ComprovanteEX() {
            return EPSON_NaoFiscal_Cancelar_ComprovanteEX_32();
        }

        public static int EPSON_NaoFiscal_Fechar_Comprovante(bool bCortarPapel) {
            return EPSON_NaoFiscal_Fechar_Comprovante_32(bCortarPapel);
        }

        /// <summary>
        /// pszParcelas is forwarded as text, so any count it holds must already be formatted by the
        /// caller.
        /// </summary>
        public static int EPSON_NaoFiscal_Abrir_CCD(
            string pszNumeroPagamento,
            string pszValor, int dwCasasDecimais,
            string pszParcelas) {
            return EPSON_NaoFiscal_Abrir_CCD_32(pszNumeroPagamento, pszValor, dwCasasDecimais, pszParcelas);
        }

        public static int EPSON_NaoFiscal_Abrir_Relatorio_Gerencial(string pszNumeroRelatorio) {
            return EPSON_NaoFiscal_Abrir_Relatorio_Gerencial_32(pszNumeroRelatorio);
        }

        public static int EPSON_NaoFiscal_Imprimir_LinhaEX(string pszLinha) {
            return EPSON_NaoFiscal_Imprimir_LinhaEX_32(pszLinha);
        }

        public static int EPSON_NaoFiscal_Imprimir_Linha(string pszLinha) {
            return EPSON_NaoFiscal_Imprimir_Linha_32(pszLinha);
        }

        /// <summary>
        /// All fifteen lines are forwarded positionally, so an argument placed in the wrong slot
        /// prints on the wrong line without any error.
        /// </summary>
        public static int EPSON_NaoFiscal_Imprimir_15Linhas(
            string pszLinha01, string pszLinha02,
            string pszLinha03, string pszLinha04,
            string pszLinha05, string pszLinha06,
            string pszLinha07, string pszLinha08,
            string pszLinha09, string pszLinha10,
            string pszLinha11, string pszLinha12,
            string pszLinha13, string pszLinha14,
            string pszLinha15) {
            return EPSON_NaoFiscal_Imprimir_15Linhas_32(pszLinha01, pszLinha02, pszLinha03, pszLinha04, pszLinha05,
                                                        pszLinha06, pszLinha07,
                                                        pszLinha08, pszLinha09, pszLinha10, pszLinha11, pszLinha12,
                                                        pszLinha13, pszLinha14, pszLinha15);
        }

        public static int EPSON_NaoFiscal_Fechar_CCD(bool bCortarPapel) {
            return EPSON_NaoFiscal_Fechar_CCD_32(bCortarPapel);
        }

        public static int EPSON_NaoFiscal_Fechar_Relatorio_Gerencial(bool bCortarPapel) {
            return EPSON_NaoFiscal_Fechar_Relatorio_Gerencial_32(bCortarPapel);
        }

        /// <summary>
        /// The extra pszNumeroCupom is forwarded last, matching the extern.
        /// </summary>
        public static int EPSON_NaoFiscal_Cancelar_CCD(
            string pszNumeroPagamento,
            string pszValor, int dwCasasDecimais,
            string pszParcelas, string pszNumeroCupom) {
            return EPSON_NaoFiscal_Cancelar_CCD_32(pszNumeroPagamento, pszValor, dwCasasDecimais, pszParcelas,
                                                   pszNumeroCupom);
        }

        public static int EPSON_NaoFiscal_Cancelar_Pagamento(
            string pszFormaPagamento,
            string pszNovaFormaPagamento,
            string pszValor, int dwCasasDecimais) {
            return EPSON_NaoFiscal_Cancelar_Pagamento_32(pszFormaPagamento, pszNovaFormaPagamento, pszValor,
                                                         dwCasasDecimais);
        }

        public static int EPSON_NaoFiscal_Nova_Parcela_CCD() {
            return EPSON_NaoFiscal_Nova_Parcela_CCD_32();
        }

        public static int EPSON_NaoFiscal_Nova_Via_CCD() {
            return EPSON_NaoFiscal_Nova_Via_CCD_32();
        }

        public static int EPSON_NaoFiscal_Reimprimir_CCD() {
            return EPSON_NaoFiscal_Reimprimir_CCD_32();
        }

        /// <summary>
        /// The value string and its int are relayed as they are.
        /// </summary>
        public static int EPSON_NaoFiscal_Sangria(string pszValor, int dwCasasDecimais) {
            return EPSON_NaoFiscal_Sangria_32(pszValor, dwCasasDecimais);
        }

        public static int EPSON_NaoFiscal_Fundo_Troco(string pszValor, int dwCasasDecimais) {
            return EPSON_NaoFiscal_Fundo_Troco_32(pszValor, dwCasasDecimais);
        }

        public static int EPSON_NaoFiscal_Imprimir_Codigo_Barras(
            int dwTipo, int dwAltura,
            int dwLargura, int dwPosicao,
            int dwCaracter, string pszCodigo) {
            return EPSON_NaoFiscal_Imprimir_Codigo_Barras_32(dwTipo, dwAltura, dwLargura, dwPosicao, dwCaracter,
                                                             pszCodigo);
        }

        /// <summary>
        /// The caller's variable becomes the buffer for the non-fiscal subtotal.
        /// </summary>
        public static int EPSON_NaoFiscal_Obter_SubTotal(ref string pszSubTotal) {
            return EPSON_NaoFiscal_Obter_SubTotal_32(ref pszSubTotal);
        }

        #endregion NaoFiscal

        #region RelatorioFiscal

        public static int EPSON_RelatorioFiscal_LeituraX() {
            return EPSON_RelatorioFiscal_LeituraX_32();
        }

        /// <summary>
        /// Only pszCRZ is written back; the other three arguments are one-way.
        /// </summary>
        public static int EPSON_RelatorioFiscal_RZ(string pszData, string pszHora,
                                                   int dwHorarioVerao,
                                                   ref string pszCRZ) {
            return EPSON_RelatorioFiscal_RZ_32(pszData, pszHora, dwHorarioVerao, ref pszCRZ);
        }

        public static int EPSON_RelatorioFiscal_RZEX(int dwHorarioVerao) {
            return EPSON_RelatorioFiscal_RZEX_32(dwHorarioVerao);
        }

        /// <summary>
        /// pszBuffer is forwarded by ref; the other six go by value.
        /// </summary>
        public static int EPSON_RelatorioFiscal_Leitura_MF(string pszInicio, string pszFim,
                                                           int dwTipoImpressao, ref string pszBuffer,
                                                           string pszArquivo, int pdwTamanhoBuffer, int dwTamBuffer) {
            return EPSON_RelatorioFiscal_Leitura_MF_32(pszInicio, pszFim, dwTipoImpressao, ref pszBuffer, pszArquivo,
                                                       pdwTamanhoBuffer, dwTamBuffer);
        }

        public static int EPSON_RelatorioFiscal_Salvar_LeituraX(string pszArquivo) {
            return EPSON_RelatorioFiscal_Salvar_LeituraX_32(pszArquivo);
        }

        public static int EPSON_RelatorioFiscal_Abrir_Jornada() {
            return EPSON_RelatorioFiscal_Abrir_Jornada_32();
        }

        #endregion RelatorioFiscal

        #region Obter

        public static int EPSON_Obter_Hora_Relogio(ref string pszDados) {
            return EPSON_Obter_Hora_Relogio_32(ref pszDados);
        }

        /// <summary>
        /// The bool is forwarded by ref, so the caller's local is updated once the native call
        /// returns.
        /// </summary>
        public static int EPSON_Obter_Estado_Horario_Verao(ref bool bEstado) {
            return EPSON_Obter_Estado_Horario_Verao_32(ref bEstado);
        }

        /// <summary>
        /// Both log outputs are forwarded by ref, and each must be sized by the caller beforehand.
        /// </summary>
        public static int EPSON_Obter_Log_Comandos(ref string pszTabelaLog, ref string pszTamanho) {
            return EPSON_Obter_Log_Comandos_32(ref pszTabelaLog, ref pszTamanho);
        }

        /// <summary>
        /// All four out strings are forwarded by ref in declaration order. Since all are strings,
        /// mixing up their positions would put one reply in another's variable without any compile
        /// error.
        /// </summary>
        public static int EPSON_Obter_Estado_ImpressoraEX(
            ref string szEstadoImpressora,
            ref string szEstadoFiscal,
            ref string szRetornoComando,
            ref string szMsgErro) {
            return
                EPSON_Obter_Estado_ImpressoraEX_32(ref szEstadoImpressora, ref szEstadoFiscal, ref szRetornoComando,
                                                   ref szMsgErro);
        }

        public static int EPSON_Obter_Dados_Jornada(ref string pszDados) {
            return EPSON_Obter_Dados_Jornada_32(ref pszDados);
        }

        public static int EPSON_Obter_Dados_Usuario(ref string pszDadosUsuario) {
            return EPSON_Obter_Dados_Usuario_32(ref pszDadosUsuario);
        }

        public static int EPSON_Obter_Tabela_Aliquotas(ref string pszTabelaAliquotas) {
            return EPSON_Obter_Tabela_Aliquotas_32(ref pszTabelaAliquotas);
        }

        /// <summary>
        /// Three ref strings, each sized on its own by the caller.
        /// </summary>
        public static int EPSON_Obter_Tabela_Aliquotas_Cupom(ref string pszTabelaAliquotas,
                                                             ref string pszTotalICMS, ref string pszTotalISS) {
            return EPSON_Obter_Tabela_Aliquotas_Cupom_32(ref pszTabelaAliquotas, ref pszTotalICMS, ref pszTotalISS);
        }

        public static int EPSON_Obter_Tabela_Pagamentos(ref string pszTabelaPagamentos) {
            return EPSON_Obter_Tabela_Pagamentos_32(ref pszTabelaPagamentos);
        }

        public static int EPSON_Obter_Tabela_NaoFiscais(ref string pszTabelaNaoFiscais) {
            return EPSON_Obter_Tabela_NaoFiscais_32(ref pszTabelaNaoFiscais);
        }

        public static int EPSON_Obter_Tabela_Relatorios_Gerenciais(ref string pszTabelaRelatoriosGerenciais) {
            return EPSON_Obter_Tabela_Relatorios_Gerenciais_32(ref pszTabelaRelatoriosGerenciais);
        }

        /// <summary>
        /// Through EPSON_Obter_Total_ISSQN, each wrapper relays a single caller-sized buffer.
        /// </summary>
        public static int EPSON_Obter_Total_Cancelado(ref string pszTotalCancelado) {
            return EPSON_Obter_Total_Cancelado_32(ref pszTotalCancelado);
        }

        public static int EPSON_Obter_Total_Aliquotas(ref string pszAliquotasTotal) {
            return EPSON_Obter_Total_Aliquotas_32(ref pszAliquotasTotal);
        }

        public static int EPSON_Obter_Total_Bruto(ref string pszVendaBruta) {
            return EPSON_Obter_Total_Bruto_32(ref pszVendaBruta);
        }

        public static int EPSON_Obter_Total_Descontos(ref string pszTotalDescontos) {
            return EPSON_Obter_Total_Descontos_32(ref pszTotalDescontos);
        }

        public static int EPSON_Obter_Total_Acrescimos(ref string pszTotalAcrescimos) {
            return EPSON_Obter_Total_Acrescimos_32(ref pszTotalAcrescimos);
        }

        public static int EPSON_Obter_Total_Troco(ref string pszTotalTroco) {
            return EPSON_Obter_Total_Troco_32(ref pszTotalTroco);
        }

        public static int EPSON_Obter_Venda_Liquida_ICMS(ref string pszTotal) {
            return EPSON_Obter_Venda_Liquida_ICMS_32(ref pszTotal);
        }

        public static int EPSON_Obter_Venda_Liquida_ISSQN(ref string pszTotal) {
            return EPSON_Obter_Venda_Liquida_ISSQN_32(ref pszTotal);
        }

        public static int EPSON_Obter_Total_ICMS(ref string pszTotal) {
            return EPSON_Obter_Total_ICMS_32(ref pszTotal);
        }

        public static int EPSON_Obter_Total_ISSQN(ref string pszTotal) {
            return EPSON_Obter_Total_ISSQN_32(ref pszTotal);
        }

        public static int EPSON_Obter_Dados_Impressora(ref string pszDadosImpressora) {
            return EPSON_Obter_Dados_Impressora_32(ref pszDadosImpressora);
        }

        public static int EPSON_Obter_Cliche_Usuario(ref string pszDadosUsuario) {
            return EPSON_Obter_Cliche_Usuario_32(ref pszDadosUsuario);
        }

        public static int EPSON_Obter_Cliche_UsuarioEX(ref string pszDadosUsuario) {
            return EPSON_Obter_Cliche_UsuarioEX_32(ref pszDadosUsuario);
        }

        public static int EPSON_Obter_Data_Hora_Jornada(ref string pszDataHora) {
            return EPSON_Obter_Data_Hora_Jornada_32(ref pszDataHora);
        }

        /// <summary>
        /// Through EPSON_Obter_Numero_Ultimo_Item, each wrapper relays one pszDados buffer.
        /// </summary>
        public static int EPSON_Obter_Numero_ECF_Loja(ref string pszDados) {
            return EPSON_Obter_Numero_ECF_Loja_32(ref pszDados);
        }

        public static int EPSON_Obter_Simbolo_Moeda(ref string pszDados) {
            return EPSON_Obter_Simbolo_Moeda_32(ref pszDados);
        }

        public static int EPSON_Obter_Casas_Decimais(ref string pszDados) {
            return EPSON_Obter_Casas_Decimais_32(ref pszDados);
        }

        public static int EPSON_Obter_Desconto_Iss(ref string pszDados) {
            return EPSON_Obter_Desconto_Iss_32(ref pszDados);
        }

        public static int EPSON_Obter_Contadores(ref string pszDados) {
            return EPSON_Obter_Contadores_32(ref pszDados);
        }

        public static int EPSON_Obter_GT(ref string pszDados) {
            return EPSON_Obter_GT_32(ref pszDados);
        }

        public static int EPSON_Obter_Linhas_Impressas(ref string pszDados) {
            return EPSON_Obter_Linhas_Impressas_32(ref pszDados);
        }

        public static int EPSON_Obter_Linhas_Impressas_RG(ref string pszDados) {
            return EPSON_Obter_Linhas_Impressas_RG_32(ref pszDados);
        }

        public static int EPSON_Obter_Linhas_Impressas_CCD(ref string pszDados) {
            return EPSON_Obter_Linhas_Impressas_CCD_32(ref pszDados);
        }

        public static int EPSON_Obter_Caracteres_Linha(ref string pszDados) {
            return EPSON_Obter_Caracteres_Linha_32(ref pszDados);
        }

        public static int EPSON_Obter_Operador(ref string pszDados) {
            return EPSON_Obter_Operador_32(ref pszDados);
        }

        public static int EPSON_Obter_Numero_Ultimo_Item(ref string pszDados) {
            return EPSON_Obter_Numero_Ultimo_Item_32(ref pszDados);
        }

        /// <summary>
        /// pszNumeroItem is passed by value, and only pszDadosItem is updated.
        /// </summary>
        public static int EPSON_Obter_Informacao_Item(string pszNumeroItem, ref string pszDadosItem) {
            return EPSON_Obter_Informacao_Item_32(pszNumeroItem, ref pszDadosItem);
        }

        public static int EPSON_Obter_Estado_Cupom(ref string pszEstado) {
            return EPSON_Obter_Estado_Cupom_32(ref pszEstado);
        }

        public static int EPSON_Obter_Informacao_Ultimo_Documento(ref string pszInfo) {
            return EPSON_Obter_Informacao_Ultimo_Documento_32(ref pszInfo);
        }

        /// <summary>
        /// The ref bool comes back normalized: any nonzero native value reads as true.
        /// </summary>
        public static int EPSON_Obter_Estado_Corte_Papel(ref bool bHabilitado) {
            return EPSON_Obter_Estado_Corte_Papel_32(ref bHabilitado);
        }

        public static int EPSON_Obter_Linhas_Impressas_Vendas(ref string pszLinhasImpressas) {
            return EPSON_Obter_Linhas_Impressas_Vendas_32(ref pszLinhasImpressas);
        }

        public static int EPSON_Obter_Linhas_Impressas_Pagamentos(ref string pszLinhasImpressas) {
            return EPSON_Obter_Linhas_Impressas_Pagamentos_32(ref pszLinhasImpressas);
        }

        public static int EPSON_Obter_Total_Itens_Vendidos(ref string pszItens) {
            return EPSON_Obter_Total_Itens_Vendidos_32(ref pszItens);
        }

        public static int EPSON_Obter_Estado_Memoria_Fiscal(ref string pszEstado) {
            return EPSON_Obter_Estado_Memoria_Fiscal_32(ref pszEstado);
        }

        public static int EPSON_Obter_Estado_MFD(ref string pszEstado) {
            return EPSON_Obter_Estado_MFD_32(ref pszEstado);
        }

        public static int EPSON_Obter_Total_Leituras_X_Impressas(ref string pszLeituras) {
            return EPSON_Obter_Total_Leituras_X_Impressas_32(ref pszLeituras);
        }

        /// <summary>
        /// Both buffers are filled by the same native call.
        /// </summary>
        public static int EPSON_Obter_Venda_Bruta(ref string pszBrutAmount, ref string pszLastBrutAmount) {
            return EPSON_Obter_Venda_Bruta_32(ref pszBrutAmount, ref pszLastBrutAmount);
        }

        /// <summary>
        /// The code must be given as text; the message comes back in the pre-sized second argument.
        /// </summary>
        public static int EPSON_Obter_Mensagem_Erro(string pszCodigoErro, ref string pszMensagemErro) {
            return EPSON_Obter_Mensagem_Erro_32(pszCodigoErro, ref pszMensagemErro);
        }

        /// <summary>
        /// All seven arguments are inputs; only the int comes back.
        /// </summary>
        public static int EPSON_Obter_Dados_MF_MFD(
            string pszInicio, string pszFinal, int dwTipoEntrada,
            int dwEspelhos, int dwAtoCotepe, int dwSintegra, string pszArquivoSaida) {
            return EPSON_Obter_Dados_MF_MFD_32(pszInicio, pszFinal, dwTipoEntrada, dwEspelhos, dwAtoCotepe, dwSintegra,
                                               pszArquivoSaida);
        }

        public static int EPSON_Obter_Dados_Arquivos_MF_MFD(
            string pszInicio, string pszFim, int dwTipoEntrada,
            int dwEspelhos, int dwAtoCOTEPE, int dwSintegra,
            string pszArquivoSaida, string pszArquivoMF, string pszArquivoMFD) {
            return EPSON_Obter_Dados_Arquivos_MF_MFD_32(pszInicio, pszFim, dwTipoEntrada, dwEspelhos, dwAtoCOTEPE,
                                                        dwSintegra,
                                                        pszArquivoSaida, pszArquivoMF, pszArquivoMFD);
        }

        /// <summary>
        /// pszProgresso reaches the caller only when the call completes, so it cannot be polled
        /// during the export.
        /// </summary>
        public static int EPSON_Obter_Dados_MF_MFD_Progresso(
            string pszInicio, string pszFim, int dwTipoEntrada,
            int dwEspelhos, int dwAtoCOTEPE, int dwSintegra,
            string pszArquivoSaida, ref string pszProgresso) {
            return EPSON_Obter_Dados_MF_MFD_Progresso_32(pszInicio, pszFim, dwTipoEntrada, dwEspelhos, dwAtoCOTEPE,
                                                         dwSintegra,
                                                         pszArquivoSaida, ref pszProgresso);
        }

        public static int EPSON_Obter_Versao_DLL(ref string pszVersao) {
            return EPSON_Obter_Versao_DLL_32(ref pszVersao);
        }

        /// <summary>
        /// Two inputs and one ref buffer, forwarded in that order.
        /// </summary>
        public static int EPSON_Obter_Total_JornadaEX(string pszOption,
                                                      string pszZnumber, ref string pszData) {
            return EPSON_Obter_Total_JornadaEX_32(pszOption, pszZnumber, ref pszData);
        }

        public static int EPSON_Obter_Dados_Ultima_RZ(ref string pszLastRZData) {
            return EPSON_Obter_Dados_Ultima_RZ_32(ref pszLastRZData);
        }

        public static int EPSON_Obter_AtoCOTEPE_SeparadoEX(
            string pszFileName,
            int dwOption) {
            return EPSON_Obter_AtoCOTEPE_SeparadoEX_32(pszFileName, dwOption);
        }

        public static int EPSON_Obter_Arquivos_Binarios(
            string pszInicio,
            string pszFinal,
            int dwTipoEntrada,
            string pszArquivoMF,
            string pszArquivoMFD) {
            return EPSON_Obter_Arquivos_Binarios_32(pszInicio, pszFinal, dwTipoEntrada, pszArquivoMF,
                                                    pszArquivoMFD);
        }

        public static int EPSON_Obter_Arquivo_Binario_MF(
            string pszArquivo) {
            return EPSON_Obter_Arquivo_Binario_MF_32(pszArquivo);
        }

        public static int EPSON_Obter_Arquivo_Binario_MFD(
            string pszFileName) {
            return EPSON_Obter_Arquivo_Binario_MFD_32(pszFileName);
        }

        /// <summary>
        /// Three ref buffers, forwarded in the extern's order.
        /// </summary>
        public static int EPSON_Obter_Versao_SWBasicoEX(ref string pszVersion,
                                                        ref string pszDate, ref string pzsTime) {
            return EPSON_Obter_Versao_SWBasicoEX_32(ref pszVersion, ref pszDate, ref pzsTime);
        }

        public static int EPSON_Obter_Codigo_Nacional_ECF(ref string pszCodigo, ref string pszNomeArquivo) {
            return EPSON_Obter_Codigo_Nacional_ECF_32(ref pszCodigo, ref pszNomeArquivo);
        }

        public static int EPSON_Obter_Numero_Usuario(ref string pszNumeroUsuario) {
            return EPSON_Obter_Numero_Usuario_32(ref pszNumeroUsuario);
        }

        public static int EPSON_Obter_Arredonda_Trunca_Fabricacao(ref string pszIsRound,
                                                                  ref string pszIsOwn) {
            return EPSON_Obter_Arredonda_Trunca_Fabricacao_32(ref pszIsRound, ref pszIsOwn);
        }

        public static int EPSON_Obter_Estado_ReducaoZ_Automatica(ref bool bHabilitado) {
            return EPSON_Obter_Estado_ReducaoZ_Automatica_32(ref bHabilitado);
        }

        public static int EPSON_Obter_Valores_Cupom(ref string pszDados) {
            return EPSON_Obter_Valores_Cupom_32(ref pszDados);
        }

        #endregion Obter

        #region Config

        /// <summary>
        /// The rate text and BOOL flag are relayed unchanged.
        /// </summary>
        public static int EPSON_Config_Aliquota(string pszTaxa, bool bTipoISS) {
            return EPSON_Config_Aliquota_32(pszTaxa, bTipoISS);
        }

        public static int EPSON_Config_Relatorio_Gerencial(string pszReportDescription) {
            return EPSON_Config_Relatorio_Gerencial_32(pszReportDescription);
        }

        public static int EPSON_Config_Forma_Pagamento(bool bVinculado, string pszNumeroMeio,
                                                       string pszDescricao) {
            return EPSON_Config_Forma_Pagamento_32(bVinculado, pszNumeroMeio, pszDescricao);
        }

        public static int EPSON_Config_Forma_PagamentoEX(bool bVinculado, string pszDescricao) {
            return EPSON_Config_Forma_PagamentoEX_32(bVinculado, pszDescricao);
        }

        /// <summary>
        /// pdwNumeroTotalizador is forwarded by ref, so the caller's int holds the native value
        /// after the call.
        /// </summary>
        public static int EPSON_Config_Totalizador_NaoFiscal(string pszDescricao,
                                                             ref int pdwNumeroTotalizador) {
            return EPSON_Config_Totalizador_NaoFiscal_32(pszDescricao, ref pdwNumeroTotalizador);
        }

        public static int EPSON_Config_Horario_Verao() {
            return EPSON_Config_Horario_Verao_32();
        }

        public static int EPSON_Config_Espaco_Entre_Documentos(string pszLinhas) {
            return EPSON_Config_Espaco_Entre_Documentos_32(pszLinhas);
        }

        public static int EPSON_Config_Espaco_Entre_Linhas(string pszEspacos) {
            return EPSON_Config_Espaco_Entre_Linhas_32(pszEspacos);
        }

        public static int EPSON_Config_Habilita_Logotipo(bool bHabilita) {
            return EPSON_Config_Habilita_Logotipo_32(bHabilita);
        }

        /// <summary>
        /// dwTamDados is relayed as given; nothing here measures pszDados to check it.
        /// </summary>
        public static int EPSON_Config_Logotipo(string pszDados, int dwTamDados, string pszLinha) {
            return EPSON_Config_Logotipo_32(pszDados, dwTamDados, pszLinha);
        }

        public static int EPSON_Config_Operador(string pszDados) {
            return EPSON_Config_Operador_32(pszDados);
        }

        public static int EPSON_Config_OperadorEX(string pszDados, int dwReport) {
            return EPSON_Config_OperadorEX_32(pszDados, dwReport);
        }

        public static int EPSON_Config_Corte_Papel(bool bHabilitado) {
            return EPSON_Config_Corte_Papel_32(bHabilitado);
        }

        public static int EPSON_Config_Serial_Impressora(string pszVelocidade) {
            return EPSON_Config_Serial_Impressora_32(pszVelocidade);
        }

        /// <summary>
        /// All eleven strings are forwarded positionally.
        /// </summary>
        public static int EPSON_Config_Dados_Sintegra(string pszRazaoSocial, string pszLogradouro,
                                                      string pszNumero, string pszComplemento,
                                                      string pszBairro, string pszMunicipio, string pszCEP,
                                                      string pszUF, string pszFax, string pszFone,
                                                      string pszNomeContato) {
            return EPSON_Config_Dados_Sintegra_32(pszRazaoSocial, pszLogradouro, pszNumero, pszComplemento, pszBairro,
                                                  pszMunicipio, pszCEP, pszUF,
                                                  pszFax, pszFone, pszNomeContato);
        }

        public static int EPSON_Config_Dados_SPED(string CFOP, string AliqPis, string AliqCofins,
                                                  string CodObsLancFisc, string UF) {
            return EPSON_Config_Dados_SPED_32(CFOP, AliqPis, AliqCofins, CodObsLancFisc, UF);
        }

        /// <summary>
        /// The int is relayed without any check against allowed values.
        /// </summary>
        public static int EPSON_Config_Habilita_CAT52_Auto(int dwAction) {
            return EPSON_Config_Habilita_CAT52_Auto_32(dwAction);
        }

        public static int EPSON_Config_Habilita_RJSSER16_Auto(int dwAction) {
            return EPSON_Config_Habilita_RJSSER16_Auto_32(dwAction);
        }

        public static int EPSON_Config_Habilita_Mensagem_Cupom_Mania(int dwAction) {
            return EPSON_Config_Habilita_Mensagem_Cupom_Mania_32(dwAction);
        }

        public static int EPSON_Config_Habilita_Mensagem_Minas_Legal(int dwAction) {
            return EPSON_Config_Habilita_Mensagem_Minas_Legal_32(dwAction);
        }

        public static int EPSON_Config_Habilita_PAFECF_Auto(int dwAction) {
            return EPSON_Config_Habilita_PAFECF_Auto_32(dwAction);
        }

        /// <summary>
        /// Eight in-only strings, forwarded positionally.
        /// </summary>
        public static int EPSON_Config_Dados_PAFECF(string pszDeveloperCNPJ,
                                                    string pszDeveloperIE, string pszDeveloperIM,
                                                    string pszDeveloperName, string pszPAFName,
                                                    string pszPAFVersion, string pszPAFMD5,
                                                    string pszERVersion) {
            return EPSON_Config_Dados_PAFECF_32(pszDeveloperCNPJ, pszDeveloperIE, pszDeveloperIM, pszDeveloperName,
                                                pszPAFName, pszPAFVersion, pszPAFMD5,
                                                pszERVersion);
        }

        public static int EPSON_Config_Mensagem_Aplicacao(string pszLinha01, string pszLinha02) {
            return EPSON_Config_Mensagem_Aplicacao_32(pszLinha01, pszLinha02);
        }

        public static int EPSON_Config_Mensagem_Aplicacao_Auto(string pszLinha01, string pszLinha02) {
            return EPSON_Config_Mensagem_Aplicacao_Auto_32(pszLinha01, pszLinha02);
        }

        public static int EPSON_Config_Habilita_Sintegra_Auto(int dwAction) {
            return EPSON_Config_Habilita_Sintegra_Auto_32(dwAction);
        }

        public static int EPSON_Config_Habilita_EAD(bool bHabilita) {
            return EPSON_Config_Habilita_EAD_32(bHabilita);
        }

        /// <summary>
        /// The BOOL flag is relayed unchanged.
        /// </summary>
        public static int EPSON_Config_ReducaoZ_Automatica(bool bHabilita) {
            return EPSON_Config_ReducaoZ_Automatica_32(bHabilita);
        }

        #endregion Config

        #region Cheque

        public static int EPSON_Cheque_Configurar_Moeda(string pszSingular, string pszPlural) {
            return EPSON_Cheque_Configurar_Moeda_32(pszSingular, pszPlural);
        }

        public static int EPSON_Cheque_Configurar_Parametros1(
            string pszNumeroRegistro, string pszValorX, string pszValorY, string pszDescricao1X,
            string pszDescricao1Y, string pszDescricao2X,
            string pszDescricao2Y) {
            return EPSON_Cheque_Configurar_Parametros1_32(pszNumeroRegistro, pszValorX, pszValorY, pszDescricao1X,
                                                          pszDescricao1Y, pszDescricao2X,
                                                          pszDescricao2Y);
        }

        public static int EPSON_Cheque_Configurar_Parametros2(
            string pszNumeroRegistro, string pszValorX,
            string pszValorY, string pszDescricao1X,
            string pszDescricao1Y, string pszDescricao2X,
            string pszDescricao2Y) {
            return EPSON_Cheque_Configurar_Parametros2_32(pszNumeroRegistro, pszValorX, pszValorY, pszDescricao1X,
                                                          pszDescricao1Y, pszDescricao2X,
                                                          pszDescricao2Y);
        }

        /// <summary>
        /// The seven arguments are forwarded to the non-EX cheque export.
        /// </summary>
        public static int EPSON_Cheque_Imprimir(
            string pszNumeroRegistro, string pszValor,
            int dwCasasDecimais, string pszPara,
            string pszCidade, string pszDados, string pszTexto) {
            return EPSON_Cheque_Imprimir_32(pszNumeroRegistro, pszValor, dwCasasDecimais, pszPara, pszCidade, pszDados,
                                            pszTexto);
        }

        public static int EPSON_Cheque_ImprimirEX(string pszNumeroRegistro, string pszValor,
                                                  int dwCasasDecimais, string pszPara, string pszCidade,
                                                  string pszDados, string pszTexto) {
            return EPSON_Cheque_ImprimirEX_32(pszNumeroRegistro, pszValor, dwCasasDecimais, pszPara, pszCidade, pszDados,
                                              pszTexto);
        }

        public static int EPSON_Cheque_Preparar_Endosso() {
            return EPSON_Cheque_Preparar_Endosso_32();
        }

        public static int EPSON_Cheque_Endosso_Estacao(string pszToX, string pszToY, int dwHorizontal) {
            return EPSON_Cheque_Endosso_Estacao_32(pszToX, pszToY, dwHorizontal);
        }

        public static int EPSON_Cheque_Imprimir_Endosso(string pszLinhaTexto) {
            return EPSON_Cheque_Imprimir_Endosso_32(pszLinhaTexto);
        }

        public static int EPSON_Cheque_Cancelar_Impressao() {
            return EPSON_Cheque_Cancelar_Impressao_32();
        }

        public static int EPSON_Cheque_Endosso_EstacaoEX(string pszToX, string pszToY,
                                                         int dwHorizontal, string pszText) {
            return EPSON_Cheque_Endosso_EstacaoEX_32(pszToX, pszToY, dwHorizontal, pszText);
        }

        /// <summary>
        /// bEject is forwarded as a 4-byte BOOL after the text.
        /// </summary>
        public static int EPSON_Cheque_Endosso_EstacaoCFG(string pszToX, string pszToY,
                                                          int dwHorizontal, string pszText, bool bEject) {
            return EPSON_Cheque_Endosso_EstacaoCFG_32(pszToX, pszToY, dwHorizontal, pszText, bEject);
        }

        /// <summary>
        /// pszMICR is the caller-sized buffer for the reply.
        /// </summary>
        public static int EPSON_Cheque_Ler_MICR(ref string pszMICR) {
            return EPSON_Cheque_Ler_MICR_32(ref pszMICR);
        }

        #endregion Cheque

        #region Impressora

        public static int EPSON_Impressora_Abrir_Gaveta() {
            return EPSON_Impressora_Abrir_Gaveta_32();
        }

        public static int EPSON_Impressora_Cortar_Papel() {
            return EPSON_Impressora_Cortar_Papel_32();
        }

        /// <summary>
        /// dwLines is forwarded without any range check.
        /// </summary>
        public static int EPSON_Impressora_Avancar_Papel(int dwLines) {
            return EPSON_Impressora_Avancar_Papel_32(dwLines);
        }

        #endregion Impressora

        #region Autenticacao

        /// <summary>
        /// A single in-only string relayed to the export.
        /// </summary>
        public static int EPSON_Autenticar_Imprimir(string pszMensagem) {
            return EPSON_Autenticar_Imprimir_32(pszMensagem);
        }

        public static int EPSON_Autenticar_Reimprimir() {
            return EPSON_Autenticar_Reimprimir_32();
        }

        #endregion Autenticacao

        #region Display

        public static int EPSON_Display_Enviar_Texto(string pszTexto) {
            return EPSON_Display_Enviar_Texto_32(pszTexto);
        }

        /// <summary>
        /// The three ints are relayed in the same order.
        /// </summary>
        public static int EPSON_Display_Cursor(int dwAcao, int dwColuna, int dwLinha) {
            return EPSON_Display_Cursor_32(dwAcao, dwColuna, dwLinha);
        }

        public static int EPSON_Display_Apagar_Texto(int dwLinha) {
            return EPSON_Display_Apagar_Texto_32(dwLinha);
        }

        public static int EPSON_Display_Configurar(int dwBrilho, int dwLampejo, int dwRolagem) {
            return EPSON_Display_Configurar_32(dwBrilho, dwLampejo, dwRolagem);
        }

        public static int EPSON_Display_Inicializar(int dwAcao) {
            return EPSON_Display_Inicializar_32(dwAcao);
        }

        #endregion Display

        #region Sys

        /// <summary>
        /// The handle is relayed as a raw value with no validation.
        /// </summary>
        public static int EPSON_Sys_Informar_Handle_Janela(IntPtr hHandle) {
            return EPSON_Sys_Informar_Handle_Janela_32(hHandle);
        }

        public static int EPSON_Sys_Atualizar_Janela() {
            return EPSON_Sys_Atualizar_Janela_32();
        }

        /// <summary>
        /// The calling thread blocks inside the native call for however long it runs; this wrapper
        /// adds no timeout of its own.
        /// </summary>
        public static int EPSON_Sys_Aguardar_Arquivo(string pszArquivo, int dwTimeout,
                                                     bool bBloqueiaEntradas, bool bSincrono) {
            return EPSON_Sys_Aguardar_Arquivo_32(pszArquivo, dwTimeout, bBloqueiaEntradas, bSincrono);
        }

        public static int EPSON_Sys_Bloquear_Entradas(bool bBloqueiaEntradas) {
            return EPSON_Sys_Bloquear_Entradas_32(bBloqueiaEntradas);
        }

        /// <summary>
        /// The last forwarder: a path and an int, relayed unchanged.
        /// </summary>
        public static int EPSON_Sys_Log(string pszPath, int dwAction) {
            return EPSON_Sys_Log_32(pszPath, dwAction);
        }

        #endregion Sys

        #endregion Métodos
    }
}
