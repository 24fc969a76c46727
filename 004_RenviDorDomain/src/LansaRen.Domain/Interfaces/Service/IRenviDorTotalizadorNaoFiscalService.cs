/*
 * The service-layer contract for RenviDorTotalizadorNaoFiscal, with the same signatures as its
 * repository: a sequence-returning Get and an IList batch update.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface IRenviDorTotalizadorNaoFiscalService : IServiceBase<RenviDorTotalizadorNaoFiscal>
    {
        IEnumerable<RenviDorTotalizadorNaoFiscal> Get();
        void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal);
    }
}
