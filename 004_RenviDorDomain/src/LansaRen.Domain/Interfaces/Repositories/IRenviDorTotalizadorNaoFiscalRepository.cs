/*
 * Adds to the generic CRUD contract a Get that returns a sequence of RenviDorTotalizadorNaoFiscal
 * records and an update that takes the full IList in one call.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface IRenviDorTotalizadorNaoFiscalRepository : IRepositoryBase<RenviDorTotalizadorNaoFiscal>
    {
        IEnumerable<RenviDorTotalizadorNaoFiscal> Get();

        void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal);
    }
}
