/*
 * Flat settings record for the point-of-sale terminal, loaded whole by RenviDorService.Get and
 * written back whole by UpdateRenviDor. It carries operating-mode flags, key bindings, device
 * models with speeds and serial ports, passwords, non-fiscal printer slots, fast-food screen
 * layout, print and fiscal-submission options, and SiTef connection values. It holds no logic, so
 * every rule on its values lives in the repository that maps it. The tests round-trip it under
 * pt-BR culture and expect text with quotes and backslashes, a decimal and a date to come back
 * unchanged.
 */
namespace LansaRen.Domain.Entities
{
    using System;

    public class RenviDorModelConfig
    {
        public string ChaveUnicaDoSistema { get; set; }
        /// <summary>
        /// Each operating mode is its own bool, so nothing here stops several being true at once.
        /// The save test flips ModoDeOperacaoFastFood and expects the flipped value back.
        /// </summary>
        public bool ModoDeOperacaoDavPreVenda { get; set; }
        public bool ModoDeOperacaoRestaurante { get; set; }
        public bool ModoDeOperacaoRestauranteFullTouch { get; set; }
        public bool ModoDeOperacaoFastFood { get; set; }
        public bool ModoDeOperacaoFastFoodFullTouch { get; set; }
        public bool ModoDeOperacaoDiskPizza { get; set; }
        public bool ModoDeOperacaoFastFoodDuasTelas { get; set; }
        public string ModoDeOperacaoFastFoodDuasTelasTextoMenssagem { get; set; }
        public bool ModoDeOperacaoSupermercado { get; set; }

        /// <summary>
        /// Ints, unlike the key-binding strings that follow.
        /// </summary>
        public int Reforco { get; set; }
        public int Sangria { get; set; }
        public string SubTotal { get; set; }
        public string CancelarItem { get; set; }
        public string CancelarCupom { get; set; }
        public string DescontoPorcento { get; set; }
        public string DescontoReal { get; set; }
        public string AcrescimoPorcento { get; set; }
        public string AcrescimoReal { get; set; }
        public string Multiplicacao { get; set; }
        public string Funcao { get; set; }
        public string PatchCartao { get; set; }
        public string PatchCheque { get; set; }

        public string ImpressoraFiscal { get; set; }
        public int VelocidadeImpressoraFiscal { get; set; }
        public int SerialImpressoraFiscal { get; set; }
        /// <summary>
        /// This identifier and the two below contain ç, so callers must use these exact names. The
        /// test stores TOLEDO 'PRIX' here, so a single quote inside the text has to survive the
        /// save.
        /// </summary>
        public string Balança { get; set; }
        public int VelocidadeBalança { get; set; }
        public int SerialImpressoraBalança { get; set; }
        public int DigitoVerificadorBalancaPeso { get; set; }
        public int QuantidadeDecimalBalancaPeso { get; set; }
        public bool QuantidadeOuValorBalancaCodigo { get; set; }
        public int DigitoVerificadorBalancaCodigo { get; set; }
        public int QuantidadeCasasDecimaisBalancaCodigo { get; set; }
        public string LeitorSerial { get; set; }
        public int VelocidadeLeitorSerial { get; set; }
        public int SerialLeitorSerial { get; set; }

        public string SenhaSistema { get; set; }
        public string SenhaCE { get; set; }
        public string SenhaAberturaReducao { get; set; }
        public string SenhaDescAcres { get; set; }
        public bool HabilitarMouse { get; set; }
        public bool BloqueioSaldo { get; set; }
        public bool BloqueioAtraso { get; set; }
        /// <summary>
        /// The test saves 1250.75 under pt-BR, where the decimal separator is a comma, and expects
        /// the same value back. Its conversion to and from storage therefore cannot depend on the
        /// current culture.
        /// </summary>
        public decimal LimitaValor { get; set; }
        /// <summary>
        /// Read from the NrPDV column of renvidorxml; the tests expect an empty value there to make
        /// Get throw FormatException.
        /// </summary>
        public int NrPdv { get; set; }
        public string GSNConnection { get; set; }

        /// <summary>
        /// Five name and path pairs; the test writes a UNC path with backslashes into slot 5 and
        /// expects it back verbatim.
        /// </summary>
        public string NomeImpressoraNaoFiscal1 { get; set; }
        public string PathImpressoraNaoFiscal1 { get; set; }
        public string NomeImpressoraNaoFiscal2 { get; set; }
        public string PathImpressoraNaoFiscal2 { get; set; }
        public string NomeImpressoraNaoFiscal3 { get; set; }
        public string PathImpressoraNaoFiscal3 { get; set; }
        public string NomeImpressoraNaoFiscal4 { get; set; }
        public string PathImpressoraNaoFiscal4 { get; set; }
        public string NomeImpressoraNaoFiscal5 { get; set; }
        public string PathImpressoraNaoFiscal5 { get; set; }

        /// <summary>
        /// Layout numbers for the fast-food screens, held as plain ints with no range checks here.
        /// </summary>
        public int FastFoodLarguraPrincipal { get; set; }
        public int FastFoodAlturaPrincipal { get; set; }
        public int FastFoodQuantidadePrincipal { get; set; }
        public int FastFoodLarguraPrincipalProdutos { get; set; }
        public int FastFoodAlturaPrincipalProdutos { get; set; }
        public int FastFoodQuantidadePrincipalProdutos { get; set; }
        public bool FastFoodComImagensOuSem { get; set; }

        public bool RealizarImpressaoCozinhaJuntoComCupom { get; set; }
        public bool RealizouAtualizacao { get; set; }
        public bool MultiplosGarcons { get; set; }
        public bool AtivarTelasDre { get; set; }
        public bool ComissaoVendedores { get; set; }
        public int CasasDecimaisDataModelProdutos { get; set; }
        public bool RealizarImpressaoDoisDavs { get; set; }
        public bool RealizarImpressaoFastFoodNumeroNaCozinha { get; set; }
        public bool RealizarAberturaDaGavetaDinheiro { get; set; }
        public bool RealizarleituraMesaFichaPorAlphanumerico { get; set; }
        public bool RealizarEnvioAoFiscoRz { get; set; }
        public bool RealizarEnvioAoFiscoEstoque { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue; the test round-trips a date with
        /// no time part.
        /// </summary>
        public DateTime DataReferenciaEnvioAoFiscoEstoque { get; set; }
        public bool VisualizaValor { get; set; }
        public string DescricaoDaImpressaoDoCartao { get; set; }
        public string CaminhoPathWebServiceProcessaSistema { get; set; }
        public bool HabilitaWebServiceProcessaSistema { get; set; }
        public bool MostrarCamposGarcon { get; set; }
        public bool RealizaDescontoAcrescimoDavPreVenda { get; set; }
        public bool RealizaLeituraSubTotalImpressoraOuNao { get; set; }
        public bool RealizarTdmNoFinalComRzSimOuNao { get; set; }
        public bool RealizarBloqueioDescontoAcrescimoAposDavPrevenda { get; set; }
        public bool RealizarImpressaoDuasViasNaImpressoraFiscal { get; set; }
        public bool RealizarImpressaoCozinhaNaImpressoraFiscal { get; set; }
        public bool RealizarImpressaoCozinhaNaImpressoraNaoFiscal { get; set; }
        public bool DavsPrevendasComListaDeVisualizacao { get; set; }

        /// <summary>
        /// SiTef connection values, all kept as text, with AtivaSiTef as the separate flag.
        /// </summary>
        public string IpSitef { get; set; }
        public string IdLoja { get; set; }
        public string IdTerminal { get; set; }
        public string ParametrosAdicionais { get; set; }
        public bool AtivaSiTef { get; set; }
    }
}
