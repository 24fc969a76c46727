/*
 * Tests that drive the fiscal printer layer end to end, both through the model-neutral Driver and
 * through the Epson, Daruma and Bematech command classes directly. A Driver session must be opened
 * with Inicializar before any command. Commands on a finalized or never-initialized Driver throw.
 * Results come back as "Sucesso!" strings, MessageId values of 1, or values filled through ref
 * parameters. The X reading file at LeituraX is shared on disk between the first two tests, which
 * is why each one rewrites it before reading it.
 */
using System;
using System.IO;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Entities.HandlingEntities;
using LansaRen.Service;
using LansaRen.Service.Comandos;
using Xunit;

namespace LansaRen.Tests
{
    // O Driver sobre o substituto das impressoras (stubs/impressora), carregado de C:/RenviDor/DLLs
    public class ImpressorasTestes
    {
        private const string LeituraX = "C:/RenviDor/LOGs/LeituraX.txt";

        /// <summary>
        /// Two model strings can resolve to the same manufacturer data, as EPSON and EPSONT900 do
        /// here, and as BEMATECH4200 and BEMATECH2100 do.
        /// </summary>
        [Theory]
        [InlineData("EPSON", "EPSON", "EP010000000000000001")]
        [InlineData("EPSONT900", "EPSON", "EP010000000000000001")]
        [InlineData("BEMATECH4200", "BEMATECH", "BE091010100011234567")]
        [InlineData("BEMATECH2100", "BEMATECH", "BE091010100011234567")]
        [InlineData("DARUMA", "DARUMA AUTOMACAO", "DR0110000000000000001")]
        public void TrabalhosDoDriverDeInicializarAFinalizar(string modelo, string fabricante, string numeroSerie)
        {
            Directory.CreateDirectory("C:/RenviDor/LOGs");
            // File.Delete raises no error for a missing file but does for a missing folder, so the
            // folder is created first. Deleting the file keeps an earlier run's text from
            // satisfying the assertions below.
            File.Delete(LeituraX);
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = modelo });

            Assert.Equal("Sucesso!", driver.Inicializar());

            var dados = new ObterDadosImpressoraFiscal();
            driver.ECfObterDadosImpressoraFiscal(ref dados);
            Assert.Equal(fabricante, dados.FabricanteDoEcf);
            // The serial is trimmed before comparing, so padding around it does not matter.
            Assert.Equal(numeroSerie, dados.NumeroSerieMemoriaFiscal.Trim());

            var gt = "";
            driver.ECFGT(ref gt);
            Assert.Equal("000000000000000000", gt);

            var relogio = DateTime.MinValue;
            driver.ECFDataECF(ref relogio);
            // DateTime.Now is read after the call, so the printer clock must be no later than now
            // and at most five seconds behind.
            Assert.InRange(relogio, DateTime.Now.AddSeconds(-5), DateTime.Now);

            driver.ECFConfigHorarioVerao();
            var horarioDeVerao = false;
            driver.ECFObterHorarioDeVerao(ref horarioDeVerao);
            Assert.True(horarioDeVerao);

            driver.ECFConfiguraRelatorioGerencial("02", "CONFERENCIA");
            var numeroTotalizador = 0;
            driver.ECFConfigTotalizadorNaoFiscal("03", "RETIRADA", ref numeroTotalizador);

            driver.ECFFiscalLeituraX();
            driver.ECFFiscalSalvarLeituraX();
            // Only Epson has its saved X reading checked, so the text assertions below hold only
            // for that manufacturer.
            if (fabricante == "EPSON")
            {
                var leitura = File.ReadAllText(LeituraX);
                Assert.Contains("RELATORIO GERENCIAL 01: CONFERENCIA", leitura);
                // The zero is prefixed by hand, so a totalizer number of 3 must appear as
                // "TOTALIZADOR NAO FISCAL 03: RETIRADA".
                Assert.Contains("TOTALIZADOR NAO FISCAL 0" + numeroTotalizador + ": RETIRADA", leitura);
                Assert.Contains("HORARIO DE VERAO: SIM", leitura);
                // The anchors make the second line hold only the timestamp. Because the split is
                // on '\n' alone, a carriage return left at the end of that line fails the match.
                Assert.Matches(@"^\d{2}/\d{2}/\d{4} \d{2}:\d{2}:\d{2}$", leitura.Split('\n')[1]);
            }

            Assert.Equal("Sucesso!", driver.ECFReducaoZ());
            Assert.Equal("Sucesso!", driver.Finalizar());
        }

        [Fact]
        public void FormaDePagamentoCancelamentosEEstadoDaPorta()
        {
            Directory.CreateDirectory("C:/RenviDor/LOGs");
            var epson = new ComandosEpson();
            Assert.Equal(1, epson.EPSON_Serial_Abrir_PortaEX().MessageId);

            Assert.Equal(1, epson.EPSON_Config_Forma_PagamentoEX(false, "DINHEIRO").MessageId);
            // Saving to the same path lets the payment form configured just before be found in the
            // file text.
            Assert.Equal(1, epson.EPSON_RelatorioFiscal_Salvar_LeituraX(LeituraX).MessageId);
            Assert.Matches(@"FORMA DE PAGAMENTO \d{2}: DINHEIRO", File.ReadAllText(LeituraX));

            Assert.Equal(1, epson.EPSON_Fiscal_Cancelar_CupomEX().MessageId);
            Assert.Equal(1, epson.EPSON_NaoFiscal_Cancelar_ComprovanteEX().MessageId);
            Assert.Equal(1, epson.EPSON_NaoFiscal_Cancelar_CCD("1", "1000", 2, "1", "000123").MessageId);
            Assert.Equal(1, epson.EPSON_NaoFiscal_Cancelar_Pagamento("DINHEIRO", "CARTAO", "1000", 2).MessageId);

            epson.EPSON_Serial_Fechar_Porta();
            // Once the port is closed, the same cancel that succeeded above must no longer report
            // 1.
            Assert.NotEqual(1, epson.EPSON_Fiscal_Cancelar_CupomEX().MessageId);

            var daruma = new ComandosDaruma();
            daruma.DARUMA_Serial_Abrir_PortaEX();
            Assert.Equal(1, daruma.DARUMA_Fiscal_Cancelar_CupomEX().MessageId);
            Assert.True(daruma.DARUMA_Serial_Obter_Estado_Com());
        }

        [Fact]
        public void ConsultasDaBematechChegamAQuemPergunta()
        {
            var bematech = new ComandosBemafi();
            bematech.BEMATECH_Serial_Abrir_PortaEX();
            bematech.BEMATECH_Config_Relatorio_Gerencial("04", "VENDEDORES");
            var numeroTotalizador = 0;
            bematech.BEMATECH_Config_Totalizador_NaoFiscal("05", "SUPRIMENTO", ref numeroTotalizador);
            // Configuring code "05" must hand back totalizer number 5.
            Assert.Equal(5, numeroTotalizador);

            // These strings are sized in advance (700, 15 and 21 characters) as buffers for the
            // calls to fill. The results are then trimmed of null padding.
            var relatorios = new string(' ', 700);
            Assert.Equal(1, InterfaceBemafi.Bematech_FI_VerificaRelatorioGerencialMFD(ref relatorios));
            Assert.Contains("VENDEDORES", relatorios);

            var valor = new string(' ', 15);
            Assert.Equal(1, InterfaceBemafi.Bematech_FI_ValorTotalizadorNaoFiscalMFD("SUPRIMENTO", ref valor));
            Assert.Equal("00000000000000", valor.Trim('\0'));

            var modelo = new string(' ', 21);
            Assert.Equal(1, InterfaceBemafi.Bematech_FI_ModeloImpressora(ref modelo));
            Assert.Equal("MP-4200 TH FI II", modelo.Trim('\0', ' '));
            bematech.BEMATECH_Serial_Fechar_Porta();
        }

        [Fact]
        public void ComandoComAPortaFechadaFalha()
        {
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = "BEMATECH4200" });
            // Inicializar followed at once by Finalizar leaves a Driver whose port is already
            // closed.
            driver.Inicializar();
            driver.Finalizar();

            var erro = Assert.Throws<Exception>(() => driver.ECFFiscalLeituraX());
            Assert.StartsWith("FalhaID = 108", erro.Message);

            // A data e o horário de verão que a impressora não deu chegam como erro, não como valor lido
            var relogio = DateTime.MinValue;
            Assert.StartsWith("FalhaID = 118", Assert.Throws<Exception>(() => driver.ECFDataECF(ref relogio)).Message);
            var horarioDeVerao = false;
            // None of these Drivers is initialized, so reading the daylight saving flag must throw
            // for each model.
            foreach (var modelo in new[] { "EPSON", "EPSONT900", "BEMATECH4200" })
                Assert.Throws<Exception>(() => new Driver(new RenviDorModelConfig { ImpressoraFiscal = modelo }).ECFObterHorarioDeVerao(ref horarioDeVerao));
        }

        [Fact]
        public void ModeloDesconhecidoNaoImplementado()
        {
            // Building the Driver with an unknown model does not throw. Only Inicializar rejects
            // it.
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = "ELGIN" });

            Assert.Throws<NotImplementedException>(() => driver.Inicializar());
        }
    }
}
