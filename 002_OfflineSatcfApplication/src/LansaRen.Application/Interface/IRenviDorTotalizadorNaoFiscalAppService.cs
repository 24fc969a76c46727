/*
 * Contract for RenviDorTotalizadorNaoFiscal entries, where Get yields a collection rather than a
 * single record.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface IRenviDorTotalizadorNaoFiscalAppService : IAppServiceBase<RenviDorTotalizadorNaoFiscal>
    {
        IEnumerable<RenviDorTotalizadorNaoFiscal> Get();

        /// <summary>
        /// Receives the full list at once, unlike the inherited single-item Update.
        /// </summary>
        void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal);
    }
}
