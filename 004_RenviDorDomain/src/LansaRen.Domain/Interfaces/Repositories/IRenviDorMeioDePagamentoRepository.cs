/*
 * Adds to the generic CRUD contract a Get that returns a sequence of RenviDorMeioDePagamento and
 * an update that takes a whole IList.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface IRenviDorMeioDePagamentoRepository : IRepositoryBase<RenviDorMeioDePagamento>
    {
        IEnumerable<RenviDorMeioDePagamento> Get();

        void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento);
    }
}
