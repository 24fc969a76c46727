/*
 * Application-layer service for RenviDorTotalizadorNaoFiscal. Get and the list update forward to
 * the injected IRenviDorTotalizadorNaoFiscalService and return its result unchanged. The
 * single-item operations are inherited from AppServiceBase, which gets the same service object
 * through the constructor.
 */
using System.Collections.Generic;
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class RenviDorTotalizadorNaoFiscalAppService : AppServiceBase<RenviDorTotalizadorNaoFiscal>, IRenviDorTotalizadorNaoFiscalAppService
    {
        private readonly IRenviDorTotalizadorNaoFiscalService _renviDorTotalizadorNaoFiscalService;

        /// <summary>
        /// One instance serves both the base class and the field, so inherited and added calls
        /// reach the same service.
        /// </summary>
        public RenviDorTotalizadorNaoFiscalAppService(IRenviDorTotalizadorNaoFiscalService renviDorTotalizadorNaoFiscalService)
            : base(renviDorTotalizadorNaoFiscalService)
        {
            _renviDorTotalizadorNaoFiscalService = renviDorTotalizadorNaoFiscalService;
        }

        public IEnumerable<RenviDorTotalizadorNaoFiscal> Get()
        {
            return _renviDorTotalizadorNaoFiscalService.Get();
        }

        /// <summary>
        /// The list passes through exactly as received, with no null or emptiness check at this
        /// layer.
        /// </summary>
        public void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal)
        {
            _renviDorTotalizadorNaoFiscalService.UpdateRenviDorTotalizadorNaoFiscal(renviDorTotalizadorNaoFiscal);
        }
    }
}
