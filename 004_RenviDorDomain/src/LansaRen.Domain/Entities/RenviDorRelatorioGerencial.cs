/*
 * One management-report row (id, field number, type label and enabled flag), updated by id through
 * RenviDorRelatorioGerencialService.
 */
namespace LansaRen.Domain.Entities
{
    public class RenviDorRelatorioGerencial
    {
        public int RelatorioGerencialId { get; set; }
        public int RelatorioGerencialIdNumeroCampo { get; set; }
        public string RelatorioGerencialTipo { get; set; }
        public bool RelatorioGerencialAtivado { get; set; }
    }
}
