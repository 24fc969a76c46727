/*
 * The service-layer contract for RenviDorMeioDePagamento: a sequence-returning Get and a batch
 * update that takes an IList, matching the repository contract.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface IRenviDorMeioDePagamentoService : IServiceBase<RenviDorMeioDePagamento>
    {
        IEnumerable<RenviDorMeioDePagamento> Get();
        void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento);
    }
}
