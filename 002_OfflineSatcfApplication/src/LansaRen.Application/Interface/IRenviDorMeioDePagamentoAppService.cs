/*
 * Contract for RenviDorMeioDePagamento entries, where Get returns a collection rather than one
 * item.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface IRenviDorMeioDePagamentoAppService : IAppServiceBase<RenviDorMeioDePagamento>
    {
        IEnumerable<RenviDorMeioDePagamento> Get();

        /// <summary>
        /// Takes the whole list in one call, unlike the inherited Update, which takes one item.
        /// </summary>
        void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento);
    }
}
