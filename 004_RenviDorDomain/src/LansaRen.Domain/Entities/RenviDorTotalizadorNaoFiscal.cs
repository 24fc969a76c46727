/*
 * A flat record holding an int id, an int field number, a type string and an on/off flag, with no
 * logic.
 */
namespace LansaRen.Domain.Entities
{
    public class RenviDorTotalizadorNaoFiscal
    {
        public int TotalizadorNaoFiscalId { get; set; }
        public int TotalizadorNaoFiscalIdNumeroCampo { get; set; }
        public string TotalizadorNaoFiscalTipo { get; set; }
        public bool TotalizadorNaoFiscalAtivado { get; set; }

    }
}
