/*
 * Adds to the generic CRUD contract a parameterless Get that returns a sequence of records and a
 * batch update that takes an IList of them.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface IRenviDorRelatorioGerencialRepository : IRepositoryBase<RenviDorRelatorioGerencial>
    {
        IEnumerable<RenviDorRelatorioGerencial> Get();
        void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial);
    }
}
