/*
 * Reads and saves the RenviDorRelatorioGerencial records as a whole set, forwarding each call
 * unchanged to EcfDataBaseContext.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories
{
    public class RenviDorRelatorioGerencialRepository : RepositoryBase<RenviDorRelatorioGerencial>, IRenviDorRelatorioGerencialRepository
    {

        public IEnumerable<RenviDorRelatorioGerencial> Get()
        {
            return EcfDataBaseContext.SelectRenviDorRelatorioGerencial();
        }

        /// <summary>
        /// The whole list goes over in one call; nothing here filters, validates or checks it for
        /// null before forwarding.
        /// </summary>
        public void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial)
        {
            EcfDataBaseContext.UpdateRenviDorRelatorioGerencial(renviDorRelatorioGerencial);
        }
    }
}
