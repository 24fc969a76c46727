/*
 * Keeps a MySQL schema named ecf up to date and reads and writes its configuration and NFC-e rows
 * over a single ODBC connection, and it also empties working tables on request. UpdateTables is
 * the migration path. It raises the server connection limit, runs CHECK TABLE on a fixed list and
 * repairs any table reported as crashed, then adds each expected column or table after querying
 * information_schema for it. A column or table is added only when it is absent, so repeated runs
 * do nothing further. Every statement is built as SQL text: strings go through EscapeSql and other
 * values are concatenated as they are. Reads use OpenConnection, Select and CloseConnection, while
 * Insert, Update and Delete open and close the shared connection themselves, so it must be closed
 * before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Globalization;
using System.Text;
using LansaRen.Domain.Entities;

namespace LansaRen.Infra.Data.Context
{
    /// <summary>
    /// All members share _dbConnection, and each public operation opens and closes it around every
    /// statement. One instance must therefore not run two operations at once. No statement is
    /// wrapped in a transaction, so when a multi-statement method fails partway, the statements
    /// already executed stay in effect and the later ones never run.
    /// </summary>
    public class EcfDataBaseContext
    {
        /// <summary>
        /// Created once in the constructor and reused. Its open or closed state is the only state
        /// carried between calls. Select expects it open, while Insert, Update and Delete expect it
        /// closed because they call Open themselves, and calling Open on an already open
        /// OdbcConnection throws InvalidOperationException.
        /// </summary>
        private readonly OdbcConnection _dbConnection;

        /// <summary>
        /// Only builds the OdbcConnection object and opens nothing. An unreachable server or wrong
        /// credentials are therefore first reported by whichever later method opens the connection,
        /// not by this constructor.
        /// </summary>
        public EcfDataBaseContext(string stringDeConexao)
        {
            _dbConnection = new OdbcConnection(stringDeConexao);
        }

        /// <summary>
        /// Runs the whole migration in a fixed order, and the order matters. Several ALTER
        /// statements use AFTER clauses naming columns added by an earlier step. For example,
        /// IpSitef in UpdateSiTef is placed after RealizaLeituraSubTotalImpressoraOuNao, which
        /// UpdateRenviDor adds, so UpdateRenviDor must stay ahead of UpdateSiTef. A failing
        /// statement throws out of this method and skips the remaining steps. A rerun redoes only
        /// what is still missing, because every step checks before it changes anything.
        /// </summary>
        public void UpdateTables()
        {
            var sb = new StringBuilder();
            // SET GLOBAL changes the limit server-wide for every client, not only for this
            // connection, and MySQL requires an administrative privilege for it. Without that
            // privilege the statement throws, and no repair or migration step runs.
            sb.Append("set global max_connections = 5000;");

            // Update opens and closes the connection itself; the connection is still closed here
            // because the constructor never opened it.
            Update(Convert.ToString(sb));

            // Every listed table is checked whether or not an earlier one needed repair; the
            // boolean each RepairDataBaseTable call returns is not used.
            RepairTables();

            UpdateRenviDor();
            UpdatePendenciaGeralSistema();
            UpdateGeralSistema();
            UpdateReg02();
            UpdateReg04();
            UpdateReg05();
            UpdateReg07();
            UpdateProdutos();
            UpdateCaixa();
            UpdateSangria();
            UpdateCupomEmVenda();
            UpdateSiTef();
        }

        /// <summary>
        /// Checks each listed table in turn and repairs only those whose CHECK TABLE result says
        /// crashed. Each call opens and closes the connection on its own, so a failure on one table
        /// throws and leaves the tables after it unchecked. A table that is not in this list is
        /// never checked.
        /// </summary>
        private void RepairTables()
        {
            RepairDataBaseTable("cadastro");
            RepairDataBaseTable("cadecf");
            RepairDataBaseTable("caixa");
            RepairDataBaseTable("cartoesemvendas");
            RepairDataBaseTable("configgeral");
            RepairDataBaseTable("cupomemvenda");
            RepairDataBaseTable("cupomemvendarelatoriogerencial");
            RepairDataBaseTable("cupomfinalizadorasemvenda");
            RepairDataBaseTable("cupomitememvenda");
            RepairDataBaseTable("fichatecnica");
            RepairDataBaseTable("renvidorxml");
            RepairDataBaseTable("renvidorxmlmeiosdepagamento");
            RepairDataBaseTable("renvidorxmlrelatoriogerencial");
            RepairDataBaseTable("renvidorxmltotalizadoresnaofiscais");
            RepairDataBaseTable("nfcevirtual");
            RepairDataBaseTable("nfcevirtualitens");
            RepairDataBaseTable("nfcevirtualpagamentos");
            RepairDataBaseTable("nfcevirtualqmessagem");
            RepairDataBaseTable("nfcevirtualrdescontoouacrescimo");
            RepairDataBaseTable("nfcevirtualvxmlgerado");
            RepairDataBaseTable("nfcevirtualxmlcancelamento");
            RepairDataBaseTable("nfcevirtualxxmltransmitido");
            RepairDataBaseTable("operador");
            RepairDataBaseTable("pendenciageralsistema");
            RepairDataBaseTable("produtos");
            RepairDataBaseTable("produtosemvendas");
            RepairDataBaseTable("reg02");
            RepairDataBaseTable("reg03");
            RepairDataBaseTable("reg04");
            RepairDataBaseTable("reg05");
            RepairDataBaseTable("reg06");
            RepairDataBaseTable("reg07");
            RepairDataBaseTable("sangria");
            RepairDataBaseTable("vartemp");
        }

        /// <summary>
        /// Adds DataReferenciaReducaoZ to pendenciageralsistema when information_schema has no row
        /// for it. HasRows is copied out before CloseConnection because the reader cannot be used
        /// once its connection is closed. The connection must be closed before Update, because
        /// Update opens it again and Open on an open connection throws. Every check method in this
        /// class repeats this open, select, copy, close, then-maybe-alter sequence.
        /// </summary>
        private void UpdatePendenciaGeralSistema()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            // The three equality filters match at most one row for a given schema, table and
            // column name, so HasRows alone answers whether the column exists.
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'pendenciageralsistema' AND COLUMN_NAME = 'DataReferenciaReducaoZ';");
            // Select does not open the connection itself; it relies on the OpenConnection call at
            // the start of this method.
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // AFTER places the new column right after ItemPendendeParaImpressaoAutomatica.
                // That column must already exist in the table or the ALTER throws and UpdateTables
                // stops here.
                sb.Append(
                    "ALTER TABLE `pendenciageralsistema` ADD COLUMN `DataReferenciaReducaoZ` DATE NOT NULL AFTER `ItemPendendeParaImpressaoAutomatica`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds conf_tecla and then CargaPDV to configgeral. The two blocks must keep this order:
        /// CargaPDV is placed AFTER conf_tecla, so on a schema that lacks both, the first ALTER has
        /// to succeed before the second can.
        /// </summary>
        private void UpdateGeralSistema()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'configgeral' AND COLUMN_NAME = 'conf_tecla';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // DEFAULT '0' fills every existing row, which is what lets a NOT NULL column be
                // added to a table that already holds data.
                sb.Append("ALTER TABLE `configgeral` ADD COLUMN `conf_tecla` BIGINT(6) NOT NULL DEFAULT '0' AFTER `UF`;");
                Update(Convert.ToString(sb));
            }

            // Update has closed the connection again, so it can be reopened here for the second
            // check.
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'configgeral' AND COLUMN_NAME = 'CargaPDV';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // CHAR with no length is CHAR(1) in MySQL, enough for the single-letter default
                // 'N'.
                sb.Append("ALTER TABLE `configgeral` ADD COLUMN `CargaPDV` CHAR NOT NULL DEFAULT 'N' AFTER `conf_tecla`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Brings the configuration table renvidorxml up to the set of columns that SelectRenviDor
        /// and the public UpdateRenviDor overload read and write. Each block checks
        /// information_schema.COLUMNS for one column, closes the connection, and issues ALTER only
        /// when no row came back. Blocks run top to bottom, and many AFTER clauses name a column
        /// that an earlier block adds. Moving a block above the block that creates its anchor
        /// column therefore breaks the migration on an old schema.
        /// </summary>
        private void UpdateRenviDor()
        {

            // Every information_schema query names the schema 'ecf' literally, while the ALTER
            // statements act on the connection's current database. The checks reflect the real
            // table only when that database is ecf.
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoFastFood';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoFastFood` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoRestaurante`;");
                Update(Convert.ToString(sb));
            }

            // A new StringBuilder is created for each check; the builder only produces the query
            // text handed to Select.
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoDiskPizza';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoDiskPizza` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoFastFood`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodLarguraPrincipal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodLarguraPrincipal`  INT(3) NOT NULL DEFAULT '220' AFTER `PathImpressoraNaoFiscal5`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodAlturaPrincipal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodAlturaPrincipal`  INT(3) NOT NULL DEFAULT '200' AFTER `FastFoodLarguraPrincipal`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodQuantidadePrincipal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodQuantidadePrincipal`  INT(3) NOT NULL DEFAULT '4' AFTER `FastFoodAlturaPrincipal`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodLarguraPrincipalProdutos';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {

                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodLarguraPrincipalProdutos`  INT(3) NOT NULL DEFAULT '220' AFTER `FastFoodAlturaPrincipal`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodAlturaPrincipalProdutos';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodAlturaPrincipalProdutos`  INT(3) NOT NULL DEFAULT '200' AFTER `FastFoodLarguraPrincipalProdutos`;");
                // AFTER inserts a column immediately after its anchor. Later columns using the
                // same anchor therefore push earlier ones one place to the right.
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodQuantidadePrincipalProdutos';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodQuantidadePrincipalProdutos`  INT(3) NOT NULL DEFAULT '4' AFTER `FastFoodAlturaPrincipalProdutos`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoCozinhaJuntoComCupom';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoCozinhaJuntoComCupom` BIT(1) NOT NULL DEFAULT b'0' AFTER `PathImpressoraNaoFiscal5`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'MultiplosGarcons';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `MultiplosGarcons` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoCozinhaJuntoComCupom`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoFastFoodDepois';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoFastFoodDepois` BIT(1) NOT NULL DEFAULT b'0' AFTER `MultiplosGarcons`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'VisualizaValor';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `VisualizaValor` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoFastFoodDepois`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'AtivarTelasDre';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `AtivarTelasDre` BIT(1) NOT NULL DEFAULT b'1' AFTER `VisualizaValor`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'QuantidadeOuValorBalancaCodigo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `QuantidadeOuValorBalancaCodigo` BIT(1) NOT NULL DEFAULT b'0' AFTER `AtivarTelasDre`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DigitoVerificadorBalancaCodigo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DigitoVerificadorBalancaCodigo`  INT(3) NOT NULL DEFAULT '4' AFTER `QuantidadeOuValorBalancaCodigo`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'QuantidadeCasasDecimaisBalancaCodigo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `QuantidadeCasasDecimaisBalancaCodigo`  INT(3) NOT NULL DEFAULT '2' AFTER `DigitoVerificadorBalancaCodigo`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DigitoVerificadorBalancaPeso';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DigitoVerificadorBalancaPeso`  INT(3) NOT NULL DEFAULT '4' AFTER `DigitoVerificadorBalancaCodigo`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'QuantidadeDecimalBalancaPeso';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `QuantidadeDecimalBalancaPeso`  INT(3) NOT NULL DEFAULT '3' AFTER `DigitoVerificadorBalancaPeso`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ComissaoVendedores';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ComissaoVendedores` BIT(1) NOT NULL DEFAULT b'0' AFTER `DigitoVerificadorBalanca`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'CasasDecimaisDataModelProdutos';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `CasasDecimaisDataModelProdutos`  INT(3) NOT NULL DEFAULT '2' AFTER `ComissaoVendedores`;");
                // CasasDecimaisDataModelProdutos is anchored on ComissaoVendedores, the column
                // checked in the previous block.
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoRestauranteFullTouch';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoRestauranteFullTouch` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoRestaurante`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoFastFoodFullTouch';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoFastFoodFullTouch` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoFastFood`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoFastFoodDuasTelas';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoFastFoodDuasTelas` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoFastFoodFullTouch`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoFastFoodDuasTelasTextoMenssagem';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoFastFoodDuasTelasTextoMenssagem` VARCHAR(100) NOT NULL DEFAULT '' AFTER `ModoDeOperacaoFastFoodDuasTelas`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoDosTablets';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoDosTablets` BIT(1) NOT NULL DEFAULT b'0' AFTER `ModoDeOperacaoFastFoodDuasTelasTextoMenssagem`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizouAtualizacao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizouAtualizacao` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoDosTablets`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoDoisDavs';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoDoisDavs` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizouAtualizacao`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoFastFoodNumeroNaCozinha';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoFastFoodNumeroNaCozinha` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoDoisDavs`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarAberturaDaGavetaDinheiro';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarAberturaDaGavetaDinheiro` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoFastFoodNumeroNaCozinha`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarleituraMesaFichaPorAlphanumerico';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarleituraMesaFichaPorAlphanumerico` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarAberturaDaGavetaDinheiro`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarEnvioAoFiscoRz';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarEnvioAoFiscoRz` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarleituraMesaFichaPorAlphanumerico`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DataReferenciaEnvioAoFiscoRz';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DataReferenciaEnvioAoFiscoRz` DATE NOT NULL DEFAULT '1900-01-01' AFTER `RealizarEnvioAoFiscoRz`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarEnvioAoFiscoEstoque';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarEnvioAoFiscoEstoque` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarEnvioAoFiscoRz`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DataReferenciaEnvioAoFiscoEstoque';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DataReferenciaEnvioAoFiscoEstoque` DATE NOT NULL DEFAULT '1900-01-01' AFTER `RealizarEnvioAoFiscoRz`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ChaveUnicaDoSistema';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ChaveUnicaDoSistema` VARCHAR(36) NOT NULL DEFAULT '' AFTER `ModoDeOperacaoFastFoodDuasTelasTextoMenssagem`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'SenhaAberturaReducao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `SenhaAberturaReducao` VARCHAR(100) NOT NULL DEFAULT '<DEFAULT_PASSWORD_CIPHERTEXT>' AFTER `SenhaCE`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'SenhaDescontoAscrescimo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `SenhaDescontoAscrescimo` VARCHAR(100) NOT NULL DEFAULT '<DEFAULT_PASSWORD_CIPHERTEXT>' AFTER `SenhaAberturaReducao`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'FastFoodComImagensOuSem';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `FastFoodComImagensOuSem` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarEnvioAoFiscoRz`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DescricaoDaImpressaoDoCartao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DescricaoDaImpressaoDoCartao` VARCHAR(100) NOT NULL DEFAULT 'CARTAO' AFTER `RealizarEnvioAoFiscoRz`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'CaminhoPathWebServiceProcessaSistema';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `CaminhoPathWebServiceProcessaSistema` VARCHAR(100) NOT NULL DEFAULT 'http://192.168.1.20:8080/' AFTER `DescricaoDaImpressaoDoCartao`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'HabilitaWebServiceProcessaSistema';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `HabilitaWebServiceProcessaSistema` BIT(1) NOT NULL DEFAULT b'0' AFTER `CaminhoPathWebServiceProcessaSistema`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'MostrarCamposGarcon';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `MostrarCamposGarcon` BIT(1) NOT NULL DEFAULT b'0' AFTER `CasasDecimaisDataModelProdutos`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizaDescontoAcrescimoDavPreVenda';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizaDescontoAcrescimoDavPreVenda` BIT(1) NOT NULL DEFAULT b'1' AFTER `MostrarCamposGarcon`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizaLeituraSubTotalImpressoraOuNao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizaLeituraSubTotalImpressoraOuNao` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizaDescontoAcrescimoDavPreVenda`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarTdmNoFinalComRzSimOuNao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarTdmNoFinalComRzSimOuNao` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizaLeituraSubTotalImpressoraOuNao`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarBloqueioDescontoAcrescimoAposDavPrevenda';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarBloqueioDescontoAcrescimoAposDavPrevenda` BIT(1) NOT NULL DEFAULT b'1' AFTER `RealizarTdmNoFinalComRzSimOuNao`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoDuasViasNaImpressoraFiscal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoDuasViasNaImpressoraFiscal` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarBloqueioDescontoAcrescimoAposDavPrevenda`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoCozinhaNaImpressoraFiscal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoCozinhaNaImpressoraFiscal` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoDuasViasNaImpressoraFiscal`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'RealizarImpressaoCozinhaNaImpressoraNaoFiscal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `RealizarImpressaoCozinhaNaImpressoraNaoFiscal` BIT(1) NOT NULL DEFAULT b'0' AFTER `RealizarImpressaoCozinhaNaImpressoraFiscal`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DiasParaRetornarPresente';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DiasParaRetornarPresente` INT(3) NOT NULL DEFAULT '7' AFTER `RealizaLeituraSubTotalImpressoraOuNao`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append(
                "SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'DavsPrevendasComListaDeVisualizacao';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `DavsPrevendasComListaDeVisualizacao`  BIT(1) NOT NULL DEFAULT b'0' AFTER `DiasParaRetornarPresente`;");
                Update(Convert.ToString(sb));
            }
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append(
                "SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ModoDeOperacaoSupermercado';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `ModoDeOperacaoSupermercado` BIT(1) NOT NULL DEFAULT b'0';");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds six columns to reg02 with no AFTER clause, so each is appended to the end in the
        /// order of the blocks. The query builder is cleared and reused here rather than replaced.
        /// The extra CloseConnection after each block has no effect, because closing an already
        /// closed connection does nothing.
        /// </summary>
        private void UpdateReg02()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'Saida';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The information_schema check uses the lowercase table name reg02, while this
                // statement names Reg02.
                sb.Append("ALTER TABLE `Reg02` ADD COLUMN `Saida` LONGTEXT NOT NULL;");
                Update(Convert.ToString(sb));
            }

            // At this point the connection is already closed, either by the CloseConnection above
            // or by Update. This Close returns without doing anything.
            CloseConnection();

            OpenConnection();
            // Clear empties the shared builder before the next query; without it the new query
            // would be appended to the previous text.
            sbs.Clear();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'Protocolo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `Reg02` ADD COLUMN `Protocolo` VARCHAR(40) NOT NULL DEFAULT '';");
                Update(Convert.ToString(sb));
            }

            CloseConnection();

            OpenConnection();
            sbs.Clear();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'DataEnvioXML';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `Reg02` ADD COLUMN `DataEnvioXML` DATE NOT NULL DEFAULT '1901-01-01';");
                Update(Convert.ToString(sb));
            }

            CloseConnection();

            OpenConnection();
            sbs.Clear();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'HoraEnvioXML';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // HoraEnvioXML is stored as eight characters of text, the length of the default's
                // hours-minutes-seconds form, not as a TIME column.
                sb.Append("ALTER TABLE `Reg02` ADD COLUMN `HoraEnvioXML` VARCHAR(8) NOT NULL DEFAULT '00:00:00';");
                Update(Convert.ToString(sb));
            }

            CloseConnection();

            OpenConnection();
            sbs.Clear();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'SituacaoProcessamentoCodigo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The 2 in INT(2) is a display width only; the column holds the full INT range.
                sb.Append("ALTER TABLE `reg02`ADD COLUMN `SituacaoProcessamentoCodigo` INT(2) NOT NULL DEFAULT '0';");
                Update(Convert.ToString(sb));
            }

            CloseConnection();

            OpenConnection();
            sbs.Clear();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg02' AND COLUMN_NAME = 'Mensagem';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // VARCHAR(255) caps the message at 255 characters; the default keeps the NOT NULL
                // column valid for rows that existed before it.
                sb.Append("ALTER TABLE `reg02` ADD COLUMN `Mensagem` VARCHAR(255) NOT NULL DEFAULT '';");
                Update(Convert.ToString(sb));
            }

            CloseConnection();
        }

        /// <summary>
        /// Adds three columns to reg04. ChaveAcesso and XmlNfceAssinada are nullable and have no
        /// default, so existing rows get NULL in them. XmlNfceAssinada is anchored on ChaveAcesso,
        /// so that block must run second. The third column is anchored on NomeOperador like the
        /// first, so on a fresh run it lands between NomeOperador and ChaveAcesso.
        /// </summary>
        private void UpdateReg04()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg04' AND COLUMN_NAME = 'ChaveAcesso';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `reg04` ADD COLUMN `ChaveAcesso` TEXT NULL AFTER `NomeOperador`;");
                Update(Convert.ToString(sb));
            }


            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg04' AND COLUMN_NAME = 'XmlNfceAssinada';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `reg04` ADD COLUMN `XmlNfceAssinada` LONGTEXT NULL AFTER `ChaveAcesso`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg04' AND COLUMN_NAME = 'ChaveUnicaDeOperacaoDoOperadorAtivo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The same VARCHAR(36) column with a single-space default is also added to reg07,
                // caixa and sangria by the methods below.
                sb.Append("ALTER TABLE `reg04` ADD COLUMN `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' ' AFTER `NomeOperador`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds four columns to reg05. IdGarcon goes after NrECF, which must already exist; the
        /// other three have no AFTER clause and are appended at the end. The builder is cleared
        /// before each reuse so earlier query text does not carry over.
        /// </summary>
        private void UpdateReg05()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg05' AND COLUMN_NAME = 'IdGarcon';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `reg05` ADD COLUMN `IdGarcon` INT(3) NOT NULL DEFAULT '0' AFTER `NrECF`;");
                Update(Convert.ToString(sb));
            }

            sbs.Clear();
            OpenConnection();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg05' AND COLUMN_NAME = 'ClassFiscal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The \t inside the string is a tab character, which MySQL treats as ordinary
                // whitespace, so the statement parses as if a space stood there.
                sb.Append("ALTER TABLE `Reg05` ADD COLUMN\t`ClassFiscal` VARCHAR(8) NOT NULL DEFAULT '';");
                Update(Convert.ToString(sb));
            }

            sbs.Clear();
            OpenConnection();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg05' AND COLUMN_NAME = 'cest';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `Reg05` ADD COLUMN\t`cest` CHAR(7) NOT NULL DEFAULT '';");
                Update(Convert.ToString(sb));
            }

            sbs.Clear();
            OpenConnection();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg05' AND COLUMN_NAME = 'Acrescimo';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The table and column names are unquoted here, which works because neither is a
                // reserved word. DECIMAL(10,2) stores at most 99999999.99, and the default '0.00'
                // is converted to that decimal type.
                sb.Append("ALTER TABLE reg05\tADD COLUMN Acrescimo DECIMAL(10,2) NOT NULL DEFAULT '0.00';");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds ChaveUnicaDeOperacaoDoOperadorAtivo to reg07 right after NomeOperador, using the
        /// same definition as reg04, caixa and sangria.
        /// </summary>
        private void UpdateReg07()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'reg07' AND COLUMN_NAME = 'ChaveUnicaDeOperacaoDoOperadorAtivo';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `reg07` ADD COLUMN `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' ' AFTER `NomeOperador`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds Cest to produtos right after ClassFiscal, and appends ConsultaRapida at the end.
        /// Both are NOT NULL with a default, so existing product rows remain valid.
        /// </summary>
        private void UpdateProdutos()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'produtos' AND COLUMN_NAME = 'Cest';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `produtos` ADD COLUMN `Cest` VARCHAR(10) NOT NULL DEFAULT ' ' AFTER `ClassFiscal`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();

            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'produtos' AND COLUMN_NAME = 'ConsultaRapida';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // VARCHAR(1) holds the single-character default 'N'.
                sb.Append("ALTER TABLE `produtos` ADD COLUMN `ConsultaRapida` VARCHAR(1) NOT NULL DEFAULT 'N';");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds ChaveUnicaDeOperacaoDoOperadorAtivo to caixa right after Operador, a column that
        /// must already exist; the default is a single space.
        /// </summary>
        private void UpdateCaixa()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'caixa' AND COLUMN_NAME = 'ChaveUnicaDeOperacaoDoOperadorAtivo';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `caixa` ADD COLUMN `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' ' AFTER `Operador`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Applies the same single-column migration as UpdateCaixa to the sangria table, again
        /// anchored on Operador.
        /// </summary>
        private void UpdateSangria()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'sangria' AND COLUMN_NAME = 'ChaveUnicaDeOperacaoDoOperadorAtivo';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append("ALTER TABLE `sangria` ADD COLUMN `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' ' AFTER `Operador`;");
                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Creates cupomemvenda, cupomitememvenda and cupomfinalizadorasemvenda when
        /// information_schema.TABLES has no row for them. SELECT 1 is enough because only the
        /// presence of a row matters. Only existence is checked, so an existing table with
        /// different columns is left unchanged.
        /// </summary>
        private void UpdateCupomEmVenda()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'cupomemvenda';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // Every column except Id has a default, so a row can be inserted with only the
                // values it needs. DECIMAL(10,2) holds up to 99999999.99. The latin1_swedish_ci
                // collation makes the table's text columns latin1, and the MyISAM engine is one
                // CHECK TABLE can report as crashed, which RepairTables then repairs.
                sb.Append(
                    "CREATE TABLE `cupomemvenda` " +
                    "(`Id` INT(11) NOT NULL AUTO_INCREMENT, " +
                    "`SerieImpressora` VARCHAR(20) NOT NULL DEFAULT '', " +
                    "`DataMov` DATE NOT NULL DEFAULT '1900-01-01'," +
                    "`CCF` INT(11) NOT NULL DEFAULT '0'," +
                    "`COO` INT(11) NOT NULL DEFAULT '0'," +
                    "`SubTotalDoc` DECIMAL(10,2) NOT NULL DEFAULT '0.00'," +
                    "`DescontoAcrescimoValor` DECIMAL(10,2) NOT NULL DEFAULT '0.00'," +
                    "`DescontoAcrescimoTipo` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`PorcentoMoeda` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`NomeCliente` VARCHAR(100) NOT NULL DEFAULT ''," +
                    "`CNPJ_CPF` VARCHAR(20) NOT NULL DEFAULT ''," +
                    "`Operador` INT(3) NOT NULL DEFAULT '0'," +
                    "`Nrecf` INT(3) NOT NULL DEFAULT '0'," +
                    "`DavAtivo` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`NrDav` INT(11) NOT NULL DEFAULT '0'," +
                    "`PreVendaAtivo` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`NrPreVenda` INT(11) NOT NULL DEFAULT '0'," +
                    "`RestauranteAtivo` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`IdRestaurante` INT(11) NOT NULL DEFAULT '0'," +
                    "`FastFoodAtivo` TINYINT(1) NOT NULL DEFAULT '0'," +
                    "`NrPedido` INT(11) NOT NULL DEFAULT '0'," +
                    "`CamposLivres` VARCHAR(255) NOT NULL DEFAULT '', " +
                    "PRIMARY KEY (`Id`)) " +
                    "COLLATE='latin1_swedish_ci' " +
                    "ENGINE=MyISAM;");
                Update(Convert.ToString(sb));
            }
            // Update, or the earlier CloseConnection, has left the connection closed, so opening
            // it here for the next existence check does not throw.
            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'cupomitememvenda';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                StringBuilder sb = new StringBuilder();
                // Apart from Id and Cancelado, no column has a default, so each inserted row must
                // supply every other value.
                sb.Append(
                    "CREATE TABLE `cupomitememvenda` (" +
                        "`Id` INT(11) NOT NULL AUTO_INCREMENT, " +
                        "`IdGrid` INT(11) NOT NULL, " +
                        "`CodigoProduto` VARCHAR(20) NOT NULL, " +
                        "`DescricaoProduto` VARCHAR(200) NOT NULL, " +
                        "`QuantidadeItemVendido` DECIMAL(10,2) NOT NULL, " +
                        "`Cancelado` CHAR(1) NOT NULL DEFAULT 'N', " +
                        "PRIMARY KEY (`Id`))" +
                    "COLLATE='latin1_swedish_ci' " +
                    "ENGINE=MyISAM;");

                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'cupomfinalizadorasemvenda';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                StringBuilder sb = new StringBuilder();
                // Every column other than Id is NOT NULL without a default, so inserts must
                // provide all five payment values.
                sb.Append(
                    "CREATE TABLE `cupomfinalizadorasemvenda` (" +
                        "`Id` INT(11) NOT NULL AUTO_INCREMENT, " +
                        "`PszNumeroDescricaoPagamento` INT(11) NOT NULL, " +
                        "`PszValorPagamento` DECIMAL(10,2) NOT NULL, " +
                        "`DwCasasDecimaisPagamento` INT(11) NOT NULL, " +
                        "`PszLinhaDescricao1` VARCHAR(100) NOT NULL, " +
                        "`PszLinhaDescricao2` VARCHAR(100) NOT NULL, " +
                        "PRIMARY KEY (`Id`))" +
                    "COLLATE='latin1_swedish_ci' " +
                    "ENGINE=MyISAM;");

                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Adds the SiTef settings to renvidorxml as one chain, each column anchored on the one
        /// before it: IpSitef, IdLoja, IdTerminal, ParametrosAdicionais, AtivaSiTef. It then
        /// creates cupomemvendarelatoriogerencial if that table is missing. IpSitef is anchored on
        /// a column that UpdateRenviDor adds, so this method must run after UpdateRenviDor.
        /// </summary>
        private void UpdateSiTef()
        {
            OpenConnection();
            var sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'IpSitef';");
            OdbcDataReader reader = Select(Convert.ToString(sbs));
            bool hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `IpSitef` VARCHAR(20) NOT NULL DEFAULT '0.0.0.0' AFTER `RealizaLeituraSubTotalImpressoraOuNao`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'IdLoja';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `IdLoja` VARCHAR(20) NOT NULL DEFAULT '00000000' AFTER `IpSitef`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'IdTerminal';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `IdTerminal` VARCHAR(20) NOT NULL DEFAULT '00000000' AFTER `IdLoja`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'ParametrosAdicionais';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                // The bracketed default is stored verbatim in every existing row, and
                // SelectRenviDor returns it to the model as a plain string without parsing it.
                sb.Append("ALTER TABLE `renvidorxml` ADD COLUMN `ParametrosAdicionais` VARCHAR(200) NOT NULL DEFAULT '[MultiplosCupons=1;PortaPinPad=6]' AFTER `IdTerminal`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT * FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'renvidorxml' AND COLUMN_NAME = 'AtivaSiTef';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                var sb = new StringBuilder();
                sb.Append(
                    "ALTER TABLE `renvidorxml` ADD COLUMN `AtivaSiTef` BIT(1) NOT NULL DEFAULT b'0' AFTER `ParametrosAdicionais`;");
                Update(Convert.ToString(sb));
            }

            OpenConnection();
            sbs = new StringBuilder();
            sbs.Append("SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = 'ecf' AND TABLE_NAME = 'cupomemvendarelatoriogerencial';");
            reader = Select(Convert.ToString(sbs));
            hasRows = reader.HasRows;

            CloseConnection();

            if (!hasRows)
            {
                StringBuilder sb = new StringBuilder();
                // PrimeiraViaCartao, SegundaViaCartao and DataFiscal are NOT NULL without a
                // default, so every insert must supply them; the numeric columns default to zero.
                sb.Append(
                     "CREATE TABLE `cupomemvendarelatoriogerencial` (" +
                         "`Id` INT(11) NOT NULL AUTO_INCREMENT," +
                         "`Tipo` VARCHAR(30) NOT NULL DEFAULT ''," +
                         "`PrimeiraViaCartao` TEXT NOT NULL," +
                         "`SegundaViaCartao` TEXT NOT NULL," +
                         "`ValorPago` DECIMAL(10,2) NOT NULL DEFAULT '0.00'," +
                         "`ContadadorDeVendasEmCartao` INT(11) NOT NULL DEFAULT '0'," +
                         "`CupomFiscal` INT(11) NOT NULL DEFAULT '0'," +
                         "`DataFiscal` DATETIME NOT NULL," +
                         "PRIMARY KEY (`Id`))" +
                     "COLLATE='latin1_swedish_ci' " +
                     "ENGINE=MyISAM;");

                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Loads renvidorxml into one RenviDorModelConfig. Each row read overwrites every property,
        /// so with several rows the last one returned wins, and with none the model keeps its
        /// default values. Columns are located with GetOrdinal, which throws
        /// IndexOutOfRangeException for a missing column, so on an older schema UpdateTables has to
        /// run first. The finally block closes the connection even when a read throws partway
        /// through.
        /// </summary>
        public RenviDorModelConfig SelectRenviDor()
        {
            var renviDor = new RenviDorModelConfig();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM renvidorxml");
            try
            {
                OdbcDataReader reader = Select(Convert.ToString(sb));

                while (reader.Read())
                {
                    // The Convert calls wrap values that already have the target type and return
                    // them unchanged; the typed getter determines which column type is accepted.
                    renviDor.ChaveUnicaDoSistema =
                        Convert.ToString(reader.GetString(reader.GetOrdinal("ChaveUnicaDoSistema")));
                    renviDor.ModoDeOperacaoDavPreVenda = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoDavPreVenda")));
                    renviDor.ModoDeOperacaoRestaurante = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoRestaurante")));
                    renviDor.ModoDeOperacaoRestauranteFullTouch = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoRestauranteFullTouch")));
                    renviDor.ModoDeOperacaoFastFood = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoFastFood")));
                    renviDor.ModoDeOperacaoFastFoodFullTouch = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoFastFoodFullTouch")));
                    renviDor.ModoDeOperacaoDiskPizza = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoDiskPizza")));
                    renviDor.ModoDeOperacaoFastFoodDuasTelas = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoFastFoodDuasTelas")));
                    renviDor.ModoDeOperacaoFastFoodDuasTelasTextoMenssagem = Convert.ToString(reader.GetString(reader.GetOrdinal("ModoDeOperacaoFastFoodDuasTelasTextoMenssagem")));

                    // Reforco and Sangria are read as Int32, while the other FinalizadorasTeclas
                    // columns are read as strings. UpdateRenviDor matches this by writing these
                    // two unquoted and the rest quoted.
                    renviDor.Reforco = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FinalizadorasTeclasReforco")));
                    renviDor.Sangria = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FinalizadorasTeclasSangria")));
                    renviDor.SubTotal = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasSubTotal")));
                    renviDor.CancelarItem = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasCancelarItem")));
                    renviDor.CancelarCupom = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasCancelarCupom")));
                    renviDor.DescontoPorcento = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasDescontoPorcento")));
                    renviDor.DescontoReal = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasDescontoReal")));
                    renviDor.AcrescimoPorcento = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasAcrescimoPorcento")));
                    renviDor.AcrescimoReal = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasAcrescimoReal")));
                    renviDor.Multiplicacao = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasMultiplicacao")));
                    renviDor.Funcao = Convert.ToString(reader.GetString(reader.GetOrdinal("FinalizadorasTeclasFuncao")));
                    renviDor.PatchCartao = Convert.ToString(reader.GetString(reader.GetOrdinal("PatchCartao")));
                    renviDor.PatchCheque = Convert.ToString(reader.GetString(reader.GetOrdinal("PatchCheque")));
                    // From here on, several properties have names different from their columns,
                    // such as ImpressoraFiscal for ImpressoraFiscalNome. Renaming either side
                    // means changing both this read and the matching SET clause in UpdateRenviDor.
                    renviDor.ImpressoraFiscal = Convert.ToString(reader.GetString(reader.GetOrdinal("ImpressoraFiscalNome")));
                    renviDor.VelocidadeImpressoraFiscal = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("ImpressoraFiscalVelocidade")));
                    renviDor.SerialImpressoraFiscal = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("ImpressoraFiscalSerial")));
                    // The properties spelled with ç, such as Balança, map to columns spelled
                    // without it, such as BalancaNome and BalancaVelocidade.
                    renviDor.Balança = Convert.ToString(reader.GetString(reader.GetOrdinal("BalancaNome")));
                    renviDor.VelocidadeBalança = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("BalancaVelocidade")));
                    renviDor.SerialImpressoraBalança = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("BalancaSerial")));
                    renviDor.DigitoVerificadorBalancaPeso = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("DigitoVerificadorBalancaPeso")));
                    renviDor.QuantidadeDecimalBalancaPeso = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("QuantidadeDecimalBalancaPeso")));
                    renviDor.QuantidadeOuValorBalancaCodigo = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("QuantidadeOuValorBalancaCodigo")));
                    renviDor.DigitoVerificadorBalancaCodigo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("DigitoVerificadorBalancaCodigo")));
                    renviDor.QuantidadeCasasDecimaisBalancaCodigo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("QuantidadeCasasDecimaisBalancaCodigo")));
                    renviDor.LeitorSerial = Convert.ToString(reader.GetString(reader.GetOrdinal("LeitorSerialNome")));
                    renviDor.VelocidadeLeitorSerial = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("LeitorSerialVelocidade")));
                    renviDor.SerialLeitorSerial = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("LeitorSerialSerial")));
                    renviDor.SenhaSistema = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaSistema")));
                    renviDor.SenhaCE = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaCE")));
                    renviDor.SenhaAberturaReducao = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaAberturaReducao")));
                    // The SenhaDescAcres property corresponds to the SenhaDescontoAscrescimo
                    // column, which is added in the migration right after SenhaAberturaReducao.
                    renviDor.SenhaDescAcres = Convert.ToString(reader.GetString(reader.GetOrdinal("SenhaDescontoAscrescimo")));
                    renviDor.HabilitarMouse = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("HabilitarMouse")));
                    renviDor.BloqueioSaldo = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("BloqueioSaldo")));
                    renviDor.BloqueioAtraso = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("BloqueioAtraso")));
                    // LimitaValor is read as text and parsed with the invariant culture, so a
                    // stored "150.5" becomes 150.5m. UpdateRenviDor writes the value with a dot,
                    // so it reads back the same way.
                    renviDor.LimitaValor = Convert.ToDecimal(reader.GetString(reader.GetOrdinal("LimitaValor")), CultureInfo.InvariantCulture);
                    // NrPDV is also read as text and parsed with Convert.ToInt32. A stored "007"
                    // gives 7, and non-numeric text throws FormatException, which the finally
                    // block lets through after closing the connection.
                    renviDor.NrPdv = Convert.ToInt32(reader.GetString(reader.GetOrdinal("NrPDV")));
                    // GSNConnection is filled from the DataBaseConnection column, which is a text
                    // value stored in the table and not the string this class was constructed
                    // with.
                    renviDor.GSNConnection = Convert.ToString(reader.GetString(reader.GetOrdinal("DataBaseConnection")));
                    renviDor.NomeImpressoraNaoFiscal1 = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressoraNaoFiscal1")));
                    renviDor.PathImpressoraNaoFiscal1 = Convert.ToString(reader.GetString(reader.GetOrdinal("PathImpressoraNaoFiscal1")));
                    renviDor.NomeImpressoraNaoFiscal2 = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressoraNaoFiscal2")));
                    renviDor.PathImpressoraNaoFiscal2 = Convert.ToString(reader.GetString(reader.GetOrdinal("PathImpressoraNaoFiscal2")));
                    renviDor.NomeImpressoraNaoFiscal3 = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressoraNaoFiscal3")));
                    renviDor.PathImpressoraNaoFiscal3 = Convert.ToString(reader.GetString(reader.GetOrdinal("PathImpressoraNaoFiscal3")));
                    renviDor.NomeImpressoraNaoFiscal4 = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressoraNaoFiscal4")));
                    renviDor.PathImpressoraNaoFiscal4 = Convert.ToString(reader.GetString(reader.GetOrdinal("PathImpressoraNaoFiscal4")));
                    renviDor.NomeImpressoraNaoFiscal5 = Convert.ToString(reader.GetString(reader.GetOrdinal("NomeImpressoraNaoFiscal5")));
                    renviDor.PathImpressoraNaoFiscal5 = Convert.ToString(reader.GetString(reader.GetOrdinal("PathImpressoraNaoFiscal5")));
                    renviDor.FastFoodLarguraPrincipal = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodLarguraPrincipal")));
                    renviDor.FastFoodAlturaPrincipal = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodAlturaPrincipal")));
                    renviDor.FastFoodQuantidadePrincipal = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodQuantidadePrincipal")));
                    renviDor.FastFoodLarguraPrincipalProdutos = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodLarguraPrincipalProdutos")));
                    renviDor.FastFoodAlturaPrincipalProdutos = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodAlturaPrincipalProdutos")));
                    renviDor.FastFoodQuantidadePrincipalProdutos = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("FastFoodQuantidadePrincipalProdutos")));
                    renviDor.RealizarImpressaoCozinhaJuntoComCupom = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoCozinhaJuntoComCupom")));
                    renviDor.RealizouAtualizacao = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizouAtualizacao")));
                    renviDor.MultiplosGarcons = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("MultiplosGarcons")));
                    renviDor.AtivarTelasDre = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("AtivarTelasDre")));
                    renviDor.ComissaoVendedores = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ComissaoVendedores")));
                    renviDor.CasasDecimaisDataModelProdutos = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("CasasDecimaisDataModelProdutos")));
                    renviDor.RealizarImpressaoDoisDavs = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoDoisDavs")));
                    renviDor.RealizarImpressaoFastFoodNumeroNaCozinha = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoFastFoodNumeroNaCozinha")));
                    renviDor.RealizarAberturaDaGavetaDinheiro = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarAberturaDaGavetaDinheiro")));
                    renviDor.RealizarleituraMesaFichaPorAlphanumerico = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarleituraMesaFichaPorAlphanumerico")));
                    renviDor.RealizarEnvioAoFiscoRz = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarEnvioAoFiscoRz")));
                    renviDor.RealizarEnvioAoFiscoEstoque = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarEnvioAoFiscoEstoque")));
                    // GetDate returns a DateTime, which Convert.ToDateTime passes through
                    // unchanged. UpdateRenviDor writes the value back as year-month-day text.
                    renviDor.DataReferenciaEnvioAoFiscoEstoque = Convert.ToDateTime(reader.GetDate(reader.GetOrdinal("DataReferenciaEnvioAoFiscoEstoque")));
                    renviDor.FastFoodComImagensOuSem = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("FastFoodComImagensOuSem")));
                    renviDor.VisualizaValor = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("VisualizaValor")));
                    renviDor.DescricaoDaImpressaoDoCartao = Convert.ToString(reader.GetString(reader.GetOrdinal("DescricaoDaImpressaoDoCartao")));
                    renviDor.CaminhoPathWebServiceProcessaSistema =
                        Convert.ToString(reader.GetString(reader.GetOrdinal("CaminhoPathWebServiceProcessaSistema")));
                    renviDor.HabilitaWebServiceProcessaSistema =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("HabilitaWebServiceProcessaSistema")));
                    renviDor.MostrarCamposGarcon =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("MostrarCamposGarcon")));
                    renviDor.RealizaDescontoAcrescimoDavPreVenda =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizaDescontoAcrescimoDavPreVenda")));
                    renviDor.RealizaLeituraSubTotalImpressoraOuNao =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizaLeituraSubTotalImpressoraOuNao")));
                    renviDor.RealizarTdmNoFinalComRzSimOuNao =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarTdmNoFinalComRzSimOuNao")));
                    renviDor.RealizarBloqueioDescontoAcrescimoAposDavPrevenda =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarBloqueioDescontoAcrescimoAposDavPrevenda")));
                    renviDor.RealizarImpressaoDuasViasNaImpressoraFiscal =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoDuasViasNaImpressoraFiscal")));
                    renviDor.RealizarImpressaoCozinhaNaImpressoraFiscal =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoCozinhaNaImpressoraFiscal")));
                    renviDor.RealizarImpressaoCozinhaNaImpressoraNaoFiscal =
                        Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RealizarImpressaoCozinhaNaImpressoraNaoFiscal")));
                    // These five SiTef columns exist only after UpdateSiTef has run, so GetOrdinal
                    // throws for them on a schema that has not been migrated.
                    renviDor.IpSitef = Convert.ToString(reader.GetString(reader.GetOrdinal("IpSitef")));
                    renviDor.IdLoja = Convert.ToString(reader.GetString(reader.GetOrdinal("IdLoja")));
                    renviDor.IdTerminal = Convert.ToString(reader.GetString(reader.GetOrdinal("IdTerminal")));
                    renviDor.ParametrosAdicionais = Convert.ToString(reader.GetString(reader.GetOrdinal("ParametrosAdicionais")));
                    renviDor.AtivaSiTef = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("AtivaSiTef")));
                    renviDor.ModoDeOperacaoSupermercado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("ModoDeOperacaoSupermercado")));
                    renviDor.DavsPrevendasComListaDeVisualizacao = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("DavsPrevendasComListaDeVisualizacao")));
                }
            }
            finally
            {
                // Runs whether the loop finishes or a column read throws, so the shared connection
                // is never left open by this method.
                CloseConnection();
            }

            return renviDor;
        }

        /// <summary>
        /// Returns one RenviDorMeioDePagamento per row of renvidorxmlmeiosdepagamento, in whatever
        /// order the server returns them, since the query has no ORDER BY. An empty table yields an
        /// empty list. The row-to-object mapping is the same one UpdateRenviDorMeioDePagamento uses
        /// to load the stored rows before comparing.
        /// </summary>
        public IEnumerable<RenviDorMeioDePagamento> SelectRenviDorMeioDePagamento()
        {
            var meiosDePagamento = new List<RenviDorMeioDePagamento>();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM renvidorxmlmeiosdepagamento");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                var mp = new RenviDorMeioDePagamento
                {
                    MeioDePagamentoId = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("PagamentoID"))),
                    MeioDePagamentoIdNumeroCampo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("PagamentoIDNumeroCampo"))),
                    MeioDePagamentoTipo = Convert.ToString(reader.GetString(reader.GetOrdinal("PagamentoTipo"))),
                    MeioDePagamentoAtalho = Convert.ToString(reader.GetString(reader.GetOrdinal("PagamentoAtalho"))),
                    MeioDePagamentoAtivado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("PagamentoAtivado")))
                };

                meiosDePagamento.Add(mp);
            }

            // The reader is fully consumed before this close; the connection has to be closed
            // before any later Insert, Update or Delete opens it again.
            CloseConnection();

            return meiosDePagamento;
        }

        /// <summary>
        /// Maps each row of renvidorxmlrelatoriogerencial to a RenviDorRelatorioGerencial and
        /// returns them in the order the server returns them. An empty table gives an empty list.
        /// </summary>
        public IEnumerable<RenviDorRelatorioGerencial> SelectRenviDorRelatorioGerencial()
        {
            var relatoriosGerenciais = new List<RenviDorRelatorioGerencial>();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM renvidorxmlrelatoriogerencial");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                var rg = new RenviDorRelatorioGerencial
                {
                    RelatorioGerencialId = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("RelatorioGerencialID"))),
                    RelatorioGerencialIdNumeroCampo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("RelatorioGerencialIDNumeroCampo"))),
                    RelatorioGerencialTipo = Convert.ToString(reader.GetString(reader.GetOrdinal("RelatorioGerencialTipo"))),
                    RelatorioGerencialAtivado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("RelatorioGerencialAtivado")))
                };

                relatoriosGerenciais.Add(rg);
            }

            CloseConnection();

            return relatoriosGerenciais;
        }

        /// <summary>
        /// Same pattern as the two methods above, for renvidorxmltotalizadoresnaofiscais. The
        /// column names use the plural prefix TotalizadoresNaoFiscais, while the properties use the
        /// singular TotalizadorNaoFiscal.
        /// </summary>
        public IEnumerable<RenviDorTotalizadorNaoFiscal> SelectRenviDorTotalizadorNaoFiscal()
        {
            var totalizadoresNaoFiscais = new List<RenviDorTotalizadorNaoFiscal>();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM renvidorxmltotalizadoresnaofiscais");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                var tnf = new RenviDorTotalizadorNaoFiscal
                {
                    TotalizadorNaoFiscalId = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("TotalizadoresNaoFiscaisID"))),
                    TotalizadorNaoFiscalIdNumeroCampo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("TotalizadoresNaoFiscaisIDNumeroCampo"))),
                    TotalizadorNaoFiscalTipo = Convert.ToString(reader.GetString(reader.GetOrdinal("TotalizadoresNaoFiscaisTipo"))),
                    TotalizadorNaoFiscalAtivado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("TotalizadoresNaoFiscaisAtivado")))
                };

                totalizadoresNaoFiscais.Add(tnf);
            }

            CloseConnection();

            return totalizadoresNaoFiscais;
        }

        /// <summary>
        /// Writes the model back in one UPDATE with no WHERE clause, so every row of renvidorxml
        /// receives the same values. Booleans are concatenated as True or False, which MySQL reads
        /// as the keywords TRUE and FALSE, that is 1 and 0. Integers use their default ToString.
        /// Strings are quoted after EscapeSql, and a null string becomes '' because concatenating
        /// null adds nothing. The connection is opened and closed by Update.
        /// </summary>
        public void UpdateRenviDor(RenviDorModelConfig renviDor)
        {
            var sb = new StringBuilder();

            sb.Append("UPDATE renvidorxml ");

            // For a model with ModoDeOperacaoDavPreVenda set to true, this appends "SET
            // ModoDeOperacaoDavPreVenda = True, ", and the column receives 1.
            sb.Append("SET ModoDeOperacaoDavPreVenda = " + renviDor.ModoDeOperacaoDavPreVenda + ", ");

            sb.Append("ModoDeOperacaoRestaurante = " + renviDor.ModoDeOperacaoRestaurante + ", ");

            sb.Append("ModoDeOperacaoRestauranteFullTouch = " + renviDor.ModoDeOperacaoRestauranteFullTouch + ", ");

            sb.Append("ModoDeOperacaoFastFood = " + renviDor.ModoDeOperacaoFastFood + ", ");

            sb.Append("ModoDeOperacaoFastFoodFullTouch = " + renviDor.ModoDeOperacaoFastFoodFullTouch + ", ");

            sb.Append("ModoDeOperacaoFastFoodDuasTelas = " + renviDor.ModoDeOperacaoFastFoodDuasTelas + ", ");

            // The value sits between single quotes, so EscapeSql must double any quote inside it.
            // Otherwise the quote would end the literal early and the rest of the statement would
            // fail to parse.
            sb.Append("ModoDeOperacaoFastFoodDuasTelasTextoMenssagem = '" +
                      EscapeSql(renviDor.ModoDeOperacaoFastFoodDuasTelasTextoMenssagem) + "', ");

            sb.Append("ModoDeOperacaoDiskPizza = " + renviDor.ModoDeOperacaoDiskPizza + ", ");

            // Integers are written unquoted; a negative value such as -1 appears as -1 and is
            // stored as a signed number.
            sb.Append("FinalizadorasTeclasReforco = " + renviDor.Reforco + ", ");

            sb.Append("FinalizadorasTeclasSangria = " + renviDor.Sangria + ", ");

            sb.Append("FinalizadorasTeclasSubTotal = '" + EscapeSql(renviDor.SubTotal) + "', ");

            sb.Append("FinalizadorasTeclasCancelarItem = '" + EscapeSql(renviDor.CancelarItem) + "', ");

            sb.Append("FinalizadorasTeclasCancelarCupom = '" + EscapeSql(renviDor.CancelarCupom) + "', ");

            sb.Append("FinalizadorasTeclasDescontoPorcento = '" + EscapeSql(renviDor.DescontoPorcento) + "', ");

            sb.Append("FinalizadorasTeclasDescontoReal = '" + EscapeSql(renviDor.DescontoReal) + "', ");

            sb.Append("FinalizadorasTeclasAcrescimoPorcento = '" + EscapeSql(renviDor.AcrescimoPorcento) + "', ");

            sb.Append("FinalizadorasTeclasAcrescimoReal = '" + EscapeSql(renviDor.AcrescimoReal) + "', ");

            sb.Append("FinalizadorasTeclasMultiplicacao = '" + EscapeSql(renviDor.Multiplicacao) + "', ");

            sb.Append("FinalizadorasTeclasFuncao = '" + EscapeSql(renviDor.Funcao) + "', ");

            sb.Append("PatchCartao = '" + EscapeSql(renviDor.PatchCartao) + "', ");

            sb.Append("PatchCheque = '" + EscapeSql(renviDor.PatchCheque) + "', ");

            sb.Append("ImpressoraFiscalNome = '" + EscapeSql(renviDor.ImpressoraFiscal) + "', ");

            sb.Append("ImpressoraFiscalVelocidade = " + renviDor.VelocidadeImpressoraFiscal + ", ");

            sb.Append("ImpressoraFiscalSerial = " + renviDor.SerialImpressoraFiscal + ", ");

            sb.Append("BalancaNome = '" + EscapeSql(renviDor.Balança) + "', ");

            sb.Append("BalancaVelocidade = " + renviDor.VelocidadeBalança + ", ");

            sb.Append("BalancaSerial = " + renviDor.SerialImpressoraBalança + ", ");

            sb.Append("DigitoVerificadorBalancaPeso = " + renviDor.DigitoVerificadorBalancaPeso + ", ");

            sb.Append("QuantidadeDecimalBalancaPeso = " + renviDor.QuantidadeDecimalBalancaPeso + ", ");

            sb.Append("QuantidadeOuValorBalancaCodigo = " + renviDor.QuantidadeOuValorBalancaCodigo + ", ");

            sb.Append("DigitoVerificadorBalancaCodigo = " + renviDor.DigitoVerificadorBalancaCodigo + ", ");

            sb.Append("QuantidadeCasasDecimaisBalancaCodigo = " + renviDor.QuantidadeCasasDecimaisBalancaCodigo + ", ");

            sb.Append("LeitorSerialNome = '" + EscapeSql(renviDor.LeitorSerial) + "', ");

            sb.Append("LeitorSerialVelocidade = " + renviDor.VelocidadeLeitorSerial + ", ");

            sb.Append("LeitorSerialSerial = " + renviDor.SerialLeitorSerial + ", ");

            sb.Append("SenhaSistema = '" + EscapeSql(renviDor.SenhaSistema) + "', ");

            sb.Append("SenhaCE = '" + EscapeSql(renviDor.SenhaCE) + "', ");

            sb.Append("SenhaAberturaReducao = '" + EscapeSql(renviDor.SenhaAberturaReducao) + "', ");

            sb.Append("SenhaDescontoAscrescimo = '" + EscapeSql(renviDor.SenhaDescAcres) + "', ");

            sb.Append("HabilitarMouse = " + renviDor.HabilitarMouse + ", ");

            sb.Append("BloqueioSaldo = " + renviDor.BloqueioSaldo + ", ");

            sb.Append("BloqueioAtraso = " + renviDor.BloqueioAtraso + ", ");

            // decimal.ToString uses the current culture, so under a comma-decimal culture 1234.5m
            // becomes "1234,5". The Replace turns that into "1234.5", which MySQL reads as a
            // number, and under the invariant culture the Replace finds nothing to change.
            sb.Append("LimitaValor = " + renviDor.LimitaValor.ToString().Replace(',', '.') + ", ");

            sb.Append("NrPDV = " + renviDor.NrPdv + ", ");

            // The DataBaseConnection column is filled from GSNConnection, the reverse of the
            // mapping in SelectRenviDor.
            sb.Append("DataBaseConnection = '" + EscapeSql(renviDor.GSNConnection) + "', ");

            sb.Append("NomeImpressoraNaoFiscal1 = '" + EscapeSql(renviDor.NomeImpressoraNaoFiscal1) + "', ");

            sb.Append("PathImpressoraNaoFiscal1 = '" + EscapeSql(renviDor.PathImpressoraNaoFiscal1) + "', ");

            sb.Append("NomeImpressoraNaoFiscal2 = '" + EscapeSql(renviDor.NomeImpressoraNaoFiscal2) + "', ");

            sb.Append("PathImpressoraNaoFiscal2 = '" + EscapeSql(renviDor.PathImpressoraNaoFiscal2) + "', ");

            sb.Append("NomeImpressoraNaoFiscal3 = '" + EscapeSql(renviDor.NomeImpressoraNaoFiscal3) + "', ");

            sb.Append("PathImpressoraNaoFiscal3 = '" + EscapeSql(renviDor.PathImpressoraNaoFiscal3) + "', ");

            sb.Append("NomeImpressoraNaoFiscal4 = '" + EscapeSql(renviDor.NomeImpressoraNaoFiscal4) + "', ");

            sb.Append("PathImpressoraNaoFiscal4 = '" + EscapeSql(renviDor.PathImpressoraNaoFiscal4) + "', ");

            sb.Append("NomeImpressoraNaoFiscal5 = '" + EscapeSql(renviDor.NomeImpressoraNaoFiscal5) + "', ");

            sb.Append("PathImpressoraNaoFiscal5 = '" + EscapeSql(renviDor.PathImpressoraNaoFiscal5) + "', ");

            sb.Append("RealizarImpressaoCozinhaJuntoComCupom = " + renviDor.RealizarImpressaoCozinhaJuntoComCupom + ", ");

            sb.Append("MultiplosGarcons = " + renviDor.MultiplosGarcons + ", ");

            sb.Append("AtivarTelasDre = " + renviDor.AtivarTelasDre + ", ");

            sb.Append("ComissaoVendedores = " + renviDor.ComissaoVendedores + ", ");

            sb.Append("RealizarImpressaoDoisDavs = " + renviDor.RealizarImpressaoDoisDavs + ", ");

            sb.Append("RealizarImpressaoFastFoodNumeroNaCozinha = " + renviDor.RealizarImpressaoFastFoodNumeroNaCozinha + ", ");

            sb.Append("RealizarAberturaDaGavetaDinheiro = " + renviDor.RealizarAberturaDaGavetaDinheiro + ", ");

            sb.Append("RealizarleituraMesaFichaPorAlphanumerico = " + renviDor.RealizarleituraMesaFichaPorAlphanumerico + ", ");

            sb.Append("RealizarEnvioAoFiscoRz = " + renviDor.RealizarEnvioAoFiscoRz + ", ");

            sb.Append("RealizarEnvioAoFiscoEstoque = " + renviDor.RealizarEnvioAoFiscoEstoque + ", ");

            // In a .NET custom format the '-' is a literal, unlike '/', which is
            // culture-dependent. The value therefore always has dashes between year, month and
            // day, the form MySQL accepts for a DATE.
            sb.Append("DataReferenciaEnvioAoFiscoEstoque = '" + renviDor.DataReferenciaEnvioAoFiscoEstoque.ToString("yyyy-MM-dd") + "', ");

            sb.Append("FastFoodComImagensOuSem = " + renviDor.FastFoodComImagensOuSem + ", ");

            sb.Append("VisualizaValor = " + renviDor.VisualizaValor + ", ");

            sb.Append("ComissaoVendedores = " + renviDor.ComissaoVendedores + ", ");

            sb.Append("DescricaoDaImpressaoDoCartao = '" + EscapeSql(renviDor.DescricaoDaImpressaoDoCartao) + "', ");

            sb.Append("CaminhoPathWebServiceProcessaSistema = '" + EscapeSql(renviDor.CaminhoPathWebServiceProcessaSistema) + "', ");

            sb.Append("HabilitaWebServiceProcessaSistema = " + renviDor.HabilitaWebServiceProcessaSistema + ", ");

            sb.Append("MostrarCamposGarcon = " + renviDor.MostrarCamposGarcon + ", ");

            sb.Append("RealizaDescontoAcrescimoDavPreVenda = " + renviDor.RealizaDescontoAcrescimoDavPreVenda + ", ");

            sb.Append("RealizaLeituraSubTotalImpressoraOuNao = " + renviDor.RealizaLeituraSubTotalImpressoraOuNao + ", ");

            sb.Append("RealizarTdmNoFinalComRzSimOuNao = " + renviDor.RealizarTdmNoFinalComRzSimOuNao + ", ");

            // The SiTef settings are written as quoted strings, including IdLoja and IdTerminal,
            // so leading zeros in those values are kept.
            sb.Append("IpSitef = '" + EscapeSql(renviDor.IpSitef) + "', ");

            sb.Append("IdLoja = '" + EscapeSql(renviDor.IdLoja) + "', ");

            sb.Append("IdTerminal = '" + EscapeSql(renviDor.IdTerminal) + "', ");

            sb.Append("ParametrosAdicionais = '" + EscapeSql(renviDor.ParametrosAdicionais) + "', ");

            sb.Append("AtivaSiTef = " + renviDor.AtivaSiTef + ", ");

            sb.Append("RealizarBloqueioDescontoAcrescimoAposDavPrevenda = " + renviDor.RealizarBloqueioDescontoAcrescimoAposDavPrevenda +
                      ", ");

            sb.Append("RealizarImpressaoDuasViasNaImpressoraFiscal = " + renviDor.RealizarImpressaoDuasViasNaImpressoraFiscal + ", ");

            sb.Append("RealizarImpressaoCozinhaNaImpressoraFiscal = " + renviDor.RealizarImpressaoCozinhaNaImpressoraFiscal + ", ");

            sb.Append("RealizarImpressaoCozinhaNaImpressoraNaoFiscal = " + renviDor.RealizarImpressaoCozinhaNaImpressoraNaoFiscal + ", ");

            sb.Append("ModoDeOperacaoSupermercado = " + renviDor.ModoDeOperacaoSupermercado + ", ");

            // The last assignment ends with a semicolon instead of a comma; any SET clause added
            // later must go before it, or the comma chain breaks.
            sb.Append("DavsPrevendasComListaDeVisualizacao = " + renviDor.DavsPrevendasComListaDeVisualizacao + "; ");

            Update(Convert.ToString(sb));
        }

        /// <summary>
        /// Saves payment methods as an upsert keyed on MeioDePagamentoId. It first loads every
        /// stored row, closes the connection, then for each input item issues an UPDATE when that
        /// id was stored or an INSERT when it was not. Stored rows missing from the input are left
        /// untouched. The stored list is taken once, so two input items sharing a new id both take
        /// the INSERT path. A null list throws NullReferenceException at the foreach, after the
        /// read has finished.
        /// </summary>
        public void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamentos)
        {
            var meiosDePagamentoGravados = new List<RenviDorMeioDePagamento>();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM renvidorxmlmeiosdepagamento");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                var mp = new RenviDorMeioDePagamento
                {
                    MeioDePagamentoId = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("PagamentoID"))),
                    MeioDePagamentoIdNumeroCampo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("PagamentoIDNumeroCampo"))),
                    MeioDePagamentoTipo = Convert.ToString(reader.GetString(reader.GetOrdinal("PagamentoTipo"))),
                    MeioDePagamentoAtalho = Convert.ToString(reader.GetString(reader.GetOrdinal("PagamentoAtalho"))),
                    MeioDePagamentoAtivado = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("PagamentoAtivado")))
                };

                meiosDePagamentoGravados.Add(mp);
            }


            // The connection must be closed before the loop, because both Update and Insert open
            // it themselves.
            CloseConnection();

            foreach (var renviDorMeioDePagamento in renviDorMeioDePagamentos)
            {
                // Exists scans the stored list for each input item, so the comparison cost grows
                // with the number of stored rows times the number of input items.
                if (meiosDePagamentoGravados.Exists(x => x.MeioDePagamentoId == renviDorMeioDePagamento.MeioDePagamentoId))
                {
                    sb = new StringBuilder();

                    sb.Append("UPDATE renvidorxmlmeiosdepagamento ");

                    // PagamentoID is set to the same value used in the WHERE clause below, so the
                    // key of the matched row does not change.
                    sb.Append("SET PagamentoID = " + renviDorMeioDePagamento.MeioDePagamentoId + ", ");

                    sb.Append("PagamentoIDNumeroCampo = " + renviDorMeioDePagamento.MeioDePagamentoIdNumeroCampo + ", ");

                    sb.Append("PagamentoTipo = '" + EscapeSql(renviDorMeioDePagamento.MeioDePagamentoTipo) + "', ");

                    sb.Append("PagamentoAtalho = '" + EscapeSql(renviDorMeioDePagamento.MeioDePagamentoAtalho) + "', ");

                    sb.Append("PagamentoAtivado = " + renviDorMeioDePagamento.MeioDePagamentoAtivado + " ");

                    sb.Append("WHERE PagamentoID = " + renviDorMeioDePagamento.MeioDePagamentoId + " ");

                    Update(Convert.ToString(sb));
                }
                else
                {
                    sb = new StringBuilder();

                    // The column list fixes the order of the values appended below: id, field
                    // number, quoted type, quoted shortcut, then the boolean written as True or
                    // False.
                    sb.Append("INSERT INTO renvidorxmlmeiosdepagamento (PagamentoID, PagamentoIDNumeroCampo, PagamentoTipo, PagamentoAtalho, PagamentoAtivado) ");

                    sb.Append("VALUES (" + renviDorMeioDePagamento.MeioDePagamentoId + ", ");

                    sb.Append(renviDorMeioDePagamento.MeioDePagamentoIdNumeroCampo + ", '");

                    sb.Append(EscapeSql(renviDorMeioDePagamento.MeioDePagamentoTipo) + "', '");

                    sb.Append(EscapeSql(renviDorMeioDePagamento.MeioDePagamentoAtalho) + "', ");

                    sb.Append(renviDorMeioDePagamento.MeioDePagamentoAtivado + ") ");

                    Insert(Convert.ToString(sb));
                }
            }
        }

        /// <summary>
        /// Issues one UPDATE per item, matched on RelatorioGerencialId. An item whose id has no
        /// stored row changes nothing, because this method never inserts. An empty list runs no
        /// statement and never opens the connection.
        /// </summary>
        public void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerenciais)
        {
            foreach (var renviDorRelatorioGerencial in renviDorRelatorioGerenciais)
            {
                var sb = new StringBuilder();

                sb.Append("UPDATE renvidorxmlrelatoriogerencial ");

                sb.Append("SET RelatorioGerencialID = " + renviDorRelatorioGerencial.RelatorioGerencialId + ", ");

                sb.Append("RelatorioGerencialIDNumeroCampo = " + renviDorRelatorioGerencial.RelatorioGerencialIdNumeroCampo + ", ");

                sb.Append("RelatorioGerencialTipo = '" + EscapeSql(renviDorRelatorioGerencial.RelatorioGerencialTipo) + "', ");

                sb.Append("RelatorioGerencialAtivado = " + renviDorRelatorioGerencial.RelatorioGerencialAtivado + " ");

                sb.Append("WHERE RelatorioGerencialID = " + renviDorRelatorioGerencial.RelatorioGerencialId + " ");

                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Same update-only loop as UpdateRenviDorRelatorioGerencial, matched on
        /// TotalizadoresNaoFiscaisID. Ids with no stored row are silently skipped, and each item
        /// uses its own open and close of the connection.
        /// </summary>
        public void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscais)
        {
            foreach (var renviDorTotalizadorNaoFiscal in renviDorTotalizadorNaoFiscais)
            {
                var sb = new StringBuilder();

                sb.Append("UPDATE renvidorxmltotalizadoresnaofiscais ");

                sb.Append("SET TotalizadoresNaoFiscaisID = " + renviDorTotalizadorNaoFiscal.TotalizadorNaoFiscalId + ", ");

                sb.Append("TotalizadoresNaoFiscaisIDNumeroCampo = " + renviDorTotalizadorNaoFiscal.TotalizadorNaoFiscalIdNumeroCampo + ", ");

                sb.Append("TotalizadoresNaoFiscaisTipo = '" + EscapeSql(renviDorTotalizadorNaoFiscal.TotalizadorNaoFiscalTipo) + "', ");

                sb.Append("TotalizadoresNaoFiscaisAtivado = " + renviDorTotalizadorNaoFiscal.TotalizadorNaoFiscalAtivado + " ");

                sb.Append("WHERE TotalizadoresNaoFiscaisID = " + renviDorTotalizadorNaoFiscal.TotalizadorNaoFiscalId + " ");

                Update(Convert.ToString(sb));
            }
        }

        /// <summary>
        /// Reads three NFC-e values from the NfceVirtual table; the last row read wins, and an
        /// empty table leaves the NFCe defaults in place. NrSequencialCoo is read here with
        /// GetDouble, while SelectNfceVirtual reads the same column with GetInt32.
        /// </summary>
        public NFCe SelectNFCe()
        {
            var nfce = new NFCe();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM NfceVirtual");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                nfce.Numero = Convert.ToDouble(reader.GetDouble(reader.GetOrdinal("NrSequencialCoo")));
                // The series is read as an integer and then turned into text, so a stored 1
                // becomes "1"; UpdateNfce writes it back inside quotes.
                nfce.Serie =Convert.ToString(Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("SerieDoDocumentoFiscal"))));
                nfce.Impressora = Convert.ToString(reader.GetString(reader.GetOrdinal("ImpressoraNFCe")));
            }

            CloseConnection();

            return nfce;
        }

        /// <summary>
        /// Writes number, series and printer to nfcevirtual in one UPDATE without a WHERE clause,
        /// so every row receives them. Numero goes through double.ToString, so a whole value such
        /// as 123 appears as 123. The series is quoted, and a numeric column accepts digits written
        /// that way.
        /// </summary>
        public void UpdateNfce(NFCe nfce)
        {
            var sb = new StringBuilder();

            sb.Append("UPDATE nfcevirtual ");

            sb.Append("SET NrSequencialCoo = " + nfce.Numero + ", ");

            sb.Append("SerieDoDocumentoFiscal = '" + EscapeSql(nfce.Serie) + "', ");

            sb.Append("ImpressoraNFCe = '" + EscapeSql(nfce.Impressora) + "'");

            Update(Convert.ToString(sb));
        }

        /// <summary>
        /// Fills an NfceVirtual from the same table SelectNFCe reads, and again the last row wins.
        /// This method and UpdateNfceVirtual cover the web service, SAT and day-state fields.
        /// NrSequencialCoo is read here but written only by UpdateNfce.
        /// </summary>
        public NfceVirtual SelectNfceVirtual()
        {
            var nfcevirtual = new NfceVirtual();

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("SELECT * FROM NfceVirtual");
            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                nfcevirtual.IdentificacaoWebService = Convert.ToString(reader.GetString(reader.GetOrdinal("IdentificacaoWebService")));
                nfcevirtual.EstadoWebService = Convert.ToString(reader.GetString(reader.GetOrdinal("EstadoWebService")));
                nfcevirtual.IdentificacaoDoAmbiente = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("IdentificacaoDoAmbiente")));
                nfcevirtual.IdentificacaoIdToken = Convert.ToString(reader.GetString(reader.GetOrdinal("IdentificacaoIdToken")));
                nfcevirtual.IdentificacaoCsc = Convert.ToString(reader.GetString(reader.GetOrdinal("IdentificacaoCsc")));
                nfcevirtual.LicencaDll = Convert.ToString(reader.GetString(reader.GetOrdinal("LicencaDll")));
                nfcevirtual.CnpjSoftwareHouseSat = Convert.ToString(reader.GetString(reader.GetOrdinal("CnpjSoftwareHouseSat")));
                nfcevirtual.CnpjClienteSat = Convert.ToString(reader.GetString(reader.GetOrdinal("CnpjClienteSat")));
                nfcevirtual.SerialSat = Convert.ToString(reader.GetString(reader.GetOrdinal("SerialSat")));
                nfcevirtual.AssinaturaAplicativoComercialSat = Convert.ToString(reader.GetString(reader.GetOrdinal("AssinaturaAplicativoComercialSat")));
                nfcevirtual.NrSequencialCoo = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("NrSequencialCoo")));
                nfcevirtual.EstadoDaJornada = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("EstadoDaJornada")));
                nfcevirtual.PeriodoDaJornada = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("PeriodoDaJornada")));
                nfcevirtual.PermissaoDeInicioDeDia = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("PermissaoDeInicioDeDia")));
                nfcevirtual.EstadoDoCupomTipoCupom = Convert.ToBoolean(reader.GetBoolean(reader.GetOrdinal("EstadoDoCupomTipoCupom")));
                nfcevirtual.NrNfce = Convert.ToDouble(reader.GetDouble(reader.GetOrdinal("NrNfce")));
                nfcevirtual.NrNfceCancelamento = Convert.ToDouble(reader.GetDouble(reader.GetOrdinal("NrNfceDeCancelamento")));
                nfcevirtual.TamanhoQrCode = Convert.ToInt32(reader.GetInt32(reader.GetOrdinal("TamanhoQrCode")));
            }

            CloseConnection();

            return nfcevirtual;
        }

        /// <summary>
        /// Writes every NfceVirtual field except NrSequencialCoo in one UPDATE without a WHERE
        /// clause. Strings pass through EscapeSql, booleans become TRUE or FALSE, and the two
        /// doubles are formatted with the invariant culture.
        /// </summary>
        public void UpdateNfceVirtual(NfceVirtual nfceVirtual)
        {
            var sb = new StringBuilder();

            sb.Append("UPDATE nfcevirtual ");

            sb.Append("SET IdentificacaoWebService = '" + EscapeSql(nfceVirtual.IdentificacaoWebService) + "', ");

            sb.Append("EstadoWebService = '" + EscapeSql(nfceVirtual.EstadoWebService) + "', ");

            sb.Append("IdentificacaoDoAmbiente = " + nfceVirtual.IdentificacaoDoAmbiente + ", ");

            sb.Append("IdentificacaoIdToken = '" + EscapeSql(nfceVirtual.IdentificacaoIdToken) + "', ");

            sb.Append("IdentificacaoCsc = '" + EscapeSql(nfceVirtual.IdentificacaoCsc) + "', ");

            sb.Append("LicencaDll = '" + EscapeSql(nfceVirtual.LicencaDll) + "', ");

            sb.Append("CnpjSoftwareHouseSat = '" + EscapeSql(nfceVirtual.CnpjSoftwareHouseSat) + "', ");

            sb.Append("CnpjClienteSat = '" + EscapeSql(nfceVirtual.CnpjClienteSat) + "', ");

            sb.Append("SerialSat = '" + EscapeSql(nfceVirtual.SerialSat) + "', ");

            sb.Append("AssinaturaAplicativoComercialSat = '" + EscapeSql(nfceVirtual.AssinaturaAplicativoComercialSat) + "', ");

            sb.Append("EstadoDaJornada = " + nfceVirtual.EstadoDaJornada + ", ");

            sb.Append("PeriodoDaJornada = " + nfceVirtual.PeriodoDaJornada + ", ");

            sb.Append("PermissaoDeInicioDeDia = " + nfceVirtual.PermissaoDeInicioDeDia + ", ");

            sb.Append("EstadoDoCupomTipoCupom = " + nfceVirtual.EstadoDoCupomTipoCupom + ", ");

            // The invariant culture already produces a dot, so the Replace has nothing to change.
            // A value of 1500 is written as 1500, and 12.5 as 12.5.
            sb.Append("NrNfce = " + nfceVirtual.NrNfce.ToString(CultureInfo.InvariantCulture).Replace(',', '.') + ", ");

            sb.Append("NrNfceDeCancelamento = " + nfceVirtual.NrNfceCancelamento.ToString(CultureInfo.InvariantCulture).Replace(',', '.') + ", ");

            // The last assignment has no trailing comma, so any new field must be added before
            // this line with a comma after it.
            sb.Append("TamanhoQrCode = " + nfceVirtual.TamanhoQrCode);

            Update(Convert.ToString(sb));
        }

        /// <summary>
        /// Clears the state of the NFC-e being assembled. It first resets estadodocupomtipocupom to
        /// 0, then empties the items, payments, message and discount-or-surcharge tables. Each
        /// statement opens and closes the connection separately, so a failure partway leaves the
        /// earlier ones applied. The nfcevirtual row itself and the stored XML tables are not
        /// touched; LimparXmlsDaNfceVirtual handles the XML tables.
        /// </summary>
        public void LimparNfceVirtual()
        {
            var sb = new StringBuilder();

            // MySQL column names are case-insensitive, so this lowercase name updates the
            // EstadoDoCupomTipoCupom column written by UpdateNfceVirtual.
            sb.Append("UPDATE nfcevirtual SET estadodocupomtipocupom = 0; ");

            Update(Convert.ToString(sb));

            sb = new StringBuilder();

            // TRUNCATE goes through Delete, whose ExecuteNonQuery runs any statement. In MySQL,
            // TRUNCATE removes all rows at once and resets the table's AUTO_INCREMENT counter.
            sb.Append("TRUNCATE TABLE nfcevirtualitens; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualpagamentos; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualqmessagem; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualrdescontoouacrescimo; ");

            Delete(Convert.ToString(sb));
        }

        /// <summary>
        /// Empties the three tables holding generated, transmitted and cancellation XML. Each
        /// TRUNCATE runs with its own open and close, so if the second one fails, the first table
        /// is already empty.
        /// </summary>
        public void LimparXmlsDaNfceVirtual()
        {
            var sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualvxmlgerado");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualxxmltransmitido; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualxmlcancelamento; ");

            Delete(Convert.ToString(sb));
        }

        /// <summary>
        /// Empties the working tables of the local database one by one, in the order written. The
        /// renvidorxml configuration tables, the nfcevirtual row and the cupom tables created by
        /// UpdateCupomEmVenda are not in this list, so their contents survive. As elsewhere, a
        /// failing TRUNCATE stops the method and leaves the earlier tables already emptied.
        /// </summary>
        public void LimparEcfDb()
        {
            var sb = new StringBuilder();

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE cadastro; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE cadecf; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE caixa; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE cartoesemvendas; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            // configgeral is emptied too, while its columns added by UpdateGeralSistema remain in
            // place.
            sb.Append("TRUNCATE TABLE configgeral; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE fichatecnica; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualitens; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualpagamentos; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualqmessagem; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualrdescontoouacrescimo; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualvxmlgerado; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualxmlcancelamento; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE nfcevirtualxxmltransmitido; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE operador; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE pendenciageralsistema; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE produtos; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE produtosemvendas; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg02; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg03; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg04; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg05; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg06; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE reg07; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE sangria; ");

            Delete(Convert.ToString(sb));

            sb = new StringBuilder();

            sb.Append("TRUNCATE TABLE vartemp; ");

            // vartemp is the last table in this sequence and also the last one checked by
            // RepairTables.
            Delete(Convert.ToString(sb));
        }

        /// <summary>
        /// Runs a query on an already open connection and returns the live reader. The caller must
        /// call OpenConnection first and read everything it needs before CloseConnection. On
        /// failure it closes the connection and rethrows with throw;, which keeps the original
        /// stack trace, so the caller's own close does not have to run.
        /// </summary>
        private OdbcDataReader Select(string query)
        {
            try
            {
                var cmd = new OdbcCommand(query, _dbConnection);
                OdbcDataReader reader = cmd.ExecuteReader();
                cmd.Dispose();

                return reader;
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Opens the connection, runs one statement, and closes it again. Because it opens the
        /// connection itself, the connection must be closed on entry. If it is still open, Open
        /// throws InvalidOperationException, which the catch turns into a close and a rethrow. This
        /// method is used for INSERT statements and for the REPAIR TABLE issued by
        /// RepairDataBaseTable.
        /// </summary>
        private void Insert(string query)
        {
            try
            {
                _dbConnection.Open();
                var cmd = new OdbcCommand(query, _dbConnection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                _dbConnection.Close();
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Has the same body as Insert and Delete; only the name tells which kind of statement a
        /// caller runs. It is used for UPDATE, ALTER TABLE, CREATE TABLE and SET GLOBAL alike.
        /// </summary>
        private void Update(string query)
        {
            try
            {
                _dbConnection.Open();
                var cmd = new OdbcCommand(query, _dbConnection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                _dbConnection.Close();
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Runs the TRUNCATE statements of the Limpar methods with the same open, execute and close
        /// sequence as Insert and Update.
        /// </summary>
        private void Delete(string query)
        {
            try
            {
                _dbConnection.Open();
                var cmd = new OdbcCommand(query, _dbConnection);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                _dbConnection.Close();
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Opens the shared connection for a following Select. If Open fails it still calls Close,
        /// so the object is left closed before the exception goes on to the caller.
        /// </summary>
        private void OpenConnection()
        {
            try
            {
                _dbConnection.Open();
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Closing an already closed OdbcConnection does nothing, which is why methods such as
        /// UpdateReg02 can call this after Update has already closed the connection.
        /// </summary>
        private void CloseConnection()
        {
            try
            {
                _dbConnection.Close();
            }
            catch (Exception)
            {
                _dbConnection.Close();
                throw;
            }
        }

        /// <summary>
        /// Makes a string safe to place inside the single-quoted literals built in this class. It
        /// doubles each backslash, because MySQL treats a backslash as an escape character in
        /// string literals by default, and doubles each single quote. For example, it's C:\pos
        /// becomes it''s C:\\pos. Without the backslash step, a value ending in a backslash would
        /// escape the closing quote. A null input returns null, which concatenation renders as
        /// nothing, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return null;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Runs CHECK TABLE on one table and repairs it when the result says it crashed. The name
        /// is concatenated unquoted, so callers pass the fixed names from RepairTables. CHECK TABLE
        /// can return several rows, and the loop keeps only the last one. The test is a
        /// case-sensitive search for "crashed" in that row's Msg_text. An empty result leaves
        /// msgText empty, so the method returns false. It returns true only when a repair statement
        /// was issued.
        /// </summary>
        private bool RepairDataBaseTable(string tabela)
        {
            var table = "";
            var op = "";
            var msgType = "";
            var msgText = "";

            OpenConnection();

            var sb = new StringBuilder();
            sb.Append("Check table " + tabela);

            OdbcDataReader reader = Select(Convert.ToString(sb));

            while (reader.Read())
            {
                table = Convert.ToString(reader.GetString(reader.GetOrdinal("Table")));
                op = Convert.ToString(reader.GetString(reader.GetOrdinal("Op")));
                msgType = Convert.ToString(reader.GetString(reader.GetOrdinal("Msg_type")));
                msgText = Convert.ToString(reader.GetString(reader.GetOrdinal("Msg_text")));
            }

            // The connection is closed before the repair because Insert opens it again.
            CloseConnection();

            if (msgText.Contains("crashed"))
            {
                var insert = new StringBuilder();
                // EXTENDED makes MySQL rebuild the table's indexes row by row, which is slower
                // than a plain repair.
                insert.Append("repair table " + tabela + " EXTENDED ");
                // Insert runs the statement with ExecuteNonQuery, which discards the result rows
                // REPAIR TABLE returns. The outcome of the repair is therefore not checked, and
                // true is returned as soon as the statement runs without an exception.
                Insert(Convert.ToString(insert));

                return true;
            }

            return false;
        }
    }
}
