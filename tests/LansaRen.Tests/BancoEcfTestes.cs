/*
 * Integration tests that run each data operation through the same app service, domain service and
 * repository chain against the live ecf and ecflight ODBC sources, using Banco to seed and inspect
 * tables directly. Several tests delete and reinsert rows, drop a column or table, or temporarily
 * blank a setting. They change shared database state and depend on the assembly-wide switch that
 * turns off parallel test runs. Some expect data already present, such as register 1 with a
 * DINHEIRO/F1 payment method in ecflight.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Linq;
using System.Threading;
using LansaRen.Application;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Services;
using LansaRen.Infra.Data.Context;
using LansaRen.Infra.Data.Repositories;
using Xunit;

namespace LansaRen.Tests
{
    // Cada trabalho de dados pela mesma cadeia que App.ConfigureContainer monta
    public class BancoEcfTestes
    {
        /// <summary>
        /// Builds a fresh chain on each call, so no repository or context is shared between tests.
        /// </summary>
        private static RenviDorAppService RenviDor()
        {
            return new RenviDorAppService(new RenviDorService(new RenviDorRepository()));
        }

        private static NfceVirtualAppService NfceVirtual()
        {
            return new NfceVirtualAppService(new NfceVirtualService(new NfceVirtualRepository()));
        }

        // Na cultura do terminal (pt-BR), onde a vírgula é o separador decimal
        [Fact]
        public void ConfiguracaoRenviDorSalvaERelida()
        {
            // Kept so the finally block can put it back; without that, pt-BR would stay on this
            // thread for later tests.
            var cultura = Thread.CurrentThread.CurrentCulture;
            // Under this culture 1250.75 formats as 1250,75 and dates as dd/MM/yyyy, which exposes
            // any culture-dependent conversion in the save or read.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                SalvarERelerConfiguracao();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
            }
        }

        private static void SalvarERelerConfiguracao()
        {
            var appService = RenviDor();
            // Starts from the stored config, so fields not set below are written back as they were
            // read.
            var config = appService.Get();
            config.ImpressoraFiscal = "BEMATECH4200";
            config.VelocidadeBalança = 9600;
            config.Balança = "TOLEDO 'PRIX'";
            // Toggling rather than setting true guarantees the stored value actually changes,
            // whatever earlier runs left.
            config.ModoDeOperacaoFastFood = !config.ModoDeOperacaoFastFood;
            config.LimitaValor = 1250.75m;
            config.NrPdv = 7;
            config.DataReferenciaEnvioAoFiscoEstoque = new DateTime(2026, 11, 30);
            config.PathImpressoraNaoFiscal5 = @"\\servidor\cozinha";
            config.VisualizaValor = true;

            appService.UpdateRenviDor(config);
            var relida = appService.Get();

            Assert.Equal("BEMATECH4200", relida.ImpressoraFiscal);
            Assert.Equal(9600, relida.VelocidadeBalança);
            Assert.Equal("TOLEDO 'PRIX'", relida.Balança);
            // Compares against the toggled value held in config, since the expected value depends
            // on the starting state.
            Assert.Equal(config.ModoDeOperacaoFastFood, relida.ModoDeOperacaoFastFood);
            Assert.Equal(1250.75m, relida.LimitaValor);
            Assert.Equal(7, relida.NrPdv);
            Assert.Equal(new DateTime(2026, 11, 30), relida.DataReferenciaEnvioAoFiscoEstoque);
            Assert.Equal(@"\\servidor\cozinha", relida.PathImpressoraNaoFiscal5);
            Assert.True(relida.VisualizaValor);
        }

        [Fact]
        public void MeiosDePagamentoAlteradoEInserido()
        {
            // Resets the table to one known row so the outcome does not depend on earlier runs.
            Banco.Executar("DELETE FROM renvidorxmlmeiosdepagamento",
                "INSERT INTO renvidorxmlmeiosdepagamento VALUES (1, 1, 'DINHEIRO', 'F1', 1)");
            var appService = new RenviDorMeioDePagamentoAppService(
                new RenviDorMeioDePagamentoService(new RenviDorMeioDePagamentoRepository()));

            // Id 1 already exists and should be overwritten; id 9 does not and should be inserted,
            // giving exactly two rows.
            appService.UpdateRenviDorMeioDePagamento(new List<RenviDorMeioDePagamento>
            {
                new RenviDorMeioDePagamento { MeioDePagamentoId = 1, MeioDePagamentoIdNumeroCampo = 4, MeioDePagamentoTipo = "ESPECIE", MeioDePagamentoAtalho = "F5", MeioDePagamentoAtivado = false },
                new RenviDorMeioDePagamento { MeioDePagamentoId = 9, MeioDePagamentoIdNumeroCampo = 9, MeioDePagamentoTipo = "PIX", MeioDePagamentoAtalho = "F9", MeioDePagamentoAtivado = true }
            });
            // Sorted by id because the repository's row order is not part of what is checked.
            var meios = appService.Get().OrderBy(m => m.MeioDePagamentoId).ToList();

            Assert.Equal(2, meios.Count);
            // Assert.Equal compares object arrays element by element, so one assertion checks all
            // five columns of a row.
            Assert.Equal(new object[] { 1, 4, "ESPECIE", "F5", false },
                new object[] { meios[0].MeioDePagamentoId, meios[0].MeioDePagamentoIdNumeroCampo, meios[0].MeioDePagamentoTipo, meios[0].MeioDePagamentoAtalho, meios[0].MeioDePagamentoAtivado });
            Assert.Equal(new object[] { 9, 9, "PIX", "F9", true },
                new object[] { meios[1].MeioDePagamentoId, meios[1].MeioDePagamentoIdNumeroCampo, meios[1].MeioDePagamentoTipo, meios[1].MeioDePagamentoAtalho, meios[1].MeioDePagamentoAtivado });
        }

        [Fact]
        public void RelatoriosGerenciaisAlterados()
        {
            Banco.Executar("DELETE FROM renvidorxmlrelatoriogerencial",
                "INSERT INTO renvidorxmlrelatoriogerencial VALUES (1, 1, 'TEF', 1), (2, 2, 'GERAL', 1)");
            var appService = new RenviDorRelatorioGerencialAppService(
                new RenviDorRelatorioGerencialService(new RenviDorRelatorioGerencialRepository()));

            appService.UpdateRenviDorRelatorioGerencial(new List<RenviDorRelatorioGerencial>
            {
                new RenviDorRelatorioGerencial { RelatorioGerencialId = 2, RelatorioGerencialIdNumeroCampo = 5, RelatorioGerencialTipo = "CONFERENCIA", RelatorioGerencialAtivado = false }
            });
            var relatorios = appService.Get().OrderBy(r => r.RelatorioGerencialId).ToList();

            // Row 1 is absent from the update list, so its unchanged TEF type and enabled flag
            // show that only the ids passed are updated.
            Assert.Equal(new[] { "TEF", "CONFERENCIA" }, relatorios.Select(r => r.RelatorioGerencialTipo));
            Assert.Equal(5, relatorios[1].RelatorioGerencialIdNumeroCampo);
            Assert.False(relatorios[1].RelatorioGerencialAtivado);
            Assert.True(relatorios[0].RelatorioGerencialAtivado);
        }

        [Fact]
        public void TotalizadoresNaoFiscaisAlterados()
        {
            Banco.Executar("DELETE FROM renvidorxmltotalizadoresnaofiscais",
                "INSERT INTO renvidorxmltotalizadoresnaofiscais VALUES (1, 1, 'SANGRIA', 1), (2, 2, 'SUPRIMENTO', 1)");
            var appService = new RenviDorTotalizadorNaoFiscalAppService(
                new RenviDorTotalizadorNaoFiscalService(new RenviDorTotalizadorNaoFiscalRepository()));

            appService.UpdateRenviDorTotalizadorNaoFiscal(new List<RenviDorTotalizadorNaoFiscal>
            {
                new RenviDorTotalizadorNaoFiscal { TotalizadorNaoFiscalId = 1, TotalizadorNaoFiscalIdNumeroCampo = 3, TotalizadorNaoFiscalTipo = "RETIRADA", TotalizadorNaoFiscalAtivado = false }
            });
            var totalizadores = appService.Get().OrderBy(t => t.TotalizadorNaoFiscalId).ToList();

            Assert.Equal(new[] { "RETIRADA", "SUPRIMENTO" }, totalizadores.Select(t => t.TotalizadorNaoFiscalTipo));
            Assert.Equal(3, totalizadores[0].TotalizadorNaoFiscalIdNumeroCampo);
            Assert.False(totalizadores[0].TotalizadorNaoFiscalAtivado);
        }

        [Fact]
        public void NfceSalvaERelida()
        {
            var appService = new NFCeAppService(new NFCeService(new NFCeRepository()));

            // A brand-new object is written instead of editing the one read, so any NFCe property
            // not set here is saved at its default.
            appService.UpdateNFCe(new NFCe { Numero = 1234, Serie = "3", Impressora = "ELGIN i9" });
            var nfce = appService.Get();

            Assert.Equal(1234, nfce.Numero);
            Assert.Equal("3", nfce.Serie);
            Assert.Equal("ELGIN i9", nfce.Impressora);
        }

        [Fact]
        public void NfceVirtualSalvaERelida()
        {
            var appService = NfceVirtual();
            var nfceVirtual = appService.Get();
            nfceVirtual.EstadoWebService = "SP";
            nfceVirtual.IdentificacaoDoAmbiente = 2;
            nfceVirtual.CnpjClienteSat = "11222333000181";
            // Toggled for the same reason as the fast-food flag: the saved value must differ from
            // what was there.
            nfceVirtual.PeriodoDaJornada = !nfceVirtual.PeriodoDaJornada;
            nfceVirtual.NrNfce = 4567;
            nfceVirtual.NrNfceCancelamento = 12;
            nfceVirtual.TamanhoQrCode = 5;

            appService.UpdateNfceVirtual(nfceVirtual);
            var relida = appService.Get();

            Assert.Equal("SP", relida.EstadoWebService);
            Assert.Equal(2, relida.IdentificacaoDoAmbiente);
            Assert.Equal("11222333000181", relida.CnpjClienteSat);
            Assert.Equal(nfceVirtual.PeriodoDaJornada, relida.PeriodoDaJornada);
            Assert.Equal(4567, relida.NrNfce);
            Assert.Equal(12, relida.NrNfceCancelamento);
            Assert.Equal(5, relida.TamanhoQrCode);
        }

        [Fact]
        public void LimparNfceVirtualELimparXmlsEsvaziamSuasTabelas()
        {
            // Coupon tables that LimparNfceVirtual should empty.
            var cupom = new[] { "nfcevirtualitens", "nfcevirtualpagamentos", "nfcevirtualqmessagem", "nfcevirtualrdescontoouacrescimo" };
            // XML tables that must survive LimparNfceVirtual and are emptied only by
            // LimparXmlsNfceVirtual.
            var xmls = new[] { "nfcevirtualvxmlgerado", "nfcevirtualxxmltransmitido", "nfcevirtualxmlcancelamento" };
            // One single-value row per table plus the coupon-state flag set to 1, so each clear
            // has something visible to undo.
            Banco.Executar(cupom.Concat(xmls).Select(t => "INSERT INTO " + t + " VALUES (1)")
                .Concat(new[] { "UPDATE nfcevirtual SET EstadoDoCupomTipoCupom = 1" }).ToArray());
            var appService = NfceVirtual();

            appService.LimparNfceVirtual();

            Assert.All(cupom, t => Assert.Equal(0, Banco.Contar("SELECT COUNT(*) FROM " + t)));
            // Each XML table still holding its one row proves the two clear calls are independent.
            Assert.All(xmls, t => Assert.Equal(1, Banco.Contar("SELECT COUNT(*) FROM " + t)));
            // The 1 written above must come back as false, so the coupon clear resets this flag
            // too.
            Assert.False(appService.Get().EstadoDoCupomTipoCupom);

            appService.LimparXmlsNfceVirtual();

            Assert.All(xmls, t => Assert.Equal(0, Banco.Contar("SELECT COUNT(*) FROM " + t)));
        }

        [Fact]
        public void UpdateTablesRecriaColunaETabelaQueFaltam()
        {
            // Removes one column and one whole table so UpdateTables has both kinds of repair to
            // make.
            Banco.Executar("ALTER TABLE reg05 DROP COLUMN IdGarcon", "DROP TABLE cupomemvenda");

            RenviDor().UpdateTables();

            Assert.Equal(1, Banco.Contar("SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg05' AND COLUMN_NAME = 'IdGarcon'"));
            // A count of 0 proves two things: the table exists again, since otherwise the query
            // would throw, and it was recreated empty.
            Assert.Equal(0, Banco.Contar("SELECT COUNT(*) FROM cupomemvenda"));
        }

        [Fact]
        public void LimparEcfDbEsvaziaSuasTabelas()
        {
            var tabelas = new[] { "cadastro", "cadecf", "operador", "produtosemvendas", "reg03", "reg06", "vartemp", "fichatecnica", "nfcevirtualitens" };
            // reg02 and produtos get inserts with named columns rather than a bare single value.
            Banco.Executar(tabelas.Select(t => "INSERT INTO " + t + " VALUES (1)")
                .Concat(new[] { "INSERT INTO reg02 (Saida) VALUES ('x')", "INSERT INTO produtos (ClassFiscal) VALUES ('22021000')" }).ToArray());

            RenviDor().LimparEcfDb();

            Assert.All(tabelas.Concat(new[] { "reg02", "produtos" }), t => Assert.Equal(0, Banco.Contar("SELECT COUNT(*) FROM " + t)));
            // renvidorxml must keep its single row, so clearing the database leaves the terminal
            // configuration in place.
            Assert.Equal(1, Banco.Contar("SELECT COUNT(*) FROM renvidorxml"));
        }

        [Fact]
        public void GetEcfLightLeConfiguracao()
        {
            var config = RenviDor().GetEcfLight();

            // These values come from rows already in ecflight, not from anything this test writes.
            Assert.Equal(1, config.NrCaixa);
            Assert.Equal("DINHEIRO", config.FinalizadoraDescricao01);
            Assert.Equal("F1", config.FinalizadoraAtalho01);
            Assert.Equal(6, config.NumeroDigitosBalanca);
            Assert.Equal(2, config.SerialBalanca);
        }

        // Um valor que não converte falha a leitura sem deixar a conexão aberta para a próxima
        [Fact]
        public void ValorInvalidoNaLeituraNaoDeixaAConexaoAberta()
        {
            // Built before the columns are blanked, so the same instance makes both the failing
            // reads and the reads after the restore.
            var appService = RenviDor();
            try
            {
                // Empty text in numeric columns makes both reads fail during conversion.
                Banco.Executar("UPDATE renvidorxml SET NrPDV = ''", "UPDATE ecflight.configura SET NrDigBalanca = ''");
                Assert.Throws<FormatException>(() => appService.Get());
                Assert.Throws<FormatException>(() => appService.GetEcfLight());
            }
            finally
            {
                // Puts back register 1 and 6 scale digits, which other tests expect, even if an
                // assertion above fails.
                Banco.Executar("UPDATE renvidorxml SET NrPDV = '1'", "UPDATE ecflight.configura SET NrDigBalanca = '6'");
            }

            // Run on the instance whose earlier reads threw, these succeed only if that instance
            // can still query after the exceptions.
            Assert.Equal(1, appService.Get().NrPdv);
            Assert.Equal(6, appService.GetEcfLight().NumeroDigitosBalanca);
        }

        [Fact]
        public void FonteDeDadosInexistenteChegaComoErroOdbc()
        {
            // Creating a context with an unknown DSN does not fail; the error appears only when
            // the first query runs.
            var contexto = new EcfDataBaseContext("DSN=inexistente");

            var erro = Assert.Throws<OdbcException>(() => contexto.SelectRenviDor());
            // IM002 is the ODBC driver-manager state for a data source name that cannot be found.
            Assert.Contains("IM002", erro.Message);
        }
    }
}
