/*
 * Substituto das impressoras fiscais e das DLLs dos fabricantes (InterfaceEpson.dll, BemaFI32.dll,
 * DarumaFrameWork.dll), que aqui não existem. Uma biblioteca só, copiada com os três nomes: cada
 * cópia carregada é uma impressora. Exporta os pontos de entrada que ComandosEpson,
 * ComandosEpsonT900, ComandosBemafi e ComandosDaruma chamam, e as consultas da InterfaceBemafi que
 * os testes fazem (modelo, relatórios gerenciais, valor de um totalizador), com o código de retorno
 * de cada fabricante (Epson 0 = sucesso, Bematech 1, Daruma 1).
 * A porta está aberta ou fechada; fechada, todo comando menos abri-la falha. O relógio é o do
 * sistema; o horário de verão é o que o comando de configuração programou; os nomes dados aos
 * relatórios gerenciais, aos totalizadores não fiscais e às formas de pagamento ficam guardados e
 * saem na Leitura X. Ela não vende: o grande total é zero e os cancelamentos, com a porta aberta,
 * não têm o que desfazer.
 */
#include <stdio.h>
#include <string.h>
#include <time.h>

#define MAX_NOMES 20
#define TAM_NOME 32

static int porta_aberta = 0;
static int horario_verao = 0;
static int reducoes = 0;
static char relatorios[MAX_NOMES][TAM_NOME];
static char totalizadores[MAX_NOMES][TAM_NOME];
static char formas_pagamento[MAX_NOMES][TAM_NOME];

#define GRANDE_TOTAL "000000000000000000"
#define TAM_DATA_HORA 20 /* "dd/mm/aaaa hh:mm:ss" e o nulo */

/* Retornos de cada fabricante */
#define EPSON(ok) ((ok) ? 0 : 1)
#define BEMATECH(ok) ((ok) ? 1 : 0)
#define DARUMA(ok) ((ok) ? 1 : -1)

static void relogio(const char *formato, char *destino)
{
    time_t agora = time(NULL);
    strftime(destino, TAM_DATA_HORA, formato, localtime(&agora));
}

/* Campo de largura fixa, completado com espaços */
static void campo(char *destino, const char *valor, int largura)
{
    sprintf(destino, "%-*.*s", largura, largura, valor);
}

/* Guarda o nome na posição dada (1 em diante) ou, com posição 0, na primeira livre ou na que já o tem */
static int guardar(char nomes[][TAM_NOME], int posicao, const char *nome)
{
    int i;
    if (!porta_aberta || nome == NULL || posicao < 0 || posicao > MAX_NOMES)
        return 0;
    for (i = 0; posicao == 0 && i < MAX_NOMES; i++)
        if (nomes[i][0] == '\0' || strcmp(nomes[i], nome) == 0)
            posicao = i + 1;
    if (posicao == 0)
        return 0;
    snprintf(nomes[posicao - 1], TAM_NOME, "%s", nome);
    return posicao;
}

static int gravar_leitura_x(const char *arquivo)
{
    char data[TAM_DATA_HORA];
    int i;
    FILE *f = fopen(arquivo, "w");
    if (f == NULL)
        return 0;
    relogio("%d/%m/%Y %H:%M:%S", data);
    fprintf(f, "LEITURA X\n%s\nGT: %s\nCRZ: %d\nHORARIO DE VERAO: %s\n", data, GRANDE_TOTAL, reducoes,
            horario_verao ? "SIM" : "NAO");
    for (i = 0; i < MAX_NOMES; i++)
        if (relatorios[i][0])
            fprintf(f, "RELATORIO GERENCIAL %02d: %s\n", i + 1, relatorios[i]);
    for (i = 0; i < MAX_NOMES; i++)
        if (totalizadores[i][0])
            fprintf(f, "TOTALIZADOR NAO FISCAL %02d: %s\n", i + 1, totalizadores[i]);
    for (i = 0; i < MAX_NOMES; i++)
        if (formas_pagamento[i][0])
            fprintf(f, "FORMA DE PAGAMENTO %02d: %s\n", i + 1, formas_pagamento[i]);
    fclose(f);
    return 1;
}

static int abrir(void) { porta_aberta = 1; return 1; }
static int fechar(void) { int estava = porta_aberta; porta_aberta = 0; return estava; }
static int reduzir(void) { if (porta_aberta) reducoes++; return porta_aberta; }
static int programar_verao(void) { if (porta_aberta) horario_verao = 1; return porta_aberta; }

/* Epson */
int EPSON_Serial_Abrir_PortaEX(void) { return EPSON(abrir()); }
int EPSON_Serial_Fechar_Porta(void) { return EPSON(fechar()); }
int EPSON_RelatorioFiscal_RZEX(int dwHorarioVerao) { return EPSON(reduzir()); }
int EPSON_RelatorioFiscal_LeituraX(void) { return EPSON(porta_aberta); }
int EPSON_RelatorioFiscal_Salvar_LeituraX(const char *pszArquivo) { return EPSON(porta_aberta && gravar_leitura_x(pszArquivo)); }
int EPSON_Config_Horario_Verao(void) { return EPSON(programar_verao()); }
int EPSON_Config_Relatorio_Gerencial(const char *pszDescricao) { return EPSON(guardar(relatorios, 0, pszDescricao)); }
int EPSON_Config_Forma_PagamentoEX(int bVinculado, const char *pszDescricao) { return EPSON(guardar(formas_pagamento, 0, pszDescricao)); }
int EPSON_Fiscal_Cancelar_CupomEX(void) { return EPSON(porta_aberta); }
int EPSON_NaoFiscal_Cancelar_ComprovanteEX(void) { return EPSON(porta_aberta); }

int EPSON_NaoFiscal_Cancelar_CCD(const char *pszNumeroPagamento, const char *pszValor, int dwCasasDecimais,
                                 const char *pszParcelas, const char *pszNumeroCupom)
{
    return EPSON(porta_aberta);
}

int EPSON_NaoFiscal_Cancelar_Pagamento(const char *pszFormaPagamento, const char *pszNovaFormaPagamento,
                                       const char *pszValor, int dwCasasDecimais)
{
    return EPSON(porta_aberta);
}

int EPSON_Config_Totalizador_NaoFiscal(const char *pszDescricao, int *pdwNumeroTotalizador)
{
    int numero = guardar(totalizadores, 0, pszDescricao);
    if (numero)
        *pdwNumeroTotalizador = numero;
    return EPSON(numero);
}

int EPSON_Obter_Dados_Impressora(char *pszDados)
{
    if (!porta_aberta)
        return EPSON(0);
    campo(pszDados, "EP010000000000000001", 20);
    campo(pszDados + 20, "EP010000000000000001", 20);
    campo(pszDados + 40, "EPSON", 20);
    campo(pszDados + 60, "TM-T81 FBIII", 20);
    campo(pszDados + 80, "ECF-IF", 20);
    campo(pszDados + 100, "01.00.00", 8);
    return EPSON(1);
}

int EPSON_Obter_Hora_Relogio(char *pszDados)
{
    if (porta_aberta)
        relogio("%d%m%Y%H%M%S", pszDados);
    return EPSON(porta_aberta);
}

int EPSON_Obter_GT(char *pszDados)
{
    if (porta_aberta)
        strcpy(pszDados, GRANDE_TOTAL);
    return EPSON(porta_aberta);
}

int EPSON_Obter_Estado_Horario_Verao(int *bEstado)
{
    if (porta_aberta)
        *bEstado = horario_verao;
    return EPSON(porta_aberta);
}

/* Bematech */
int Bematech_FI_AbrePortaSerial(void) { return BEMATECH(abrir()); }
int Bematech_FI_FechaPortaSerial(void) { return BEMATECH(fechar()); }
int Bematech_FI_FechamentoDoDia(void) { return BEMATECH(reduzir()); }
int Bematech_FI_LeituraX(void) { return BEMATECH(porta_aberta); }
int Bematech_FI_LeituraXSerial(void) { return BEMATECH(porta_aberta); }
int Bematech_FI_ProgramaHorarioVerao(void) { return BEMATECH(programar_verao()); }
int Bematech_FI_NomeiaTotalizadorNaoSujeitoIcms(int Indice, const char *Totalizador) { return BEMATECH(guardar(totalizadores, Indice, Totalizador)); }

int Bematech_FI_NomeiaRelatorioGerencialMFD(const char *Indice, const char *Descricao)
{
    int posicao;
    return BEMATECH(sscanf(Indice, "%d", &posicao) == 1 && guardar(relatorios, posicao, Descricao));
}

int Bematech_FI_NumeroSerieMFD(char *NumeroSerie)
{
    if (porta_aberta)
        campo(NumeroSerie, "BE091010100011234567", 20);
    return BEMATECH(porta_aberta);
}

int Bematech_FI_NumeroSerieMemoriaMFD(char *NumeroSerieMFD)
{
    if (porta_aberta)
        campo(NumeroSerieMFD, "BE091010100011234567", 20);
    return BEMATECH(porta_aberta);
}

int Bematech_FI_MarcaModeloTipoImpressoraMFD(char *Marca, char *Modelo, char *Tipo)
{
    if (!porta_aberta)
        return BEMATECH(0);
    campo(Marca, "BEMATECH", 15);
    campo(Modelo, "MP-4200 TH FI II", 20);
    campo(Tipo, "ECF-IF", 7);
    return BEMATECH(1);
}

int Bematech_FI_VersaoFirmwareMFD(char *VersaoFirmware)
{
    if (porta_aberta)
        campo(VersaoFirmware, "010101", 6);
    return BEMATECH(porta_aberta);
}

int Bematech_FI_DataHoraImpressora(char *Data, char *Hora)
{
    if (!porta_aberta)
        return BEMATECH(0);
    relogio("%d%m%y", Data);
    relogio("%H%M%S", Hora);
    return BEMATECH(1);
}

int Bematech_FI_GrandeTotal(char *GrandeTotal)
{
    if (porta_aberta)
        strcpy(GrandeTotal, GRANDE_TOTAL);
    return BEMATECH(porta_aberta);
}

int Bematech_FI_FlagsFiscais(int *Flag)
{
    if (porta_aberta)
        *Flag = horario_verao ? 4 : 0;
    return BEMATECH(porta_aberta);
}

/* Consultas da Bematech */
int Bematech_FI_ModeloImpressora(char *Modelo)
{
    if (porta_aberta)
        campo(Modelo, "MP-4200 TH FI II", 20);
    return BEMATECH(porta_aberta);
}

/* Os nomes dos relatórios gerenciais, separados por vírgula */
int Bematech_FI_VerificaRelatorioGerencialMFD(char *Relatorios)
{
    int i;
    if (!porta_aberta)
        return BEMATECH(0);
    Relatorios[0] = '\0';
    for (i = 0; i < MAX_NOMES; i++)
        if (relatorios[i][0])
            sprintf(Relatorios + strlen(Relatorios), "%s%s", Relatorios[0] ? "," : "", relatorios[i]);
    return BEMATECH(1);
}

/* Nada se vende: o valor de um totalizador nomeado é zero */
int Bematech_FI_ValorTotalizadorNaoFiscalMFD(const char *Totalizador, char *ValorTotalizador)
{
    int i;
    if (!porta_aberta)
        return BEMATECH(0);
    for (i = 0; i < MAX_NOMES; i++)
        if (totalizadores[i][0] && strcmp(totalizadores[i], Totalizador) == 0) {
            sprintf(ValorTotalizador, "%014d", 0);
            return BEMATECH(1);
        }
    return BEMATECH(0);
}

/* Daruma */
int eBuscarPortaVelocidade_ECF_Daruma(void) { return DARUMA(abrir()); }
int iReducaoZ_ECF_Daruma(const char *pszData, const char *pszHora) { return DARUMA(reduzir()); }
int iLeituraX_ECF_Daruma(void) { return DARUMA(porta_aberta); }
int rLeituraX_ECF_Daruma(void) { return DARUMA(porta_aberta); }
int iCFCancelar_ECF_Daruma(void) { return DARUMA(porta_aberta); }
int rVerificarImpressoraLigada_ECF_Daruma(void) { return DARUMA(porta_aberta); }

int confCadastrarPadrao_ECF_Daruma(const char *pszCadastrar, const char *pszValor)
{
    if (strcmp(pszCadastrar, "RG") == 0)
        return DARUMA(guardar(relatorios, 0, pszValor));
    if (strcmp(pszCadastrar, "TNF") == 0)
        return DARUMA(guardar(totalizadores, 0, pszValor));
    return DARUMA(0);
}

int rDataHoraImpressora_ECF_Daruma(char *pszData, char *pszHora)
{
    if (!porta_aberta)
        return DARUMA(0);
    relogio("%d%m%Y", pszData);
    relogio("%H%M%S", pszHora);
    return DARUMA(1);
}

int rRetornarInformacao_ECF_Daruma(const char *pszIndice, char *pszRetornar)
{
    static const struct { const char *indice; const char *valor; int largura; } informacoes[] = {
        { "1", GRANDE_TOTAL, 18 },          /* grande total */
        { "77", "DR011000000000000001", 20 },      /* número de série da MFD */
        { "78", "DR0110000000000000001", 21 },      /* número de série da memória fiscal */
        { "79", "ECF-IF", 7 },                      /* tipo */
        { "80", "DARUMA AUTOMACAO", 20 },           /* fabricante */
        { "81", "MACH 1", 20 },                     /* modelo */
        { "83", "010100", 6 },                      /* versão do software básico */
    };
    size_t i;
    if (!porta_aberta)
        return DARUMA(0);
    for (i = 0; i < sizeof informacoes / sizeof informacoes[0]; i++)
        if (strcmp(pszIndice, informacoes[i].indice) == 0) {
            campo(pszRetornar, informacoes[i].valor, informacoes[i].largura);
            return DARUMA(1);
        }
    return DARUMA(0);
}
