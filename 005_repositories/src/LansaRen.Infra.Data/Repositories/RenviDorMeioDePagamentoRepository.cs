/*
 * Reads and saves the RenviDorMeioDePagamento records as a set by forwarding to
 * EcfDataBaseContext, with no logic added here.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories{
    public class RenviDorMeioDePagamentoRepository : RepositoryBase<RenviDorMeioDePagamento>, IRenviDorMeioDePagamentoRepository
    {

        public IEnumerable<RenviDorMeioDePagamento> Get()
        {
            return EcfDataBaseContext.SelectRenviDorMeioDePagamento();
        }

        /// <summary>
        /// Get yields an IEnumerable but this takes an IList, so callers must materialize a list
        /// before saving.
        /// </summary>
        public void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento)
        {
            EcfDataBaseContext.UpdateRenviDorMeioDePagamento(renviDorMeioDePagamento);
        }
    }
}
