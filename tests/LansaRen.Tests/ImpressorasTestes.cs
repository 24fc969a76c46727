using System;
using System.IO;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Entities.HandlingEntities;
using LansaRen.Service;
using Xunit;

namespace LansaRen.Tests
{
    // O Driver sobre o substituto das impressoras (stubs/impressora), carregado de C:/RenviDor/DLLs
    public class ImpressorasTestes
    {
        private const string LeituraX = "C:/RenviDor/LOGs/LeituraX.txt";

        [Theory]
        [InlineData("EPSON", "EPSON", "EP010000000000000001")]
        [InlineData("EPSONT900", "EPSON", "EP010000000000000001")]
        [InlineData("BEMATECH4200", "BEMATECH", "BE091010100011234567")]
        [InlineData("BEMATECH2100", "BEMATECH", "BE091010100011234567")]
        [InlineData("DARUMA", "DARUMA AUTOMACAO", "DR0110000000000000001")]
        public void TrabalhosDoDriverDeInicializarAFinalizar(string modelo, string fabricante, string numeroSerie)
        {
            Directory.CreateDirectory("C:/RenviDor/LOGs");
            File.Delete(LeituraX);
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = modelo });

            Assert.Equal("Sucesso!", driver.Inicializar());

            var dados = new ObterDadosImpressoraFiscal();
            driver.ECfObterDadosImpressoraFiscal(ref dados);
            Assert.Equal(fabricante, dados.FabricanteDoEcf);
            Assert.Equal(numeroSerie, dados.NumeroSerieMemoriaFiscal.Trim());

            var gt = "";
            driver.ECFGT(ref gt);
            Assert.Equal("000000000000000000", gt);

            var relogio = DateTime.MinValue;
            driver.ECFDataECF(ref relogio);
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
            if (fabricante == "EPSON")
            {
                var leitura = File.ReadAllText(LeituraX);
                Assert.Contains("RELATORIO GERENCIAL 01: CONFERENCIA", leitura);
                Assert.Contains("TOTALIZADOR NAO FISCAL 0" + numeroTotalizador + ": RETIRADA", leitura);
                Assert.Contains("HORARIO DE VERAO: SIM", leitura);
            }

            Assert.Equal("Sucesso!", driver.ECFReducaoZ());
            Assert.Equal("Sucesso!", driver.Finalizar());
        }

        [Fact]
        public void ComandoComAPortaFechadaFalha()
        {
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = "BEMATECH4200" });
            driver.Inicializar();
            driver.Finalizar();

            var erro = Assert.Throws<Exception>(() => driver.ECFFiscalLeituraX());
            Assert.StartsWith("FalhaID = 108", erro.Message);
        }

        [Fact]
        public void ModeloDesconhecidoNaoImplementado()
        {
            var driver = new Driver(new RenviDorModelConfig { ImpressoraFiscal = "ELGIN" });

            Assert.Throws<NotImplementedException>(() => driver.Inicializar());
        }
    }
}
