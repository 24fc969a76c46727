/*
 * The service-layer contract for RenviDorRelatorioGerencial, with the same signatures as its
 * repository: a parameterless Get that returns a sequence and an IList batch update.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface IRenviDorRelatorioGerencialService : IServiceBase<RenviDorRelatorioGerencial>
    {
        IEnumerable<RenviDorRelatorioGerencial> Get();
        void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial);
    }
}
