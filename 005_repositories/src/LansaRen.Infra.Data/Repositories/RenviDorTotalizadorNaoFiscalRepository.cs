/*
 * Reads and saves the RenviDorTotalizadorNaoFiscal records as one set, forwarding each call
 * unchanged to EcfDataBaseContext.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories
{
    public class RenviDorTotalizadorNaoFiscalRepository : RepositoryBase<RenviDorTotalizadorNaoFiscal>, IRenviDorTotalizadorNaoFiscalRepository
    {

        public IEnumerable<RenviDorTotalizadorNaoFiscal> Get()
        {
            return EcfDataBaseContext.SelectRenviDorTotalizadorNaoFiscal();
        }

        /// <summary>
        /// Takes an IList while Get yields an IEnumerable, so results from Get must be turned into
        /// a list before being saved.
        /// </summary>
        public void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal)
        {
            EcfDataBaseContext.UpdateRenviDorTotalizadorNaoFiscal(renviDorTotalizadorNaoFiscal);
        }
    }
}
