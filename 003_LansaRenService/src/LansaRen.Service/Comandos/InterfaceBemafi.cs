/*
 * Loads a native library from one fixed absolute path and exposes the functions it exports as
 * public static methods that share the export names. Most exports appear twice. A private extern
 * with an _32 suffix carries the marshalling attributes, and a public wrapper forwards its
 * arguments in the same order and returns the native int unchanged. Inputs cross as ANSI strings
 * or 32-bit ints by value. Outputs come back through strings marked VBByRefStr, which the native
 * side writes into a buffer sized from the caller's string, or through ref and out ints. No state
 * is kept between calls, so any required sequence of operations and the meaning of each returned
 * code are left to callers and the native library.
 */
using System.Runtime.InteropServices;

namespace LansaRen.Service.Comandos
{
    /// <summary>
    /// The class has no instance members and no fields besides the path constant, so an instance
    /// would give nothing beyond the static methods. Nothing here locks or serialises calls. Calls
    /// made from several threads reach the native library in whatever order they arrive, and any
    /// ordering is up to the callers.
    /// </summary>
    public class InterfaceBemafi
    {
        #region constantes

        /// <summary>
        /// Attribute arguments must be compile-time constants, so the library location is a const
        /// and cannot be read from a setting at run time. The runtime loads the file on the first
        /// call to any import below, not when the class is first touched. If the file is absent,
        /// that first call throws DllNotFoundException. If an export named in an EntryPoint is
        /// missing from the file, the call to that import throws EntryPointNotFoundException.
        /// </summary>
        private const string Patch = "C:/RenviDor/DLLs/BemaFI32.dll";

        #endregion

        #region Imports das dlls

        /// <summary>
        /// Each import binds a private _32 method to the export named in EntryPoint, so the managed
        /// name can differ from the export name without breaking the binding. StdCall means the
        /// callee removes its own arguments from the stack; in a 64-bit process the setting is
        /// ignored because x64 has one convention. With no CharSet given, string arguments use the
        /// default ANSI marshalling and arrive as null-terminated char pointers.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AlteraSimboloMoeda", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AlteraSimboloMoeda_32(string SimboloMoeda);

        /// <summary>
        /// A string and an int passed by value. The int crosses as a 32-bit signed value. The
        /// string crosses as a temporary ANSI copy, so anything the native side writes into it is
        /// not copied back to the caller.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaAliquota", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaAliquota_32(string Aliquota, int ICMS_ISS);

        /// <summary>
        /// The index comes first and the text second. Arguments are matched by position, not by
        /// name, so reordering the parameters here would still compile but would hand the export
        /// its values in the wrong slots.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_NomeiaDepartamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NomeiaDepartamento_32(int Indice, string Departamento);

        /// <summary>
        /// Same int-then-string shape as the import above. A null managed string reaches the native
        /// side as a null pointer rather than as an empty string.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms_32(int Indice, string Totalizador);

        /// <summary>
        /// A single int passed by value. No range check happens here, so zero, negative or very
        /// large counts reach the library exactly as given.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LinhasEntreCupons", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LinhasEntreCupons_32(int Linhas);

        /// <summary>
        /// Another single by-value int. This declaration fixes only its width and sign (32 bits,
        /// signed), not any unit or range.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EspacoEntreLinhas", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EspacoEntreLinhas_32(int Dots);

        /// <summary>
        /// Same one-int shape as the two imports above. Any limits on the value are applied, if at
        /// all, on the native side.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ForcaImpactoAgulhas", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ForcaImpactoAgulhas_32(int ForcaImpacto);

        /// <summary>
        /// Parameterless imports like this one still return the native int, and that status is the
        /// caller's only evidence of what happened.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaHorarioVerao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaHorarioVerao_32();

        /// <summary>
        /// Takes no arguments, like the import below it. The two differ only in the export they
        /// bind to.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaArredondamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaArredondamento_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaTruncamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaTruncamento_32();

        /// <summary>
        /// A by-value string: the marshaller allocates an ANSI buffer, passes its address, and
        /// frees it when the call returns. The native side must therefore not keep the pointer
        /// after it returns.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreCupom_32(string CGC_CPF);

        /// <summary>
        /// Nine arguments: eight strings and one int. Quantity, unit value and discount cross as
        /// text, so their digits, padding and decimal separator are whatever the caller builds. For
        /// example, 1.5 formatted under a culture that uses a comma arrives as "1,5". CasasDecimais
        /// is the only value passed as a number.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VendeItem", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VendeItem_32(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto);

        /// <summary>
        /// All nine arguments are strings, including IndiceDepartamento, whereas NomeiaDepartamento
        /// above takes its index as an int. Callers must therefore format the index as text for
        /// this export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VendeItemDepartamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VendeItemDepartamento_32(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida);

        /// <summary>
        /// Takes no arguments, so whatever it acts on is determined by state held on the native
        /// side. This class records nothing about earlier calls.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaItemAnterior", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaItemAnterior_32();

        /// <summary>
        /// The item number is passed as text, not as an int, so the caller chooses its formatting
        /// (padding, leading zeros).
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaItemGenerico", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaItemGenerico_32(string NumeroItem);

        /// <summary>
        /// No arguments; as with the import two entries up, what it affects depends only on
        /// native-side state.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaCupom_32();

        /// <summary>
        /// Two in-only strings, payment form first and message second.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaCupomResumido", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaCupomResumido_32(string FormaPagamento, string Mensagem);

        /// <summary>
        /// Six in-only strings. Amounts and the add-on/discount selector all cross as text in this
        /// fixed order.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaCupom_32(string FormaPagamento, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorPago, string Mensagem);

        /// <summary>
        /// This class does not remember which of IniciaFechamentoCupom, EfetuaFormaPagamento and
        /// TerminaFechamentoCupom has already been called. Any order the library needs among them
        /// is the caller's job, and an out-of-order call shows up only in the returned status.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_IniciaFechamentoCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_IniciaFechamentoCupom_32(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// Two in-only strings, the form and its value. A call of this kind can be repeated with
        /// different forms; each call is independent here.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EfetuaFormaPagamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EfetuaFormaPagamento_32(string FormaPagamento, string ValorFormaPagamento);

        /// <summary>
        /// The same two strings as the import above, plus a third description string passed last.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EfetuaFormaPagamentoDescricaoForma", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EfetuaFormaPagamentoDescricaoForma_32(string FormaPagamento, string ValorFormaPagamento, string Descricao);

        /// <summary>
        /// One in-only message string. An empty managed string is sent as a pointer to a lone
        /// terminator, which is not the same as passing null.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_TerminaFechamentoCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TerminaFechamentoCupom_32(string Mensagem);

        /// <summary>
        /// Three in-only strings. Source form, destination form and amount must be given in that
        /// order.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EstornoFormasPagamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EstornoFormasPagamento_32(string FormaOrigem, string FormaDestino, string Valor);

        /// <summary>
        /// Single in-only text argument. Any length limit is not checked here, so over-long text
        /// reaches the native side unchanged.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AumentaDescricaoItem", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AumentaDescricaoItem_32(string Descricao);

        /// <summary>
        /// Single in-only string, marshalled the same way as the description in the import above.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_UsaUnidadeMedida", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_UsaUnidadeMedida_32(string UnidadeMedida);

        /// <summary>
        /// LeituraX and LeituraXSerial, the next import, have identical empty signatures and are
        /// told apart only by their EntryPoint.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraX", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraX_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraXSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraXSerial_32();

        /// <summary>
        /// Two in-only strings, Data then Hora. Their text format is left entirely to the caller.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ReducaoZ", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ReducaoZ_32(string Data, string Hora);

        /// <summary>
        /// One text argument per call. The following import takes no arguments and is declared
        /// separately.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_RelatorioGerencial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RelatorioGerencial_32(string Texto);

        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaRelatorioGerencial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaRelatorioGerencial_32();

        /// <summary>
        /// Takes two strings for the start and end of a range. The next three imports share this
        /// two-string shape; only the export and the kind of bounds differ.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalData", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalData_32(string DataInicial, string DataFinal);

        /// <summary>
        /// Bounds are passed as text, not ints, so a caller holding numeric counters must convert
        /// them before calling.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalReducao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalReducao_32(string ReducaoInicial, string ReducaoFinal);

        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialData", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialData_32(string DataInicial, string DataFinal);

        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialReducao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducao_32(string ReducaoInicial, string ReducaoFinal);

        /// <summary>
        /// Three in-only strings: totaliser index, value and payment form, in that order.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_RecebimentoNaoFiscal", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RecebimentoNaoFiscal_32(string IndiceTotalizador, string Valor, string FormaPagamento);

        /// <summary>
        /// Three in-only strings. The coupon number travels as text like the other numeric values
        /// in this file.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreComprovanteNaoFiscalVinculado", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculado_32(string FormaPagamento, string Valor, string NumeroCupom);

        /// <summary>
        /// One text argument, marshalled read-only like the other by-value strings.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_UsaComprovanteNaoFiscalVinculado", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_UsaComprovanteNaoFiscalVinculado_32(string Texto);

        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaComprovanteNaoFiscalVinculado", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaComprovanteNaoFiscalVinculado_32();

        /// <summary>
        /// Single amount string. The next import takes the same amount plus a payment form.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_Sangria", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Sangria_32(string Valor);

        [DllImport(Patch, EntryPoint = "Bematech_FI_Suprimento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Suprimento_32(string Valor, string FormaPagamento);

        /// <summary>
        /// The first import that returns text. VBByRefStr passes the string by reference as a
        /// writable ANSI buffer sized from the string the caller supplies. After the call, the
        /// managed variable holds what the native side wrote, so the caller must pre-fill it to at
        /// least the expected reply length.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_Acrescimos", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Acrescimos_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorAcrescimos);

        /// <summary>
        /// Same single-buffer output shape as the import above. The returned value arrives as text,
        /// not as a number.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_Cancelamentos", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Cancelamentos_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorCancelamentos);

        /// <summary>
        /// Two output buffers, each sized from its own argument and each written back after the
        /// call. A caller must size both, not just the first.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CGC_IE", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CGC_IE_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string CGC, [MarshalAs(UnmanagedType.VBByRefStr)] ref string IE);

        /// <summary>
        /// One output buffer. A longer expected reply needs a longer pre-filled string.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ClicheProprietario", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ClicheProprietario_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Cliche);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorBilhetePassagem", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorBilhetePassagem_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ContadorPassagem);

        /// <summary>
        /// Output buffer only. The import carries no input argument to select which counters are
        /// returned.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadoresTotalizadoresNaoFiscais", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadoresTotalizadoresNaoFiscais_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Contadores);

        /// <summary>
        /// One output buffer whose whole content comes from the native side.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DadosUltimaReducao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DadosUltimaReducao_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string DadosReducao);

        /// <summary>
        /// Date and time come back in two separate buffers, in the order Data then Hora.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DataHoraImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DataHoraImpressora_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Data, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Hora);

        /// <summary>
        /// Same two-buffer shape as the import above, bound to a different export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DataHoraReducao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DataHoraReducao_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Data, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Hora);

        /// <summary>
        /// Single output buffer, for one returned value only.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DataMovimento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DataMovimento_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Data);

        [DllImport(Patch, EntryPoint = "Bematech_FI_Descontos", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Descontos_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorDescontos);

        /// <summary>
        /// A ref int: the caller's current value is passed in through a pointer, and whatever the
        /// native side stores there is copied back. Unlike the string outputs, the returned size is
        /// fixed at 32 bits, so no pre-sizing is needed.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FlagsFiscais", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FlagsFiscais_32(ref int Flag);

        /// <summary>
        /// Output buffer returning a total as text. Any parsing into a number is left to the
        /// caller.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_GrandeTotal", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_GrandeTotal_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string GrandeTotal);

        [DllImport(Patch, EntryPoint = "Bematech_FI_MinutosLigada", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MinutosLigada_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Minutos);

        /// <summary>
        /// Output buffer for a descriptive value.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ModeloImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ModeloImpressora_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Modelo);

        [DllImport(Patch, EntryPoint = "Bematech_FI_MinutosImprimindo", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MinutosImprimindo_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Minutos);

        /// <summary>
        /// Returns its count through a ref int rather than a string buffer, unlike the time
        /// counters around it.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_MonitoramentoPapel", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MonitoramentoPapel_32(ref int Linhas);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroCaixa", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroCaixa_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCaixa);

        /// <summary>
        /// Output buffer. The numeric result is delivered as text and must be parsed by the caller
        /// if needed.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroCupom_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCupom);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroCuponsCancelados", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroCuponsCancelados_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCancelamentos);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroIntervencoes", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroIntervencoes_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroIntervencoes);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroLoja", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroLoja_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroLoja);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroOperacoesNaoFiscais", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroOperacoesNaoFiscais_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroOperacoes);

        /// <summary>
        /// Output buffer, same shape as the counter imports around it.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroReducoes", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroReducoes_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroReducoes);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroSerie", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroSerie_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerie);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroSubstituicoesProprietario", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroSubstituicoesProprietario_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSubstituicoes);

        /// <summary>
        /// One output buffer that can carry several values in one string. How they are laid out is
        /// decided by the native side.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_RetornoAliquotas", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RetornoAliquotas_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Aliquotas);

        [DllImport(Patch, EntryPoint = "Bematech_FI_SimboloMoeda", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_SimboloMoeda_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string SimboloMoeda);

        /// <summary>
        /// Output buffer. Calls before and after other operations return whatever the native side
        /// currently holds; nothing is cached here.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_SubTotal", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_SubTotal_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string SubTotal);

        [DllImport(Patch, EntryPoint = "Bematech_FI_UltimoItemVendido", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_UltimoItemVendido_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroItem);

        /// <summary>
        /// Mixed directions: Forma is an in-only string and ValorForma is the VBByRefStr buffer
        /// that receives the reply.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ValorFormaPagamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ValorFormaPagamento_32(string Forma, [MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorForma);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ValorPagoUltimoCupom", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ValorPagoUltimoCupom_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorCupom);

        /// <summary>
        /// Same in-then-out shape as ValorFormaPagamento. The first string selects and the second
        /// receives.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ValorTotalizadorNaoFiscal", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ValorTotalizadorNaoFiscal_32(string Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorTotalizador);

        /// <summary>
        /// Flag-style results here are returned as text in a buffer, not as ints. Callers compare
        /// characters, not numbers.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaAliquotasIss", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaAliquotasIss_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Flag);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaEpromConectada", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaEpromConectada_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Flag);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaDepartamentos", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaDepartamentos_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Departamentos);

        /// <summary>
        /// Three ref ints, each copied back after the call. ACK, ST1 and ST2 are positional, so
        /// their order must match the export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaEstadoImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaEstadoImpressora_32(ref int ACK, ref int ST1, ref int ST2);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaFormasPagamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaFormasPagamento_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Formas);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaIndiceAliquotasIss", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaIndiceAliquotasIss_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Flag);

        /// <summary>
        /// Output buffer for a mode value, returned as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaModoOperacao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaModoOperacao_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Modo);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaRecebimentoNaoFiscal", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaRecebimentoNaoFiscal_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Recebimentos);

        /// <summary>
        /// Returns its value through a ref int, so the caller's variable is both input and output.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTipoImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTipoImpressora_32(ref int TipoImpressora);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTotalizadoresNaoFiscais", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTotalizadoresNaoFiscais_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTotalizadoresParciais", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTotalizadoresParciais_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

        /// <summary>
        /// Output buffer for a flag. The same flag concept is passed in as an int by no import in
        /// this file.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTruncamento", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTruncamento_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Flag);

        /// <summary>
        /// Output buffer. The reply length depends on the native side, so the caller's string must
        /// be long enough.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VersaoFirmware", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VersaoFirmware_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string VersaoFirmware);

        //Retornos para MFD
        [DllImport(Patch, EntryPoint = "Bematech_FI_ImprimeConfiguracoes", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImprimeConfiguracoes_32();

        /// <summary>
        /// Two output buffers filled by one call, start value first and end value second.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_InicioFimCOOsMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_InicioFimCOOsMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cooInicial, [MarshalAs(UnmanagedType.VBByRefStr)] ref string cooFinal);

        /// <summary>
        /// One output buffer, queried without any input.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaZPendente", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaZPendente_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string reducaoZPendente);

        /// <summary>
        /// The output path is in-only text. This class neither checks the location nor creates
        /// folders; the native side decides what happens with it.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DownloadMF", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DownloadMF_32(string pszArquivoSaida);

        /// <summary>
        /// Five in-only strings: output path, download type, start bound, end bound and user, in
        /// that order.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DownloadMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DownloadMFD_32(string pszArquivoSaida, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario);

        /// <summary>
        /// Seven in-only strings, describing source, destination, format, read type, download type
        /// and a start-to-end range.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FormatoDadosMF", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FormatoDadosMF_32(string cArquivoOrigem, string cDestino, string cFormatoDados, string cTipoLeitura, string cTipoDownload, string pszInicio, string pszFinal);

        /// <summary>
        /// Unlike every other import in this file, this one is declared Cdecl. The caller removes
        /// the arguments from the stack after the call, so the declared convention must match how
        /// the export was built for a 32-bit process to stay balanced.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FormatoDadosMFD", CallingConvention = CallingConvention.Cdecl)]
        static extern int Bematech_FI_FormatoDadosMFD_32(string cArquivoOrigem, string cDestino, string cFormatoDados, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario);

        /// <summary>
        /// No arguments. Only the status comes back.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_Autenticacao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_Autenticacao_32();

        /// <summary>
        /// One in-only parameter string; its content is passed through untouched.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaCaracterAutenticacao", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaCaracterAutenticacao_32(string Parametros);

        /// <summary>
        /// Takes no arguments, and the next import reads back the matching state.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AcionaGaveta", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AcionaGaveta_32();

        /// <summary>
        /// An out int: the caller need not initialise the variable, and after the call it holds
        /// what the native side wrote through the pointer.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaEstadoGaveta", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaEstadoGaveta_32(out int EstadoGaveta);

        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaImpressaoCheque", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaImpressaoCheque_32();

        /// <summary>
        /// Six in-only strings. Bank, value, payee, city, date and message all travel as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ImprimeCheque", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImprimeCheque_32(string Banco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ImprimeCopiaCheque", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImprimeCopiaCheque_32();

        /// <summary>
        /// Two in-only strings, city first and payee second.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_IncluiCidadeFavorecido", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_IncluiCidadeFavorecido_32(string Cidade, string Favorecido);

        /// <summary>
        /// The plural and singular setters that follow are separate single-string imports.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaMoedaPlural", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaMoedaPlural_32(string MoedaPlural);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaMoedaSingular", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaMoedaSingular_32(string MoedaSingular);

        /// <summary>
        /// A ref int that receives a status value. The caller's prior value is also sent in.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaStatusCheque", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaStatusCheque_32(ref int StatusCheque);

        /// <summary>
        /// Two in-only strings, value then payment form.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AberturaDoDia", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AberturaDoDia_32(string Valor, string FormaPagto);

        /// <summary>
        /// AbrePortaSerial and FechaPortaSerial take no arguments, so no port is chosen from here.
        /// This class also does not pair an open with a close or remember whether one happened.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbrePortaSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbrePortaSerial_32();

        /// <summary>
        /// No arguments. The result is only the status int.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FechamentoDoDia", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechamentoDoDia_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaPortaSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaPortaSerial_32();

        /// <summary>
        /// The parameterless report-style imports from here to RelatorioTipo60Mestre differ only in
        /// their EntryPoint.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ImprimeDepartamentos", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImprimeDepartamentos_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_MapaResumo", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MapaResumo_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_RelatorioTipo60Analitico", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RelatorioTipo60Analitico_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_RelatorioTipo60Mestre", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RelatorioTipo60Mestre_32();

        /// <summary>
        /// Same three-ref-int shape as VerificaEstadoImpressora, bound to a different export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_RetornoImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RetornoImpressora_32(ref int ACK, ref int ST1, ref int ST2);

        /// <summary>
        /// Takes no arguments, so the returned int is the only signal about the device.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaImpressoraLigada", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaImpressoraLigada_32();

        /// <summary>
        /// No arguments. Any effect on native-side state is not mirrored here, since this class
        /// keeps none.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ResetaImpressora", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ResetaImpressora_32();

        /// <summary>
        /// Twelve in-only strings. The first two are passed as text too, not as bools or ints, so
        /// the caller supplies their exact characters.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreBilhetePassagem", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreBilhetePassagem_32(string ImprimeValorFinal, string ImprimeEnfatizado, string Embarque, string Destino, string Linha, string Prefixo, string Agente, string Agencia, string Data, string Hora, string Poltrona, string Plataforma);

        /// <summary>
        /// Ten parameters mixing strings and three ints. Quantidade sits fourth, and Vias and
        /// Assina are ninth and tenth, so reordering any of them would pass a value of the wrong
        /// type in that slot.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ImpressaoCarne", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImpressaoCarne_32(string Titulo, string Parcelas, string Datas, int Quantidade, string Texto, string Cliente, string RG_CPF, string Cupom, int Vias, int Assina);

        /// <summary>
        /// The FIR-prefixed imports bind to exports in the same library file and use the same path,
        /// convention and string marshalling as above.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_AbreConferenciaMesa", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_AbreConferenciaMesa_32(string Mesa);

        /// <summary>
        /// Two in-only strings, Mesa then CGC_CPF.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_AbreCupomRestaurante", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_AbreCupomRestaurante_32(string Mesa, string CGC_CPF);

        /// <summary>
        /// CancelaVenda and RegistraVenda further down declare the same eight-string signature,
        /// with Mesa first.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_CancelaVenda", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_CancelaVenda_32(string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// Four in-only strings: the table identifier, then a flag, a type and a value.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_ConferenciaMesa", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_ConferenciaMesa_32(string Mesa, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// Three in-only strings. The count of coupons crosses as text, not as an int.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_ContaDividida", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_ContaDividida_32(string NumeroCupons, string ValorPago, string CGC_CPF);

        /// <summary>
        /// No arguments; the data source is not passed from managed code.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_CardapioPelaSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_CardapioPelaSerial_32();

        /// <summary>
        /// The same three trailing strings as ConferenciaMesa above, without the Mesa argument.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_FechaConferenciaMesa", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_FechaConferenciaMesa_32(string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// Eight in-only strings. Forms and their values are each passed as one string, so any list
        /// of several entries must already be combined by the caller.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_FechaCupomContaDividida", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_FechaCupomContaDividida_32(string NumeroCupons, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string FormasPagamento, string ValorFormasPagamento, string ValorPagoCliente, string CGC_CPF);

        /// <summary>
        /// Six in-only strings. The payment value comes fifth, after the three add-on/discount
        /// strings.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_FechaCupomRestaurante", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_FechaCupomRestaurante_32(string FormaPagamento, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorFormaPagto, string Mensagem);

        [DllImport(Patch, EntryPoint = "Bematech_FIR_ImprimeCardapio", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_ImprimeCardapio_32();

        /// <summary>
        /// Same argument list as CancelaVenda above, bound to a different export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_RegistraVenda", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_RegistraVenda_32(string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// One in-only string identifying the table.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_RegistroVendaSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_RegistroVendaSerial_32(string Mesa);

        /// <summary>
        /// One by-value int. Report type selection is numeric here, unlike most selectors in this
        /// file.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_RelatorioMesasAbertas", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_RelatorioMesasAbertas_32(int TipoRelatorio);

        [DllImport(Patch, EntryPoint = "Bematech_FIR_RelatorioMesasAbertasSerial", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_RelatorioMesasAbertasSerial_32();

        /// <summary>
        /// Nine in-only strings: origin table first, destination table last, and the item fields
        /// between them.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_TransferenciaItem", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_TransferenciaItem_32(string MesaOrigem, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto, string MesaDestino);

        /// <summary>
        /// Two in-only strings, origin then destination.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_TransferenciaMesa", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_TransferenciaMesa_32(string MesaOrigem, string MesaDestino);

        /// <summary>
        /// Output buffer returning a size as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_VerificaMemoriaLivre", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_VerificaMemoriaLivre_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Bytes);

        /// <summary>
        /// Same two-string shape as FechaCupomResumido, bound to the restaurant export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FIR_FechaCupomResumidoRestaurante", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FIR_FechaCupomResumidoRestaurante_32(string FormaPagamento, string Mensagem);

        /// <summary>
        /// Nine in-only strings. This version has a different list from AbreBilhetePassagem above
        /// and ends with TipoPassagem.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreBilhetePassagemMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreBilhetePassagemMFD_32(string Embarque, string Destino, string Linha, string Agencia, string Data, string Hora, string Poltrona, string Plataforma, string TipoPassagem);

        /// <summary>
        /// Six in-only strings. The first three match AbreComprovanteNaoFiscalVinculado, followed
        /// by CGC, nome and Endereco.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreComprovanteNaoFiscalVinculadoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreComprovanteNaoFiscalVinculadoMFD_32(string FormaPagamento, string Valor, string NumeroCupom, string CGC, string nome, string Endereco);

        /// <summary>
        /// The CGC, Nome, Endereco triple reappears in several imports below, always in that order.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreCupomMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreCupomMFD_32(string CGC, string Nome, string Endereco);

        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreRecebimentoNaoFiscalMFD_32(string CGC, string Nome, string Endereco);

        /// <summary>
        /// The index is a string here, while NomeiaDepartamento takes its index as an int.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AbreRelatorioGerencialMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AbreRelatorioGerencialMFD_32(string Indice);

        /// <summary>
        /// Four in-only strings: item, add-on/discount selector, type and value.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AcrescimoDescontoItemMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AcrescimoDescontoItemMFD_32(string Item, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto);

        /// <summary>
        /// Three single-letter-prefixed string arguments; the next import has the same shape for a
        /// different export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AcrescimoDescontoSubtotalRecebimentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AcrescimoDescontoSubtotalRecebimentoMFD_32(string cFlag, string cTipo, string cValor);

        [DllImport(Patch, EntryPoint = "Bematech_FI_AcrescimoDescontoSubtotalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AcrescimoDescontoSubtotalMFD_32(string cFlag, string cTipo, string cValor);

        /// <summary>
        /// Two in-only strings; the line count is text, not an int.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AutenticacaoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AutenticacaoMFD_32(string Linhas, string Texto);

        /// <summary>
        /// Two in-only strings, flag first and item second.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaAcrescimoDescontoItemMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaAcrescimoDescontoItemMFD_32(string cFlag, string cItem);

        /// <summary>
        /// One in-only flag string. The receipt variant below takes the same single string.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaAcrescimoDescontoSubtotalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaAcrescimoDescontoSubtotalMFD_32(string cFlag);

        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaAcrescimoDescontoSubtotalRecebimentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaAcrescimoDescontoSubtotalRecebimentoMFD_32(string cFlag);

        /// <summary>
        /// Same CGC, Nome, Endereco triple as AbreCupomMFD, passed to a different export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaCupomMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaCupomMFD_32(string CGC, string Nome, string Endereco);

        [DllImport(Patch, EntryPoint = "Bematech_FI_CancelaRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CancelaRecebimentoNaoFiscalMFD_32(string CGC, string Nome, string Endereco);

        /// <summary>
        /// Output buffer. This and the counter imports that follow all return their result as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ComprovantesNaoFiscaisNaoEmitidosMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ComprovantesNaoFiscaisNaoEmitidosMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Comprovantes);

        /// <summary>
        /// Single output buffer.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CNPJMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CNPJMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string CNPJ);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorComprovantesCreditoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorComprovantesCreditoMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Comprovantes);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorCupomFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorCupomFiscalMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string CuponsEmitidos);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorFitaDetalheMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorFitaDetalheMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string ContadorFita);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorOperacoesNaoFiscaisCanceladasMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorOperacoesNaoFiscaisCanceladasMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string OperacoesCanceladas);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadorRelatoriosGerenciaisMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadorRelatoriosGerenciaisMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Relatorios);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ContadoresTotalizadoresNaoFiscaisMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ContadoresTotalizadoresNaoFiscaisMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Contadores);

        /// <summary>
        /// No arguments, only a status result.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_CupomAdicionalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_CupomAdicionalMFD_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_DadosUltimaReducaoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DadosUltimaReducaoMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string DadosReducao);

        /// <summary>
        /// One output buffer holding date and time together, unlike DataHoraImpressora which splits
        /// them into two.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_DataHoraUltimoDocumentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_DataHoraUltimoDocumentoMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cDataHora);

        /// <summary>
        /// Four in-only strings; installments and a description follow the form and value.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EfetuaFormaPagamentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EfetuaFormaPagamentoMFD_32(string FormaPagamento, string ValorFormaPagamento, string Parcelas, string DescricaoFormaPagto);

        /// <summary>
        /// Two in-only strings, index then value.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_EfetuaRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EfetuaRecebimentoNaoFiscalMFD_32(string IndiceTotalizador, string ValorRecebimento);

        [DllImport(Patch, EntryPoint = "Bematech_FI_EstornoNaoFiscalVinculadoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_EstornoNaoFiscalVinculadoMFD_32(string CGC, string Nome, string Endereco);

        /// <summary>
        /// One in-only message string.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_FechaRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_FechaRecebimentoNaoFiscalMFD_32(string Mensagem);

        /// <summary>
        /// A single flag passed as text. Its effect on later calls, if any, lives in the native
        /// library, not in this class.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD_32(string FlagRetorno);

        /// <summary>
        /// Reads a flag into a buffer, while AtivaDesativaSensorPoucoPapelMFD below takes a flag of
        /// the same name as in-only text. The parameter name is the same but the direction is
        /// opposite.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaSensorPoucoPapelMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaSensorPoucoPapelMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cFlag);

        [DllImport(Patch, EntryPoint = "Bematech_FI_AtivaDesativaSensorPoucoPapelMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AtivaDesativaSensorPoucoPapelMFD_32(string cFlag);

        /// <summary>
        /// Eight in-only strings. ImpressaoVerso and Linhas come last and are text, not ints or
        /// bools.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ImprimeChequeMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ImprimeChequeMFD_32(string NumeroBanco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem, string ImpressaoVerso, string Linhas);

        /// <summary>
        /// Takes four strings where IniciaFechamentoCupom takes three. Callers moving between the
        /// two must supply the extra value argument.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_IniciaFechamentoCupomMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_IniciaFechamentoCupomMFD_32(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto);

        /// <summary>
        /// The same four-string shape as the import above, for the receipt export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD_32(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto);

        /// <summary>
        /// Output buffer, one value per call.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_InscricaoEstadualMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_InscricaoEstadualMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string InscricaoEstadual);

        [DllImport(Patch, EntryPoint = "Bematech_FI_InscricaoMunicipalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_InscricaoMunicipalMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string InscricaoMunicipal);

        /// <summary>
        /// One in-only string passed to the export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraChequeMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraChequeMFD_32(string CodigoCMC7);

        /// <summary>
        /// Three in-only strings: the same range pair as LeituraMemoriaFiscalData plus a trailing
        /// FlagLeitura.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalDataMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalDataMFD_32(string DataInicial, string DataFinal, string FlagLeitura);

        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalReducaoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalReducaoMFD_32(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialDataMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD_32(string DataInicial, string DataFinal, string FlagLeitura);

        /// <summary>
        /// Same three-string shape as the other range readers here, with the flag last.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD_32(string ReducaoInicial, string ReducaoFinal, string FlagLeitura);

        /// <summary>
        /// No arguments.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_MapaResumoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MapaResumoMFD_32();

        /// <summary>
        /// Three output buffers in one call, each sized from its own argument and each written
        /// back.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_MarcaModeloTipoImpressoraMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MarcaModeloTipoImpressoraMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Marca, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Modelo, [MarshalAs(UnmanagedType.VBByRefStr)] ref string Tipo);

        [DllImport(Patch, EntryPoint = "Bematech_FI_MinutosEmitindoDocumentosFiscaisMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_MinutosEmitindoDocumentosFiscaisMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Minutos);

        /// <summary>
        /// Two in-only strings, index then description.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_NomeiaRelatorioGerencialMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NomeiaRelatorioGerencialMFD_32(string Indice, string Descricao);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroSerieMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroSerieMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerie);

        [DllImport(Patch, EntryPoint = "Bematech_FI_NumeroSerieMemoriaMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_NumeroSerieMemoriaMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerieMFD);

        /// <summary>
        /// Output buffer; a percentage comes back as text to be parsed by the caller.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_PercentualLivreMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_PercentualLivreMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cMemoriaLivre);

        /// <summary>
        /// Two in-only strings, the form name then the operation flag.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ProgramaFormaPagamentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ProgramaFormaPagamentoMFD_32(string FormaPagto, string OperacaoTef);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ReducoesRestantesMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ReducoesRestantesMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Reducoes);

        /// <summary>
        /// No arguments; re-prints rely on native-side state only.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_RelatorioTipo60AnaliticoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RelatorioTipo60AnaliticoMFD_32();

        /// <summary>
        /// Four ref ints, one more than RetornoImpressora, with ST3 appended in the last position.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_RetornoImpressoraMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_RetornoImpressoraMFD_32(ref int ACK, ref int ST1, ref int ST2, ref int ST3);

        [DllImport(Patch, EntryPoint = "Bematech_FI_SegundaViaNaoFiscalVinculadoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_SegundaViaNaoFiscalVinculadoMFD_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_SubTotalizaCupomMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_SubTotalizaCupomMFD_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_SubTotalizaRecebimentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_SubTotalizaRecebimentoMFD_32();

        /// <summary>
        /// Output buffer, same shape as PercentualLivreMFD above.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_TotalLivreMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TotalLivreMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cMemoriaLivre);

        [DllImport(Patch, EntryPoint = "Bematech_FI_TamanhoTotalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TamanhoTotalMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string cTamanhoMFD);

        /// <summary>
        /// Output buffer for a time value as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_TempoOperacionalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TempoOperacionalMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string TempoOperacional);

        [DllImport(Patch, EntryPoint = "Bematech_FI_TotalizaCupomMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TotalizaCupomMFD_32();

        [DllImport(Patch, EntryPoint = "Bematech_FI_TotalizaRecebimentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_TotalizaRecebimentoMFD_32();

        /// <summary>
        /// One in-only text line per call.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_UsaRelatorioGerencialMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_UsaRelatorioGerencialMFD_32(string Texto);

        /// <summary>
        /// In-then-out shape matching ValorFormaPagamento above, bound to the MFD export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_ValorFormaPagamentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ValorFormaPagamentoMFD_32(string Forma, [MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorForma);

        [DllImport(Patch, EntryPoint = "Bematech_FI_ValorTotalizadorNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_ValorTotalizadorNaoFiscalMFD_32(string Totalizador, [MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorTotalizador);

        /// <summary>
        /// Four ref ints in the same order as RetornoImpressoraMFD.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaEstadoImpressoraMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaEstadoImpressoraMFD_32(ref int ACK, ref int ST1, ref int ST2, ref int ST3);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaFormasPagamentoMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaFormasPagamentoMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string FormasPagamento);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaRecebimentoNaoFiscalMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaRecebimentoNaoFiscalMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Recebimentos);

        /// <summary>
        /// Output buffer listing values as text.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaRelatorioGerencialMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaRelatorioGerencialMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Relatorios);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

        [DllImport(Patch, EntryPoint = "Bematech_FI_VerificaTotalizadoresParciaisMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VerificaTotalizadoresParciaisMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string Totalizadores);

        /// <summary>
        /// Output buffer, same as VersaoFirmware but for the MFD export.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_VersaoFirmwareMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_VersaoFirmwareMFD_32([MarshalAs(UnmanagedType.VBByRefStr)] ref string VersaoFirmware);

        /// <summary>
        /// One by-value int that selects the cut type. It is the last import in the file.
        /// </summary>
        [DllImport(Patch, EntryPoint = "Bematech_FI_AcionaGuilhotinaMFD", CallingConvention = CallingConvention.StdCall)]
        static extern int Bematech_FI_AcionaGuilhotinaMFD_32(int iTipoCorte);

        #endregion

        #region Retorno 32 bits

        /// <summary>
        /// Each public method in this region is a one-line forward to the private import of the
        /// same name plus _32. It passes arguments in the same order and returns the native int
        /// unchanged. None adds validation, null handling, retries or conversion of the status into
        /// an exception, so a failed call is seen only through the returned value.
        /// </summary>
        public static int Bematech_FI_AlteraSimboloMoeda(string SimboloMoeda) => Bematech_FI_AlteraSimboloMoeda_32(SimboloMoeda);

        public static int Bematech_FI_ProgramaAliquota(string Aliquota, int ICMS_ISS) => Bematech_FI_ProgramaAliquota_32(Aliquota, ICMS_ISS);

        /// <summary>
        /// Passes the int index through as given. A caller using 1-based and 0-based indexes gets
        /// no correction here.
        /// </summary>
        public static int Bematech_FI_NomeiaDepartamento(int Indice, string Departamento) => Bematech_FI_NomeiaDepartamento_32(Indice, Departamento);

        public static int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(int Indice, string Totalizador) => Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms_32(Indice, Totalizador);

        /// <summary>
        /// The int is forwarded by value, so the wrapper cannot alter the caller's variable.
        /// </summary>
        public static int Bematech_FI_LinhasEntreCupons(int Linhas) => Bematech_FI_LinhasEntreCupons_32(Linhas);

        public static int Bematech_FI_EspacoEntreLinhas(int Dots) => Bematech_FI_EspacoEntreLinhas_32(Dots);

        public static int Bematech_FI_ForcaImpactoAgulhas(int ForcaImpacto) => Bematech_FI_ForcaImpactoAgulhas_32(ForcaImpacto);

        public static int Bematech_FI_ProgramaHorarioVerao() => Bematech_FI_ProgramaHorarioVerao_32();

        public static int Bematech_FI_ProgramaArredondamento() => Bematech_FI_ProgramaArredondamento_32();

        public static int Bematech_FI_ProgramaTruncamento() => Bematech_FI_ProgramaTruncamento_32();

        /// <summary>
        /// Forwards the string as is. A null argument becomes a null pointer in the import.
        /// </summary>
        public static int Bematech_FI_AbreCupom(string CGC_CPF) => Bematech_FI_AbreCupom_32(CGC_CPF);

        /// <summary>
        /// Forwards all nine arguments positionally. The eight strings reach the export in exactly
        /// the caller's formatting, as the import above describes.
        /// </summary>
        public static int Bematech_FI_VendeItem(string Codigo, string Descricao, string Aliquota, string TipoQuantidade, string Quantidade, int CasasDecimais, string ValorUnitario, string TipoDesconto, string Desconto) =>
            Bematech_FI_VendeItem_32(Codigo, Descricao, Aliquota, TipoQuantidade, Quantidade, CasasDecimais, ValorUnitario, TipoDesconto, Desconto);

        /// <summary>
        /// Forwards nine strings in declaration order. Any swap between caller arguments of the
        /// same type compiles silently.
        /// </summary>
        public static int Bematech_FI_VendeItemDepartamento(string Codigo, string Descricao, string Aliquota, string ValorUnitario, string Quantidade, string Acrescimo, string Desconto, string IndiceDepartamento, string UnidadeMedida) =>
            Bematech_FI_VendeItemDepartamento_32(Codigo, Descricao, Aliquota, ValorUnitario, Quantidade, Acrescimo, Desconto, IndiceDepartamento, UnidadeMedida);

        /// <summary>
        /// No arguments to forward; only the status is returned.
        /// </summary>
        public static int Bematech_FI_CancelaItemAnterior() => Bematech_FI_CancelaItemAnterior_32();

        public static int Bematech_FI_CancelaItemGenerico(string NumeroItem) => Bematech_FI_CancelaItemGenerico_32(NumeroItem);

        public static int Bematech_FI_CancelaCupom() => Bematech_FI_CancelaCupom_32();

        /// <summary>
        /// Two strings forwarded in order.
        /// </summary>
        public static int Bematech_FI_FechaCupomResumido(string FormaPagamento, string Mensagem) => Bematech_FI_FechaCupomResumido_32(FormaPagamento, Mensagem);

        /// <summary>
        /// Six strings forwarded in order, message last.
        /// </summary>
        public static int Bematech_FI_FechaCupom(string FormaPagamento, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorPago, string Mensagem) =>
            Bematech_FI_FechaCupom_32(FormaPagamento, AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto, ValorPago, Mensagem);

        /// <summary>
        /// Starts a sequence whose later steps are the two wrappers below and
        /// TerminaFechamentoCupom. This class keeps no flag of whether the step happened.
        /// </summary>
        public static int Bematech_FI_IniciaFechamentoCupom(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto) => Bematech_FI_IniciaFechamentoCupom_32(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);

        /// <summary>
        /// Each call is forwarded independently, so repeated calls with different forms are all
        /// passed through.
        /// </summary>
        public static int Bematech_FI_EfetuaFormaPagamento(string FormaPagamento, string ValorFormaPagamento) => Bematech_FI_EfetuaFormaPagamento_32(FormaPagamento, ValorFormaPagamento);

        public static int Bematech_FI_EfetuaFormaPagamentoDescricaoForma(string FormaPagamento, string ValorFormaPagamento, string Descricao) => Bematech_FI_EfetuaFormaPagamentoDescricaoForma_32(FormaPagamento, ValorFormaPagamento, Descricao);

        /// <summary>
        /// Forwards the message; it is the last step of the sequence started by
        /// IniciaFechamentoCupom.
        /// </summary>
        public static int Bematech_FI_TerminaFechamentoCupom(string Mensagem) => Bematech_FI_TerminaFechamentoCupom_32(Mensagem);

        /// <summary>
        /// Three strings forwarded in order: source, destination, amount.
        /// </summary>
        public static int Bematech_FI_EstornoFormasPagamento(string FormaOrigem, string FormaDestino, string Valor) => Bematech_FI_EstornoFormasPagamento_32(FormaOrigem, FormaDestino, Valor);

        public static int Bematech_FI_AumentaDescricaoItem(string Descricao) => Bematech_FI_AumentaDescricaoItem_32(Descricao);

        public static int Bematech_FI_UsaUnidadeMedida(string UnidadeMedida) => Bematech_FI_UsaUnidadeMedida_32(UnidadeMedida);

        /// <summary>
        /// Forwards with no arguments, the same as LeituraXSerial below.
        /// </summary>
        public static int Bematech_FI_LeituraX() => Bematech_FI_LeituraX_32();

        public static int Bematech_FI_LeituraXSerial() => Bematech_FI_LeituraXSerial_32();

        /// <summary>
        /// Data and Hora are forwarded as the caller wrote them.
        /// </summary>
        public static int Bematech_FI_ReducaoZ(string Data, string Hora) => Bematech_FI_ReducaoZ_32(Data, Hora);

        public static int Bematech_FI_RelatorioGerencial(string Texto) => Bematech_FI_RelatorioGerencial_32(Texto);

        public static int Bematech_FI_FechaRelatorioGerencial() => Bematech_FI_FechaRelatorioGerencial_32();

        /// <summary>
        /// The range bounds are forwarded as text. Swapped start and end values are not detected
        /// here.
        /// </summary>
        public static int Bematech_FI_LeituraMemoriaFiscalData(string DataInicial, string DataFinal) => Bematech_FI_LeituraMemoriaFiscalData_32(DataInicial, DataFinal);

        public static int Bematech_FI_LeituraMemoriaFiscalReducao(string ReducaoInicial, string ReducaoFinal) => Bematech_FI_LeituraMemoriaFiscalReducao_32(ReducaoInicial, ReducaoFinal);

        public static int Bematech_FI_LeituraMemoriaFiscalSerialData(string DataInicial, string DataFinal) => Bematech_FI_LeituraMemoriaFiscalSerialData_32(DataInicial, DataFinal);

        public static int Bematech_FI_LeituraMemoriaFiscalSerialReducao(string ReducaoInicial, string ReducaoFinal) => Bematech_FI_LeituraMemoriaFiscalSerialReducao_32(ReducaoInicial, ReducaoFinal);

        /// <summary>
        /// Three strings forwarded, index first.
        /// </summary>
        public static int Bematech_FI_RecebimentoNaoFiscal(string IndiceTotalizador, string Valor, string FormaPagamento) => Bematech_FI_RecebimentoNaoFiscal_32(IndiceTotalizador, Valor, FormaPagamento);

        /// <summary>
        /// Forwards the three strings to the linked-receipt import.
        /// </summary>
        public static int Bematech_FI_AbreComprovanteNaoFiscalVinculado(string FormaPagamento, string Valor, string NumeroCupom) => Bematech_FI_AbreComprovanteNaoFiscalVinculado_32(FormaPagamento, Valor, NumeroCupom);

        public static int Bematech_FI_UsaComprovanteNaoFiscalVinculado(string Texto) => Bematech_FI_UsaComprovanteNaoFiscalVinculado_32(Texto);

        public static int Bematech_FI_FechaComprovanteNaoFiscalVinculado() => Bematech_FI_FechaComprovanteNaoFiscalVinculado_32();

        /// <summary>
        /// A single amount string, forwarded unchanged.
        /// </summary>
        public static int Bematech_FI_Sangria(string Valor) => Bematech_FI_Sangria_32(Valor);

        /// <summary>
        /// Amount then payment form, forwarded in order.
        /// </summary>
        public static int Bematech_FI_Suprimento(string Valor, string FormaPagamento) => Bematech_FI_Suprimento_32(Valor, FormaPagamento);

        /// <summary>
        /// The ref passes straight through, so the caller's own variable, not a copy inside the
        /// wrapper, receives the text written by the native side. The buffer-size rule of the
        /// import applies to the string the caller passes here. For example, a variable set to new
        /// string(' ', 18) gives the native side 18 characters of room.
        /// </summary>
        public static int Bematech_FI_Acrescimos(ref string ValorAcrescimos) => Bematech_FI_Acrescimos_32(ref ValorAcrescimos);

        public static int Bematech_FI_Cancelamentos(ref string ValorCancelamentos) => Bematech_FI_Cancelamentos_32(ref ValorCancelamentos);

        /// <summary>
        /// Both ref strings pass through, so the caller must size each of them before the call.
        /// </summary>
        public static int Bematech_FI_CGC_IE(ref string CGC, ref string IE) => Bematech_FI_CGC_IE_32(ref CGC, ref IE);

        public static int Bematech_FI_ClicheProprietario(ref string Cliche) => Bematech_FI_ClicheProprietario_32(ref Cliche);

        public static int Bematech_FI_ContadorBilhetePassagem(ref string ContadorPassagem) => Bematech_FI_ContadorBilhetePassagem_32(ref ContadorPassagem);

        public static int Bematech_FI_ContadoresTotalizadoresNaoFiscais(ref string Contadores) => Bematech_FI_ContadoresTotalizadoresNaoFiscais_32(ref Contadores);

        public static int Bematech_FI_DadosUltimaReducao(ref string DadosReducao) => Bematech_FI_DadosUltimaReducao_32(ref DadosReducao);

        /// <summary>
        /// Date and time come back in the caller's two variables after the call.
        /// </summary>
        public static int Bematech_FI_DataHoraImpressora(ref string Data, ref string Hora) => Bematech_FI_DataHoraImpressora_32(ref Data, ref Hora);

        public static int Bematech_FI_DataHoraReducao(ref string Data, ref string Hora) => Bematech_FI_DataHoraReducao_32(ref Data, ref Hora);

        public static int Bematech_FI_DataMovimento(ref string Data) => Bematech_FI_DataMovimento_32(ref Data);

        public static int Bematech_FI_Descontos(ref string ValorDescontos) => Bematech_FI_Descontos_32(ref ValorDescontos);

        /// <summary>
        /// The caller's int is sent in and replaced with the native value on return.
        /// </summary>
        public static int Bematech_FI_FlagsFiscais(ref int Flag) => Bematech_FI_FlagsFiscais_32(ref Flag);

        public static int Bematech_FI_GrandeTotal(ref string GrandeTotal) => Bematech_FI_GrandeTotal_32(ref GrandeTotal);

        public static int Bematech_FI_MinutosLigada(ref string Minutos) => Bematech_FI_MinutosLigada_32(ref Minutos);

        public static int Bematech_FI_ModeloImpressora(ref string Modelo) => Bematech_FI_ModeloImpressora_32(ref Modelo);

        public static int Bematech_FI_MinutosImprimindo(ref string Minutos) => Bematech_FI_MinutosImprimindo_32(ref Minutos);

        /// <summary>
        /// Same ref int forwarding as FlagsFiscais.
        /// </summary>
        public static int Bematech_FI_MonitoramentoPapel(ref int Linhas) => Bematech_FI_MonitoramentoPapel_32(ref Linhas);

        public static int Bematech_FI_NumeroCaixa(ref string NumeroCaixa) => Bematech_FI_NumeroCaixa_32(ref NumeroCaixa);

        /// <summary>
        /// The returned number is text in the caller's string; parse it if arithmetic is needed.
        /// </summary>
        public static int Bematech_FI_NumeroCupom(ref string NumeroCupom) => Bematech_FI_NumeroCupom_32(ref NumeroCupom);

        public static int Bematech_FI_NumeroCuponsCancelados(ref string NumeroCancelamentos) => Bematech_FI_NumeroCuponsCancelados_32(ref NumeroCancelamentos);

        public static int Bematech_FI_NumeroIntervencoes(ref string NumeroIntervencoes) => Bematech_FI_NumeroIntervencoes_32(ref NumeroIntervencoes);

        public static int Bematech_FI_NumeroLoja(ref string NumeroLoja) => Bematech_FI_NumeroLoja_32(ref NumeroLoja);

        public static int Bematech_FI_NumeroOperacoesNaoFiscais(ref string NumeroOperacoes) => Bematech_FI_NumeroOperacoesNaoFiscais_32(ref NumeroOperacoes);

        public static int Bematech_FI_NumeroReducoes(ref string NumeroReducoes) => Bematech_FI_NumeroReducoes_32(ref NumeroReducoes);

        public static int Bematech_FI_NumeroSerie(ref string NumeroSerie) => Bematech_FI_NumeroSerie_32(ref NumeroSerie);

        public static int Bematech_FI_NumeroSubstituicoesProprietario(ref string NumeroSubstituicoes) => Bematech_FI_NumeroSubstituicoesProprietario_32(ref NumeroSubstituicoes);

        /// <summary>
        /// The caller's buffer must be long enough for the whole returned string.
        /// </summary>
        public static int Bematech_FI_RetornoAliquotas(ref string Aliquotas) => Bematech_FI_RetornoAliquotas_32(ref Aliquotas);

        public static int Bematech_FI_SimboloMoeda(ref string SimboloMoeda) => Bematech_FI_SimboloMoeda_32(ref SimboloMoeda);

        /// <summary>
        /// Forwards the ref buffer; the value is read fresh on every call, not cached.
        /// </summary>
        public static int Bematech_FI_SubTotal(ref string SubTotal) => Bematech_FI_SubTotal_32(ref SubTotal);

        public static int Bematech_FI_UltimoItemVendido(ref string NumeroItem) => Bematech_FI_UltimoItemVendido_32(ref NumeroItem);

        /// <summary>
        /// Forma goes in and ValorForma is overwritten, so the caller needs a pre-sized variable
        /// only for the second argument.
        /// </summary>
        public static int Bematech_FI_ValorFormaPagamento(string Forma, ref string ValorForma) => Bematech_FI_ValorFormaPagamento_32(Forma, ref ValorForma);

        public static int Bematech_FI_ValorPagoUltimoCupom(ref string ValorCupom) => Bematech_FI_ValorPagoUltimoCupom_32(ref ValorCupom);

        /// <summary>
        /// Totalizador selects and ValorTotalizador receives, the same split as
        /// ValorFormaPagamento.
        /// </summary>
        public static int Bematech_FI_ValorTotalizadorNaoFiscal(string Totalizador, ref string ValorTotalizador) => Bematech_FI_ValorTotalizadorNaoFiscal_32(Totalizador, ref ValorTotalizador);

        public static int Bematech_FI_VerificaAliquotasIss(ref string Flag) => Bematech_FI_VerificaAliquotasIss_32(ref Flag);

        public static int Bematech_FI_VerificaEpromConectada(ref string Flag) => Bematech_FI_VerificaEpromConectada_32(ref Flag);

        public static int Bematech_FI_VerificaDepartamentos(ref string Departamentos) => Bematech_FI_VerificaDepartamentos_32(ref Departamentos);

        /// <summary>
        /// All three ints are updated in the caller's variables after the call.
        /// </summary>
        public static int Bematech_FI_VerificaEstadoImpressora(ref int ACK, ref int ST1, ref int ST2) => Bematech_FI_VerificaEstadoImpressora_32(ref ACK, ref ST1, ref ST2);

        public static int Bematech_FI_VerificaFormasPagamento(ref string Formas) => Bematech_FI_VerificaFormasPagamento_32(ref Formas);

        public static int Bematech_FI_VerificaIndiceAliquotasIss(ref string Flag) => Bematech_FI_VerificaIndiceAliquotasIss_32(ref Flag);

        /// <summary>
        /// The mode comes back as text in the caller's variable.
        /// </summary>
        public static int Bematech_FI_VerificaModoOperacao(ref string Modo) => Bematech_FI_VerificaModoOperacao_32(ref Modo);

        public static int Bematech_FI_VerificaRecebimentoNaoFiscal(ref string Recebimentos) => Bematech_FI_VerificaRecebimentoNaoFiscal_32(ref Recebimentos);

        /// <summary>
        /// A ref int forwarded unchanged in both directions.
        /// </summary>
        public static int Bematech_FI_VerificaTipoImpressora(ref int TipoImpressora) => Bematech_FI_VerificaTipoImpressora_32(ref TipoImpressora);

        public static int Bematech_FI_VerificaTotalizadoresNaoFiscais(ref string Totalizadores) => Bematech_FI_VerificaTotalizadoresNaoFiscais_32(ref Totalizadores);

        public static int Bematech_FI_VerificaTotalizadoresParciais(ref string Totalizadores) => Bematech_FI_VerificaTotalizadoresParciais_32(ref Totalizadores);

        public static int Bematech_FI_VerificaTruncamento(ref string Flag) => Bematech_FI_VerificaTruncamento_32(ref Flag);

        /// <summary>
        /// Forwards the ref buffer for the firmware text.
        /// </summary>
        public static int Bematech_FI_VersaoFirmware(ref string VersaoFirmware) => Bematech_FI_VersaoFirmware_32(ref VersaoFirmware);

        //Retornos para MFD

        public static int Bematech_FI_ImprimeConfiguracoes() => Bematech_FI_ImprimeConfiguracoes_32();

        /// <summary>
        /// Two ref strings forwarded, start then end.
        /// </summary>
        public static int Bematech_FI_InicioFimCOOsMFD(ref string cooInicial, ref string cooFinal) => Bematech_FI_InicioFimCOOsMFD_32(ref cooInicial, ref cooFinal);

        /// <summary>
        /// One ref buffer forwarded.
        /// </summary>
        public static int Bematech_FI_VerificaZPendente(ref string reducaoZPendente) => Bematech_FI_VerificaZPendente_32(ref reducaoZPendente);

        /// <summary>
        /// The output path is forwarded as typed by the caller.
        /// </summary>
        public static int Bematech_FI_DownloadMF(string pszArquivoSaida) => Bematech_FI_DownloadMF_32(pszArquivoSaida);

        /// <summary>
        /// Five strings forwarded in order: path, type, start, end, user.
        /// </summary>
        public static int Bematech_FI_DownloadMFD(string pszArquivoSaida, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario) => Bematech_FI_DownloadMFD_32(pszArquivoSaida, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);

        /// <summary>
        /// Seven strings forwarded in order to the import.
        /// </summary>
        public static int Bematech_FI_FormatoDadosMF(string cArquivoOrigem, string cDestino, string cFormatoDados, string cTipoLeitura, string cTipoDownload, string pszInicio, string pszFinal) => Bematech_FI_FormatoDadosMF_32(cArquivoOrigem, cDestino, cFormatoDados, cTipoLeitura, cTipoDownload, pszInicio, pszFinal);

        /// <summary>
        /// Forwards to the one import declared Cdecl. Its managed signature looks like the others,
        /// so callers see no difference in how they call it.
        /// </summary>
        public static int Bematech_FI_FormatoDadosMFD(string cArquivoOrigem, string cDestino, string cFormatoDados, string cTipoDownload, string cDadoInicial, string cDadoFinal, string cUsuario) => Bematech_FI_FormatoDadosMFD_32(cArquivoOrigem, cDestino, cFormatoDados, cTipoDownload, cDadoInicial, cDadoFinal, cUsuario);

        /// <summary>
        /// No arguments.
        /// </summary>
        public static int Bematech_FI_Autenticacao() => Bematech_FI_Autenticacao_32();

        public static int Bematech_FI_ProgramaCaracterAutenticacao(string Parametros) => Bematech_FI_ProgramaCaracterAutenticacao_32(Parametros);

        /// <summary>
        /// No arguments; its state can be read back with VerificaEstadoGaveta.
        /// </summary>
        public static int Bematech_FI_AcionaGaveta() => Bematech_FI_AcionaGaveta_32();

        /// <summary>
        /// The out parameter flows straight through, so the caller's variable is assigned by the
        /// native call.
        /// </summary>
        public static int Bematech_FI_VerificaEstadoGaveta(out int EstadoGaveta) => Bematech_FI_VerificaEstadoGaveta_32(out EstadoGaveta);

        public static int Bematech_FI_CancelaImpressaoCheque() => Bematech_FI_CancelaImpressaoCheque_32();

        /// <summary>
        /// Six strings forwarded, bank first and message last.
        /// </summary>
        public static int Bematech_FI_ImprimeCheque(string Banco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem) => Bematech_FI_ImprimeCheque_32(Banco, Valor, Favorecido, Cidade, Data, Mensagem);

        public static int Bematech_FI_ImprimeCopiaCheque() => Bematech_FI_ImprimeCopiaCheque_32();

        /// <summary>
        /// Forwards city then payee.
        /// </summary>
        public static int Bematech_FI_IncluiCidadeFavorecido(string Cidade, string Favorecido) => Bematech_FI_IncluiCidadeFavorecido_32(Cidade, Favorecido);

        public static int Bematech_FI_ProgramaMoedaPlural(string MoedaPlural) => Bematech_FI_ProgramaMoedaPlural_32(MoedaPlural);

        public static int Bematech_FI_ProgramaMoedaSingular(string MoedaSingular) => Bematech_FI_ProgramaMoedaSingular_32(MoedaSingular);

        /// <summary>
        /// A ref int forwarded in both directions.
        /// </summary>
        public static int Bematech_FI_VerificaStatusCheque(ref int StatusCheque) => Bematech_FI_VerificaStatusCheque_32(ref StatusCheque);

        /// <summary>
        /// Value and payment form forwarded in order.
        /// </summary>
        public static int Bematech_FI_AberturaDoDia(string Valor, string FormaPagto) => Bematech_FI_AberturaDoDia_32(Valor, FormaPagto);

        /// <summary>
        /// Has no counterpart tracking in this class; FechaPortaSerial is a separate, independent
        /// call.
        /// </summary>
        public static int Bematech_FI_AbrePortaSerial() => Bematech_FI_AbrePortaSerial_32();

        public static int Bematech_FI_FechamentoDoDia() => Bematech_FI_FechamentoDoDia_32();

        /// <summary>
        /// No arguments, and nothing here checks that the port was opened first.
        /// </summary>
        public static int Bematech_FI_FechaPortaSerial() => Bematech_FI_FechaPortaSerial_32();

        public static int Bematech_FI_ImprimeDepartamentos() => Bematech_FI_ImprimeDepartamentos_32();

        public static int Bematech_FI_MapaResumo() => Bematech_FI_MapaResumo_32();

        public static int Bematech_FI_RelatorioTipo60Analitico() => Bematech_FI_RelatorioTipo60Analitico_32();

        public static int Bematech_FI_RelatorioTipo60Mestre() => Bematech_FI_RelatorioTipo60Mestre_32();

        /// <summary>
        /// Three ref ints forwarded in order.
        /// </summary>
        public static int Bematech_FI_RetornoImpressora(ref int ACK, ref int ST1, ref int ST2) => Bematech_FI_RetornoImpressora_32(ref ACK, ref ST1, ref ST2);

        /// <summary>
        /// Only the status is available to the caller.
        /// </summary>
        public static int Bematech_FI_VerificaImpressoraLigada() => Bematech_FI_VerificaImpressoraLigada_32();

        public static int Bematech_FI_ResetaImpressora() => Bematech_FI_ResetaImpressora_32();

        /// <summary>
        /// Twelve strings forwarded positionally, matching the import exactly.
        /// </summary>
        public static int Bematech_FI_AbreBilhetePassagem(string ImprimeValorFinal, string ImprimeEnfatizado, string Embarque, string Destino, string Linha, string Prefixo, string Agente, string Agencia, string Data, string Hora, string Poltrona, string Plataforma) =>
            Bematech_FI_AbreBilhetePassagem_32(ImprimeValorFinal, ImprimeEnfatizado, Embarque, Destino, Linha, Prefixo, Agente, Agencia, Data, Hora, Poltrona, Plataforma);

        /// <summary>
        /// The three ints (Quantidade, Vias, Assina) keep their positions when forwarded.
        /// </summary>
        public static int Bematech_FI_ImpressaoCarne(string Titulo, string Parcelas, string Datas, int Quantidade, string Texto, string Cliente, string RG_CPF, string Cupom, int Vias, int Assina) =>
            Bematech_FI_ImpressaoCarne_32(Titulo, Parcelas, Datas, Quantidade, Texto, Cliente, RG_CPF, Cupom, Vias, Assina);

        /// <summary>
        /// Uses a block body with an explicit return, and several FIR wrappers below wrap the call
        /// in extra parentheses. Both forms forward exactly like the expression-bodied wrappers.
        /// </summary>
        public static int Bematech_FIR_AbreConferenciaMesa(string Mesa) { return (Bematech_FIR_AbreConferenciaMesa_32(Mesa)); }

        /// <summary>
        /// Mesa then CGC_CPF forwarded in order.
        /// </summary>
        public static int Bematech_FIR_AbreCupomRestaurante(string Mesa, string CGC_CPF) => (Bematech_FIR_AbreCupomRestaurante_32(Mesa, CGC_CPF));

        /// <summary>
        /// Eight strings forwarded, Mesa first.
        /// </summary>
        public static int Bematech_FIR_CancelaVenda(string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto) =>
            (Bematech_FIR_CancelaVenda_32(Mesa, Codigo, Descricao, Aliquota, Quantidade, ValorUnitario, FlagAcrescimoDesconto, ValorAcrescimoDesconto));

        /// <summary>
        /// Four strings forwarded, Mesa first.
        /// </summary>
        public static int Bematech_FIR_ConferenciaMesa(string Mesa, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto) => (Bematech_FIR_ConferenciaMesa_32(Mesa, FlagAcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto));

        /// <summary>
        /// Three strings forwarded, with the coupon count as text.
        /// </summary>
        public static int Bematech_FIR_ContaDividida(string NumeroCupons, string ValorPago, string CGC_CPF) => Bematech_FIR_ContaDividida_32(NumeroCupons, ValorPago, CGC_CPF);

        public static int Bematech_FIR_CardapioPelaSerial() => Bematech_FIR_CardapioPelaSerial_32();

        /// <summary>
        /// Three strings forwarded; no Mesa argument here.
        /// </summary>
        public static int Bematech_FIR_FechaConferenciaMesa(string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto) =>
            (Bematech_FIR_FechaConferenciaMesa_32(FlagAcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto));

        /// <summary>
        /// Eight strings forwarded; combined lists must already be built by the caller.
        /// </summary>
        public static int Bematech_FIR_FechaCupomContaDividida(string NumeroCupons, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string FormasPagamento, string ValorFormasPagamento, string ValorPagoCliente, string CGC_CPF) =>
            Bematech_FIR_FechaCupomContaDividida_32(NumeroCupons, FlagAcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto, FormasPagamento, ValorFormasPagamento, ValorPagoCliente, CGC_CPF);

        /// <summary>
        /// Six strings forwarded, with the payment value fifth.
        /// </summary>
        public static int Bematech_FIR_FechaCupomRestaurante(string FormaPagamento, string FlagAcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto, string ValorFormaPagto, string Mensagem) =>
            Bematech_FIR_FechaCupomRestaurante_32(FormaPagamento, FlagAcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto, ValorFormaPagto, Mensagem);

        public static int Bematech_FIR_ImprimeCardapio() => Bematech_FIR_ImprimeCardapio_32();

        /// <summary>
        /// Same eight-string forward as CancelaVenda, to the register export.
        /// </summary>
        public static int Bematech_FIR_RegistraVenda(string Mesa, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto) => (Bematech_FIR_RegistraVenda_32(Mesa, Codigo, Descricao, Aliquota, Quantidade, ValorUnitario, FlagAcrescimoDesconto, ValorAcrescimoDesconto));

        public static int Bematech_FIR_RegistroVendaSerial(string Mesa) => Bematech_FIR_RegistroVendaSerial_32(Mesa);

        /// <summary>
        /// The int report type is forwarded by value.
        /// </summary>
        public static int Bematech_FIR_RelatorioMesasAbertas(int TipoRelatorio) => Bematech_FIR_RelatorioMesasAbertas_32(TipoRelatorio);

        public static int Bematech_FIR_RelatorioMesasAbertasSerial() => Bematech_FIR_RelatorioMesasAbertasSerial_32();

        /// <summary>
        /// Nine strings forwarded, origin table first and destination last.
        /// </summary>
        public static int Bematech_FIR_TransferenciaItem(string MesaOrigem, string Codigo, string Descricao, string Aliquota, string Quantidade, string ValorUnitario, string FlagAcrescimoDesconto, string ValorAcrescimoDesconto, string MesaDestino) =>
            Bematech_FIR_TransferenciaItem_32(MesaOrigem, Codigo, Descricao, Aliquota, Quantidade, ValorUnitario, FlagAcrescimoDesconto, ValorAcrescimoDesconto, MesaDestino);

        /// <summary>
        /// Origin then destination forwarded.
        /// </summary>
        public static int Bematech_FIR_TransferenciaMesa(string MesaOrigem, string MesaDestino) => Bematech_FIR_TransferenciaMesa_32(MesaOrigem, MesaDestino);

        /// <summary>
        /// The ref buffer passes through for the free-memory text.
        /// </summary>
        public static int Bematech_FIR_VerificaMemoriaLivre(ref string Bytes) => Bematech_FIR_VerificaMemoriaLivre_32(ref Bytes);

        /// <summary>
        /// Two strings forwarded to the restaurant export.
        /// </summary>
        public static int Bematech_FIR_FechaCupomResumidoRestaurante(string FormaPagamento, string Mensagem) => Bematech_FIR_FechaCupomResumidoRestaurante_32(FormaPagamento, Mensagem);

        /// <summary>
        /// Nine strings forwarded in order, TipoPassagem last.
        /// </summary>
        public static int Bematech_FI_AbreBilhetePassagemMFD(string Embarque, string Destino, string Linha, string Agencia, string Data, string Hora, string Poltrona, string Plataforma, string TipoPassagem)
            => Bematech_FI_AbreBilhetePassagemMFD_32(Embarque, Destino, Linha, Agencia, Data, Hora, Poltrona, Plataforma, TipoPassagem);

        /// <summary>
        /// Six strings forwarded; the last three are CGC, nome, Endereco.
        /// </summary>
        public static int Bematech_FI_AbreComprovanteNaoFiscalVinculadoMFD(string FormaPagamento, string Valor, string NumeroCupom, string CGC, string nome, string Endereco)
            => Bematech_FI_AbreComprovanteNaoFiscalVinculadoMFD_32(FormaPagamento, Valor, NumeroCupom, CGC, nome, Endereco);

        /// <summary>
        /// CGC, Nome, Endereco forwarded in order.
        /// </summary>
        public static int Bematech_FI_AbreCupomMFD(string CGC, string Nome, string Endereco)
            => Bematech_FI_AbreCupomMFD_32(CGC, Nome, Endereco);

        public static int Bematech_FI_AbreRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
            => Bematech_FI_AbreRecebimentoNaoFiscalMFD_32(CGC, Nome, Endereco);

        /// <summary>
        /// The index string is forwarded unchanged.
        /// </summary>
        public static int Bematech_FI_AbreRelatorioGerencialMFD(string Indice)
            => Bematech_FI_AbreRelatorioGerencialMFD_32(Indice);

        /// <summary>
        /// Four strings forwarded: item, selector, type, value.
        /// </summary>
        public static int Bematech_FI_AcrescimoDescontoItemMFD(string Item, string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimoDesconto)
            => Bematech_FI_AcrescimoDescontoItemMFD_32(Item, AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimoDesconto);

        public static int Bematech_FI_AcrescimoDescontoSubtotalRecebimentoMFD(string cFlag, string cTipo, string cValor)
            => Bematech_FI_AcrescimoDescontoSubtotalRecebimentoMFD_32(cFlag, cTipo, cValor);

        /// <summary>
        /// Three strings forwarded to the subtotal import.
        /// </summary>
        public static int Bematech_FI_AcrescimoDescontoSubtotalMFD(string cFlag, string cTipo, string cValor)
            => Bematech_FI_AcrescimoDescontoSubtotalMFD_32(cFlag, cTipo, cValor);

        /// <summary>
        /// Lines then text forwarded as strings.
        /// </summary>
        public static int Bematech_FI_AutenticacaoMFD(string Linhas, string Texto)
            => Bematech_FI_AutenticacaoMFD_32(Linhas, Texto);

        /// <summary>
        /// Flag then item forwarded.
        /// </summary>
        public static int Bematech_FI_CancelaAcrescimoDescontoItemMFD(string cFlag, string cItem)
            => Bematech_FI_CancelaAcrescimoDescontoItemMFD_32(cFlag, cItem);

        public static int Bematech_FI_CancelaAcrescimoDescontoSubtotalMFD(string cFlag)
            => Bematech_FI_CancelaAcrescimoDescontoSubtotalMFD_32(cFlag);

        public static int Bematech_FI_CancelaAcrescimoDescontoSubtotalRecebimentoMFD(string cFlag)
            => Bematech_FI_CancelaAcrescimoDescontoSubtotalRecebimentoMFD_32(cFlag);

        /// <summary>
        /// The CGC, Nome, Endereco triple is forwarded to the cancel export.
        /// </summary>
        public static int Bematech_FI_CancelaCupomMFD(string CGC, string Nome, string Endereco)
            => Bematech_FI_CancelaCupomMFD_32(CGC, Nome, Endereco);

        public static int Bematech_FI_CancelaRecebimentoNaoFiscalMFD(string CGC, string Nome, string Endereco)
            => Bematech_FI_CancelaRecebimentoNaoFiscalMFD_32(CGC, Nome, Endereco);

        /// <summary>
        /// The ref buffer is forwarded; the caller's variable receives the list text.
        /// </summary>
        public static int Bematech_FI_ComprovantesNaoFiscaisNaoEmitidosMFD(ref string Comprovantes)
            => Bematech_FI_ComprovantesNaoFiscaisNaoEmitidosMFD_32(ref Comprovantes);

        public static int Bematech_FI_CNPJMFD(ref string CNPJ)
            => Bematech_FI_CNPJMFD_32(ref CNPJ);

        public static int Bematech_FI_ContadorComprovantesCreditoMFD(ref string Comprovantes)
            => Bematech_FI_ContadorComprovantesCreditoMFD_32(ref Comprovantes);

        /// <summary>
        /// The counter comes back as text in the caller's string.
        /// </summary>
        public static int Bematech_FI_ContadorCupomFiscalMFD(ref string CuponsEmitidos)
            => Bematech_FI_ContadorCupomFiscalMFD_32(ref CuponsEmitidos);

        public static int Bematech_FI_ContadorFitaDetalheMFD(ref string ContadorFita)
            => Bematech_FI_ContadorFitaDetalheMFD_32(ref ContadorFita);

        public static int Bematech_FI_ContadorOperacoesNaoFiscaisCanceladasMFD(ref string OperacoesCanceladas)
            => Bematech_FI_ContadorOperacoesNaoFiscaisCanceladasMFD_32(ref OperacoesCanceladas);

        public static int Bematech_FI_ContadorRelatoriosGerenciaisMFD(ref string Relatorios)
            => Bematech_FI_ContadorRelatoriosGerenciaisMFD_32(ref Relatorios);

        public static int Bematech_FI_ContadoresTotalizadoresNaoFiscaisMFD(ref string Contadores)
            => Bematech_FI_ContadoresTotalizadoresNaoFiscaisMFD_32(ref Contadores);

        /// <summary>
        /// No arguments.
        /// </summary>
        public static int Bematech_FI_CupomAdicionalMFD()
            => Bematech_FI_CupomAdicionalMFD_32();

        public static int Bematech_FI_DadosUltimaReducaoMFD(ref string DadosReducao)
            => Bematech_FI_DadosUltimaReducaoMFD_32(ref DadosReducao);

        /// <summary>
        /// One ref buffer holding date and time together.
        /// </summary>
        public static int Bematech_FI_DataHoraUltimoDocumentoMFD(ref string cDataHora)
            => Bematech_FI_DataHoraUltimoDocumentoMFD_32(ref cDataHora);

        /// <summary>
        /// Four strings forwarded, description last.
        /// </summary>
        public static int Bematech_FI_EfetuaFormaPagamentoMFD(string FormaPagamento, string ValorFormaPagamento, string Parcelas, string DescricaoFormaPagto)
            => Bematech_FI_EfetuaFormaPagamentoMFD_32(FormaPagamento, ValorFormaPagamento, Parcelas, DescricaoFormaPagto);

        /// <summary>
        /// Index then value forwarded.
        /// </summary>
        public static int Bematech_FI_EfetuaRecebimentoNaoFiscalMFD(string IndiceTotalizador, string ValorRecebimento)
            => Bematech_FI_EfetuaRecebimentoNaoFiscalMFD_32(IndiceTotalizador, ValorRecebimento);

        public static int Bematech_FI_EstornoNaoFiscalVinculadoMFD(string CGC, string Nome, string Endereco)
            => Bematech_FI_EstornoNaoFiscalVinculadoMFD_32(CGC, Nome, Endereco);

        /// <summary>
        /// The message string is forwarded.
        /// </summary>
        public static int Bematech_FI_FechaRecebimentoNaoFiscalMFD(string Mensagem)
            => Bematech_FI_FechaRecebimentoNaoFiscalMFD_32(Mensagem);

        /// <summary>
        /// The flag string is forwarded; this class does not remember which setting was chosen.
        /// </summary>
        public static int Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD(string FlagRetorno)
            => Bematech_FI_HabilitaDesabilitaRetornoEstendidoMFD_32(FlagRetorno);

        /// <summary>
        /// Reads the flag back into the caller's variable, the opposite direction from the wrapper
        /// below.
        /// </summary>
        public static int Bematech_FI_VerificaSensorPoucoPapelMFD(ref string cFlag)
            => Bematech_FI_VerificaSensorPoucoPapelMFD_32(ref cFlag);

        /// <summary>
        /// Sends the flag as input only; nothing is written back.
        /// </summary>
        public static int Bematech_FI_AtivaDesativaSensorPoucoPapelMFD(string cFlag)
            => Bematech_FI_AtivaDesativaSensorPoucoPapelMFD_32(cFlag);

        /// <summary>
        /// Eight strings forwarded; ImpressaoVerso and Linhas go last as text.
        /// </summary>
        public static int Bematech_FI_ImprimeChequeMFD(string NumeroBanco, string Valor, string Favorecido, string Cidade, string Data, string Mensagem, string ImpressaoVerso, string Linhas)
            => Bematech_FI_ImprimeChequeMFD_32(NumeroBanco, Valor, Favorecido, Cidade, Data, Mensagem, ImpressaoVerso, Linhas);

        /// <summary>
        /// Four strings forwarded, one more than IniciaFechamentoCupom.
        /// </summary>
        public static int Bematech_FI_IniciaFechamentoCupomMFD(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto)
            => Bematech_FI_IniciaFechamentoCupomMFD_32(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto);

        public static int Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD(string AcrescimoDesconto, string TipoAcrescimoDesconto, string ValorAcrescimo, string ValorDesconto)
            => Bematech_FI_IniciaFechamentoRecebimentoNaoFiscalMFD_32(AcrescimoDesconto, TipoAcrescimoDesconto, ValorAcrescimo, ValorDesconto);

        /// <summary>
        /// The ref buffer is forwarded.
        /// </summary>
        public static int Bematech_FI_InscricaoEstadualMFD(ref string InscricaoEstadual)
            => Bematech_FI_InscricaoEstadualMFD_32(ref InscricaoEstadual);

        public static int Bematech_FI_InscricaoMunicipalMFD(ref string InscricaoMunicipal)
            => Bematech_FI_InscricaoMunicipalMFD_32(ref InscricaoMunicipal);

        /// <summary>
        /// One string forwarded as is.
        /// </summary>
        public static int Bematech_FI_LeituraChequeMFD(string CodigoCMC7)
            => Bematech_FI_LeituraChequeMFD_32(CodigoCMC7);

        /// <summary>
        /// Three strings forwarded, FlagLeitura last.
        /// </summary>
        public static int Bematech_FI_LeituraMemoriaFiscalDataMFD(string DataInicial, string DataFinal, string FlagLeitura)
            => Bematech_FI_LeituraMemoriaFiscalDataMFD_32(DataInicial, DataFinal, FlagLeitura);

        public static int Bematech_FI_LeituraMemoriaFiscalReducaoMFD(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
            => Bematech_FI_LeituraMemoriaFiscalReducaoMFD_32(ReducaoInicial, ReducaoFinal, FlagLeitura);

        public static int Bematech_FI_LeituraMemoriaFiscalSerialDataMFD(string DataInicial, string DataFinal, string FlagLeitura)
            => Bematech_FI_LeituraMemoriaFiscalSerialDataMFD_32(DataInicial, DataFinal, FlagLeitura);

        public static int Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD(string ReducaoInicial, string ReducaoFinal, string FlagLeitura)
            => Bematech_FI_LeituraMemoriaFiscalSerialReducaoMFD_32(ReducaoInicial, ReducaoFinal, FlagLeitura);

        /// <summary>
        /// No arguments.
        /// </summary>
        public static int Bematech_FI_MapaResumoMFD()
            => Bematech_FI_MapaResumoMFD_32();

        /// <summary>
        /// Three ref buffers forwarded, and the caller must size each one.
        /// </summary>
        public static int Bematech_FI_MarcaModeloTipoImpressoraMFD(ref string Marca, ref string Modelo, ref string Tipo)
            => Bematech_FI_MarcaModeloTipoImpressoraMFD_32(ref Marca, ref Modelo, ref Tipo);

        public static int Bematech_FI_MinutosEmitindoDocumentosFiscaisMFD(ref string Minutos)
            => Bematech_FI_MinutosEmitindoDocumentosFiscaisMFD_32(ref Minutos);

        /// <summary>
        /// Index then description forwarded as strings.
        /// </summary>
        public static int Bematech_FI_NomeiaRelatorioGerencialMFD(string Indice, string Descricao)
            => Bematech_FI_NomeiaRelatorioGerencialMFD_32(Indice, Descricao);

        public static int Bematech_FI_NumeroSerieMFD(ref string NumeroSerie)
            => Bematech_FI_NumeroSerieMFD_32(ref NumeroSerie);

        public static int Bematech_FI_NumeroSerieMemoriaMFD(ref string NumeroSerieMFD)
            => Bematech_FI_NumeroSerieMemoriaMFD_32(ref NumeroSerieMFD);

        /// <summary>
        /// The percentage arrives as text in the caller's variable.
        /// </summary>
        public static int Bematech_FI_PercentualLivreMFD(ref string cMemoriaLivre)
            => Bematech_FI_PercentualLivreMFD_32(ref cMemoriaLivre);

        /// <summary>
        /// Form name then operation flag forwarded.
        /// </summary>
        public static int Bematech_FI_ProgramaFormaPagamentoMFD(string FormaPagto, string OperacaoTef)
            => Bematech_FI_ProgramaFormaPagamentoMFD_32(FormaPagto, OperacaoTef);

        /// <summary>
        /// The ref buffer is forwarded.
        /// </summary>
        public static int Bematech_FI_ReducoesRestantesMFD(ref string Reducoes)
            => Bematech_FI_ReducoesRestantesMFD_32(ref Reducoes);

        public static int Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD()
            => Bematech_FI_ReimpressaoNaoFiscalVinculadoMFD_32();

        public static int Bematech_FI_RelatorioTipo60AnaliticoMFD()
            => Bematech_FI_RelatorioTipo60AnaliticoMFD_32();

        /// <summary>
        /// Four ref ints forwarded in order.
        /// </summary>
        public static int Bematech_FI_RetornoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
            => Bematech_FI_RetornoImpressoraMFD_32(ref ACK, ref ST1, ref ST2, ref ST3);

        public static int Bematech_FI_SegundaViaNaoFiscalVinculadoMFD()
            => Bematech_FI_SegundaViaNaoFiscalVinculadoMFD_32();

        /// <summary>
        /// No arguments; status only.
        /// </summary>
        public static int Bematech_FI_SubTotalizaRecebimentoMFD()
            => Bematech_FI_SubTotalizaRecebimentoMFD_32();

        /// <summary>
        /// The ref buffer is forwarded, the same as PercentualLivreMFD.
        /// </summary>
        public static int Bematech_FI_TotalLivreMFD(ref string cMemoriaLivre)
            => Bematech_FI_TotalLivreMFD_32(ref cMemoriaLivre);

        public static int Bematech_FI_TamanhoTotalMFD(ref string cTamanhoMFD)
            => Bematech_FI_TamanhoTotalMFD_32(ref cTamanhoMFD);

        /// <summary>
        /// The ref buffer is forwarded.
        /// </summary>
        public static int Bematech_FI_TempoOperacionalMFD(ref string TempoOperacional)
            => Bematech_FI_TempoOperacionalMFD_32(ref TempoOperacional);

        /// <summary>
        /// No arguments.
        /// </summary>
        public static int Bematech_FI_TotalizaCupomMFD()
            => Bematech_FI_TotalizaCupomMFD_32();

        public static int Bematech_FI_TotalizaRecebimentoMFD()
            => Bematech_FI_TotalizaRecebimentoMFD_32();

        /// <summary>
        /// One text line forwarded per call.
        /// </summary>
        public static int Bematech_FI_UsaRelatorioGerencialMFD(string Texto)
            => Bematech_FI_UsaRelatorioGerencialMFD_32(Texto);

        /// <summary>
        /// Forma goes in and ValorForma is overwritten.
        /// </summary>
        public static int Bematech_FI_ValorFormaPagamentoMFD(string Forma, ref string ValorForma)
            => Bematech_FI_ValorFormaPagamentoMFD_32(Forma, ref ValorForma);

        /// <summary>
        /// Totalizador goes in and ValorTotalizador is overwritten.
        /// </summary>
        public static int Bematech_FI_ValorTotalizadorNaoFiscalMFD(string Totalizador, ref string ValorTotalizador)
            => Bematech_FI_ValorTotalizadorNaoFiscalMFD_32(Totalizador, ref ValorTotalizador);

        /// <summary>
        /// Four ref ints updated in the caller's variables.
        /// </summary>
        public static int Bematech_FI_VerificaEstadoImpressoraMFD(ref int ACK, ref int ST1, ref int ST2, ref int ST3)
            => Bematech_FI_VerificaEstadoImpressoraMFD_32(ref ACK, ref ST1, ref ST2, ref ST3);

        /// <summary>
        /// The ref buffer is forwarded.
        /// </summary>
        public static int Bematech_FI_VerificaFormasPagamentoMFD(ref string FormasPagamento)
            => Bematech_FI_VerificaFormasPagamentoMFD_32(ref FormasPagamento);

        public static int Bematech_FI_VerificaRecebimentoNaoFiscalMFD(ref string Recebimentos)
            => Bematech_FI_VerificaRecebimentoNaoFiscalMFD_32(ref Recebimentos);

        /// <summary>
        /// The ref buffer is forwarded; the list comes back as text.
        /// </summary>
        public static int Bematech_FI_VerificaRelatorioGerencialMFD(ref string Relatorios)
            => Bematech_FI_VerificaRelatorioGerencialMFD_32(ref Relatorios);

        public static int Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD(ref string Totalizadores)
            => Bematech_FI_VerificaTotalizadoresNaoFiscaisMFD_32(ref Totalizadores);

        public static int Bematech_FI_VerificaTotalizadoresParciaisMFD(ref string Totalizadores)
            => Bematech_FI_VerificaTotalizadoresParciaisMFD_32(ref Totalizadores);

        /// <summary>
        /// The firmware text is returned in the caller's variable.
        /// </summary>
        public static int Bematech_FI_VersaoFirmwareMFD(ref string VersaoFirmware)
            => Bematech_FI_VersaoFirmwareMFD_32(ref VersaoFirmware);

        /// <summary>
        /// The cut type int is forwarded by value; no range check is done here, so any int reaches
        /// the export.
        /// </summary>
        public static int Bematech_FI_AcionaGuilhotinaMFD(int iTipoCorte)
            => Bematech_FI_AcionaGuilhotinaMFD_32(iTipoCorte);

        #endregion
    }
}
