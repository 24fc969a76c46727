/*
 * Contract for RenviDorRelatorioGerencial entries, where Get yields a collection rather than a
 * single record.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface IRenviDorRelatorioGerencialAppService : IAppServiceBase<RenviDorRelatorioGerencial>
    {
        IEnumerable<RenviDorRelatorioGerencial> Get();

        /// <summary>
        /// Receives the full list at once, unlike the inherited single-item Update.
        /// </summary>
        void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial);
    }
}
