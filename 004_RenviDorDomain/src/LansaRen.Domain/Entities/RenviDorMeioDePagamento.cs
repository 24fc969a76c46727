/*
 * One payment-method row (id, field number, type label, shortcut and enabled flag), written as a
 * list through RenviDorMeioDePagamentoService.
 */
namespace LansaRen.Domain.Entities
{
    public class RenviDorMeioDePagamento
    {
        public int MeioDePagamentoId { get; set; }
        public int MeioDePagamentoIdNumeroCampo { get; set; }
        public string MeioDePagamentoTipo { get; set; }
        public string MeioDePagamentoAtalho { get; set; }
        public bool MeioDePagamentoAtivado { get; set; }
    }
}
