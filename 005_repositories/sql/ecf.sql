-- Banco do ECF (MariaDB/MySQL): as tabelas que o EcfDataBaseContext lê, grava, verifica ou esvazia, na forma atual.
CREATE DATABASE IF NOT EXISTS `ecf`;
USE `ecf`;

CREATE TABLE `cadastro` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `cadecf` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `caixa` (
  `Operador` INT NOT NULL DEFAULT 0,
  `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' '
);

CREATE TABLE `cartoesemvendas` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `configgeral` (
  `UF` CHAR(2) NOT NULL DEFAULT '',
  `conf_tecla` BIGINT(6) NOT NULL DEFAULT '0',
  `CargaPDV` CHAR NOT NULL DEFAULT 'N'
);

CREATE TABLE `cupomemvenda` (
  `Id` INT(11) NOT NULL AUTO_INCREMENT,
  `SerieImpressora` VARCHAR(20) NOT NULL DEFAULT '',
  `DataMov` DATE NOT NULL DEFAULT '1900-01-01',
  `CCF` INT(11) NOT NULL DEFAULT '0',
  `COO` INT(11) NOT NULL DEFAULT '0',
  `SubTotalDoc` DECIMAL(10,2) NOT NULL DEFAULT '0.00',
  `DescontoAcrescimoValor` DECIMAL(10,2) NOT NULL DEFAULT '0.00',
  `DescontoAcrescimoTipo` TINYINT(1) NOT NULL DEFAULT '0',
  `PorcentoMoeda` TINYINT(1) NOT NULL DEFAULT '0',
  `NomeCliente` VARCHAR(100) NOT NULL DEFAULT '',
  `CNPJ_CPF` VARCHAR(20) NOT NULL DEFAULT '',
  `Operador` INT(3) NOT NULL DEFAULT '0',
  `Nrecf` INT(3) NOT NULL DEFAULT '0',
  `DavAtivo` TINYINT(1) NOT NULL DEFAULT '0',
  `NrDav` INT(11) NOT NULL DEFAULT '0',
  `PreVendaAtivo` TINYINT(1) NOT NULL DEFAULT '0',
  `NrPreVenda` INT(11) NOT NULL DEFAULT '0',
  `RestauranteAtivo` TINYINT(1) NOT NULL DEFAULT '0',
  `IdRestaurante` INT(11) NOT NULL DEFAULT '0',
  `FastFoodAtivo` TINYINT(1) NOT NULL DEFAULT '0',
  `NrPedido` INT(11) NOT NULL DEFAULT '0',
  `CamposLivres` VARCHAR(255) NOT NULL DEFAULT '',
  PRIMARY KEY (`Id`)
);

CREATE TABLE `cupomemvendarelatoriogerencial` (
  `Id` INT(11) NOT NULL AUTO_INCREMENT,
  `Tipo` VARCHAR(30) NOT NULL DEFAULT '',
  `PrimeiraViaCartao` TEXT NOT NULL,
  `SegundaViaCartao` TEXT NOT NULL,
  `ValorPago` DECIMAL(10,2) NOT NULL DEFAULT '0.00',
  `ContadadorDeVendasEmCartao` INT(11) NOT NULL DEFAULT '0',
  `CupomFiscal` INT(11) NOT NULL DEFAULT '0',
  `DataFiscal` DATETIME NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `cupomfinalizadorasemvenda` (
  `Id` INT(11) NOT NULL AUTO_INCREMENT,
  `PszNumeroDescricaoPagamento` INT(11) NOT NULL,
  `PszValorPagamento` DECIMAL(10,2) NOT NULL,
  `DwCasasDecimaisPagamento` INT(11) NOT NULL,
  `PszLinhaDescricao1` VARCHAR(100) NOT NULL,
  `PszLinhaDescricao2` VARCHAR(100) NOT NULL,
  PRIMARY KEY (`Id`)
);

CREATE TABLE `cupomitememvenda` (
  `Id` INT(11) NOT NULL AUTO_INCREMENT,
  `IdGrid` INT(11) NOT NULL,
  `CodigoProduto` VARCHAR(20) NOT NULL,
  `DescricaoProduto` VARCHAR(200) NOT NULL,
  `QuantidadeItemVendido` DECIMAL(10,2) NOT NULL,
  `Cancelado` CHAR(1) NOT NULL DEFAULT 'N',
  PRIMARY KEY (`Id`)
);

CREATE TABLE `fichatecnica` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `renvidorxml` (
  `ChaveUnicaDoSistema` VARCHAR(36) NOT NULL DEFAULT '',
  `ModoDeOperacaoDavPreVenda` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoRestaurante` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoRestauranteFullTouch` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoFastFood` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoFastFoodFullTouch` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoFastFoodDuasTelas` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoFastFoodDuasTelasTextoMenssagem` VARCHAR(100) NOT NULL DEFAULT '',
  `ModoDeOperacaoDiskPizza` BIT(1) NOT NULL DEFAULT b'0',
  `FinalizadorasTeclasReforco` INT NOT NULL DEFAULT 0,
  `FinalizadorasTeclasSangria` INT NOT NULL DEFAULT 0,
  `FinalizadorasTeclasSubTotal` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasCancelarItem` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasCancelarCupom` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasDescontoPorcento` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasDescontoReal` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasAcrescimoPorcento` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasAcrescimoReal` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasMultiplicacao` VARCHAR(100) NOT NULL DEFAULT '',
  `FinalizadorasTeclasFuncao` VARCHAR(100) NOT NULL DEFAULT '',
  `PatchCartao` VARCHAR(100) NOT NULL DEFAULT '',
  `PatchCheque` VARCHAR(100) NOT NULL DEFAULT '',
  `ImpressoraFiscalNome` VARCHAR(100) NOT NULL DEFAULT '',
  `ImpressoraFiscalVelocidade` INT NOT NULL DEFAULT 0,
  `ImpressoraFiscalSerial` INT NOT NULL DEFAULT 0,
  `BalancaNome` VARCHAR(100) NOT NULL DEFAULT '',
  `BalancaVelocidade` INT NOT NULL DEFAULT 0,
  `BalancaSerial` INT NOT NULL DEFAULT 0,
  `DigitoVerificadorBalanca` INT NOT NULL DEFAULT 0,
  `DigitoVerificadorBalancaPeso` INT NOT NULL DEFAULT 0,
  `QuantidadeDecimalBalancaPeso` INT NOT NULL DEFAULT 0,
  `QuantidadeOuValorBalancaCodigo` BIT(1) NOT NULL DEFAULT b'0',
  `DigitoVerificadorBalancaCodigo` INT NOT NULL DEFAULT 0,
  `QuantidadeCasasDecimaisBalancaCodigo` INT NOT NULL DEFAULT 0,
  `LeitorSerialNome` VARCHAR(100) NOT NULL DEFAULT '',
  `LeitorSerialVelocidade` INT NOT NULL DEFAULT 0,
  `LeitorSerialSerial` INT NOT NULL DEFAULT 0,
  `SenhaSistema` VARCHAR(100) NOT NULL DEFAULT '',
  `SenhaCE` VARCHAR(100) NOT NULL DEFAULT '',
  `SenhaAberturaReducao` VARCHAR(100) NOT NULL DEFAULT '',
  `SenhaDescontoAscrescimo` VARCHAR(100) NOT NULL DEFAULT '',
  `HabilitarMouse` BIT(1) NOT NULL DEFAULT b'0',
  `BloqueioSaldo` BIT(1) NOT NULL DEFAULT b'0',
  `BloqueioAtraso` BIT(1) NOT NULL DEFAULT b'0',
  `LimitaValor` VARCHAR(20) NOT NULL DEFAULT '0',
  `NrPDV` VARCHAR(3) NOT NULL DEFAULT '1',
  `DataBaseConnection` VARCHAR(100) NOT NULL DEFAULT '',
  `NomeImpressoraNaoFiscal1` VARCHAR(100) NOT NULL DEFAULT '',
  `PathImpressoraNaoFiscal1` VARCHAR(100) NOT NULL DEFAULT '',
  `NomeImpressoraNaoFiscal2` VARCHAR(100) NOT NULL DEFAULT '',
  `PathImpressoraNaoFiscal2` VARCHAR(100) NOT NULL DEFAULT '',
  `NomeImpressoraNaoFiscal3` VARCHAR(100) NOT NULL DEFAULT '',
  `PathImpressoraNaoFiscal3` VARCHAR(100) NOT NULL DEFAULT '',
  `NomeImpressoraNaoFiscal4` VARCHAR(100) NOT NULL DEFAULT '',
  `PathImpressoraNaoFiscal4` VARCHAR(100) NOT NULL DEFAULT '',
  `NomeImpressoraNaoFiscal5` VARCHAR(100) NOT NULL DEFAULT '',
  `PathImpressoraNaoFiscal5` VARCHAR(100) NOT NULL DEFAULT '',
  `FastFoodLarguraPrincipal` INT NOT NULL DEFAULT 0,
  `FastFoodAlturaPrincipal` INT NOT NULL DEFAULT 0,
  `FastFoodQuantidadePrincipal` INT NOT NULL DEFAULT 0,
  `FastFoodLarguraPrincipalProdutos` INT NOT NULL DEFAULT 0,
  `FastFoodAlturaPrincipalProdutos` INT NOT NULL DEFAULT 0,
  `FastFoodQuantidadePrincipalProdutos` INT NOT NULL DEFAULT 0,
  `RealizarImpressaoCozinhaJuntoComCupom` BIT(1) NOT NULL DEFAULT b'0',
  `MultiplosGarcons` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoFastFoodDepois` BIT(1) NOT NULL DEFAULT b'0',
  `VisualizaValor` BIT(1) NOT NULL DEFAULT b'0',
  `AtivarTelasDre` BIT(1) NOT NULL DEFAULT b'0',
  `ComissaoVendedores` BIT(1) NOT NULL DEFAULT b'0',
  `CasasDecimaisDataModelProdutos` INT NOT NULL DEFAULT 0,
  `MostrarCamposGarcon` BIT(1) NOT NULL DEFAULT b'0',
  `RealizaDescontoAcrescimoDavPreVenda` BIT(1) NOT NULL DEFAULT b'0',
  `RealizaLeituraSubTotalImpressoraOuNao` BIT(1) NOT NULL DEFAULT b'0',
  `IpSitef` VARCHAR(20) NOT NULL DEFAULT '0.0.0.0',
  `IdLoja` VARCHAR(20) NOT NULL DEFAULT '00000000',
  `IdTerminal` VARCHAR(20) NOT NULL DEFAULT '00000000',
  `ParametrosAdicionais` VARCHAR(200) NOT NULL DEFAULT '',
  `AtivaSiTef` BIT(1) NOT NULL DEFAULT b'0',
  `DiasParaRetornarPresente` INT NOT NULL DEFAULT 0,
  `DavsPrevendasComListaDeVisualizacao` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarTdmNoFinalComRzSimOuNao` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarBloqueioDescontoAcrescimoAposDavPrevenda` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoDuasViasNaImpressoraFiscal` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoCozinhaNaImpressoraFiscal` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoCozinhaNaImpressoraNaoFiscal` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoDosTablets` BIT(1) NOT NULL DEFAULT b'0',
  `RealizouAtualizacao` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoDoisDavs` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarImpressaoFastFoodNumeroNaCozinha` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarAberturaDaGavetaDinheiro` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarleituraMesaFichaPorAlphanumerico` BIT(1) NOT NULL DEFAULT b'0',
  `RealizarEnvioAoFiscoRz` BIT(1) NOT NULL DEFAULT b'0',
  `DataReferenciaEnvioAoFiscoRz` DATE NOT NULL DEFAULT '1900-01-01',
  `RealizarEnvioAoFiscoEstoque` BIT(1) NOT NULL DEFAULT b'0',
  `DataReferenciaEnvioAoFiscoEstoque` DATE NOT NULL DEFAULT '1900-01-01',
  `FastFoodComImagensOuSem` BIT(1) NOT NULL DEFAULT b'0',
  `DescricaoDaImpressaoDoCartao` VARCHAR(100) NOT NULL DEFAULT 'CARTAO',
  `CaminhoPathWebServiceProcessaSistema` VARCHAR(100) NOT NULL DEFAULT '',
  `HabilitaWebServiceProcessaSistema` BIT(1) NOT NULL DEFAULT b'0',
  `ModoDeOperacaoSupermercado` BIT(1) NOT NULL DEFAULT b'0'
);

CREATE TABLE `renvidorxmlmeiosdepagamento` (
  `PagamentoID` INT NOT NULL DEFAULT 0,
  `PagamentoIDNumeroCampo` INT NOT NULL DEFAULT 0,
  `PagamentoTipo` VARCHAR(100) NOT NULL DEFAULT '',
  `PagamentoAtalho` VARCHAR(100) NOT NULL DEFAULT '',
  `PagamentoAtivado` BIT(1) NOT NULL DEFAULT b'0'
);

CREATE TABLE `renvidorxmlrelatoriogerencial` (
  `RelatorioGerencialID` INT NOT NULL DEFAULT 0,
  `RelatorioGerencialIDNumeroCampo` INT NOT NULL DEFAULT 0,
  `RelatorioGerencialTipo` VARCHAR(100) NOT NULL DEFAULT '',
  `RelatorioGerencialAtivado` BIT(1) NOT NULL DEFAULT b'0'
);

CREATE TABLE `renvidorxmltotalizadoresnaofiscais` (
  `TotalizadoresNaoFiscaisID` INT NOT NULL DEFAULT 0,
  `TotalizadoresNaoFiscaisIDNumeroCampo` INT NOT NULL DEFAULT 0,
  `TotalizadoresNaoFiscaisTipo` VARCHAR(100) NOT NULL DEFAULT '',
  `TotalizadoresNaoFiscaisAtivado` BIT(1) NOT NULL DEFAULT b'0'
);

CREATE TABLE `nfcevirtual` (
  `IdentificacaoWebService` VARCHAR(100) NOT NULL DEFAULT '',
  `EstadoWebService` VARCHAR(100) NOT NULL DEFAULT '',
  `IdentificacaoDoAmbiente` INT NOT NULL DEFAULT 0,
  `IdentificacaoIdToken` VARCHAR(100) NOT NULL DEFAULT '',
  `IdentificacaoCsc` VARCHAR(100) NOT NULL DEFAULT '',
  `LicencaDll` VARCHAR(100) NOT NULL DEFAULT '',
  `CnpjSoftwareHouseSat` VARCHAR(100) NOT NULL DEFAULT '',
  `CnpjClienteSat` VARCHAR(100) NOT NULL DEFAULT '',
  `SerialSat` VARCHAR(100) NOT NULL DEFAULT '',
  `AssinaturaAplicativoComercialSat` VARCHAR(400) NOT NULL DEFAULT '',
  `NrSequencialCoo` INT NOT NULL DEFAULT 0,
  `SerieDoDocumentoFiscal` INT NOT NULL DEFAULT 0,
  `ImpressoraNFCe` VARCHAR(100) NOT NULL DEFAULT '',
  `EstadoDaJornada` BIT(1) NOT NULL DEFAULT b'0',
  `PeriodoDaJornada` BIT(1) NOT NULL DEFAULT b'0',
  `PermissaoDeInicioDeDia` BIT(1) NOT NULL DEFAULT b'0',
  `EstadoDoCupomTipoCupom` BIT(1) NOT NULL DEFAULT b'0',
  `NrNfce` DOUBLE NOT NULL DEFAULT 0,
  `NrNfceDeCancelamento` DOUBLE NOT NULL DEFAULT 0,
  `TamanhoQrCode` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualitens` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualpagamentos` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualqmessagem` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualrdescontoouacrescimo` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualvxmlgerado` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualxmlcancelamento` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `nfcevirtualxxmltransmitido` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `operador` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `pendenciageralsistema` (
  `ItemPendendeParaImpressaoAutomatica` VARCHAR(100) NOT NULL DEFAULT '',
  `DataReferenciaReducaoZ` DATE NOT NULL DEFAULT '1900-01-01'
);

CREATE TABLE `produtos` (
  `ClassFiscal` VARCHAR(8) NOT NULL DEFAULT '',
  `Cest` VARCHAR(10) NOT NULL DEFAULT ' ',
  `ConsultaRapida` VARCHAR(1) NOT NULL DEFAULT 'N'
);

CREATE TABLE `produtosemvendas` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `reg02` (
  `Saida` LONGTEXT NOT NULL,
  `Protocolo` VARCHAR(40) NOT NULL DEFAULT '',
  `DataEnvioXML` DATE NOT NULL DEFAULT '1901-01-01',
  `HoraEnvioXML` VARCHAR(8) NOT NULL DEFAULT '00:00:00',
  `SituacaoProcessamentoCodigo` INT(2) NOT NULL DEFAULT '0',
  `Mensagem` VARCHAR(255) NOT NULL DEFAULT ''
);

CREATE TABLE `reg03` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `reg04` (
  `NomeOperador` VARCHAR(100) NOT NULL DEFAULT '',
  `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' ',
  `ChaveAcesso` TEXT NULL,
  `XmlNfceAssinada` LONGTEXT NULL
);

CREATE TABLE `reg05` (
  `NrECF` INT NOT NULL DEFAULT 0,
  `IdGarcon` INT(3) NOT NULL DEFAULT '0',
  `ClassFiscal` VARCHAR(8) NOT NULL DEFAULT '',
  `cest` CHAR(7) NOT NULL DEFAULT '',
  `Acrescimo` DECIMAL(10,2) NOT NULL DEFAULT '0.00'
);

CREATE TABLE `reg06` (
  `Id` INT NOT NULL DEFAULT 0
);

CREATE TABLE `reg07` (
  `NomeOperador` VARCHAR(100) NOT NULL DEFAULT '',
  `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' '
);

CREATE TABLE `sangria` (
  `Operador` INT NOT NULL DEFAULT 0,
  `ChaveUnicaDeOperacaoDoOperadorAtivo` VARCHAR(36) NOT NULL DEFAULT ' '
);

CREATE TABLE `vartemp` (
  `Id` INT NOT NULL DEFAULT 0
);

INSERT INTO `renvidorxml` (`ChaveUnicaDoSistema`, `ImpressoraFiscalNome`, `ImpressoraFiscalVelocidade`, `ImpressoraFiscalSerial`, `DataReferenciaEnvioAoFiscoEstoque`)
VALUES ('00000000-0000-0000-0000-000000000001', 'EPSON', 115200, 1, '2026-01-01');
INSERT INTO `renvidorxmlmeiosdepagamento` VALUES (1, 1, 'DINHEIRO', 'F1', 1), (2, 2, 'CARTAO', 'F2', 1), (3, 3, 'CHEQUE', 'F3', 0);
INSERT INTO `renvidorxmlrelatoriogerencial` VALUES (1, 1, 'TEF', 1), (2, 2, 'GERAL', 1);
INSERT INTO `renvidorxmltotalizadoresnaofiscais` VALUES (1, 1, 'SANGRIA', 1), (2, 2, 'SUPRIMENTO', 1);
INSERT INTO `nfcevirtual` (`SerieDoDocumentoFiscal`, `TamanhoQrCode`) VALUES (1, 3);
