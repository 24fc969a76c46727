/*
 * Application-layer service for RenviDorRelatorioGerencial. Get and the list update forward to the
 * injected IRenviDorRelatorioGerencialService and return its result unchanged. The single-item
 * operations are inherited from AppServiceBase, built on the same service object.
 */
using System.Collections.Generic;
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class RenviDorRelatorioGerencialAppService : AppServiceBase<RenviDorRelatorioGerencial>, IRenviDorRelatorioGerencialAppService
    {
        private readonly IRenviDorRelatorioGerencialService _renviDorRelatorioGerencialService;

        /// <summary>
        /// The constructor passes one instance both to the base and to the field, so inherited and
        /// added operations share it.
        /// </summary>
        public RenviDorRelatorioGerencialAppService(IRenviDorRelatorioGerencialService renviDorRelatorioGerencialService)
            : base(renviDorRelatorioGerencialService)
        {
            _renviDorRelatorioGerencialService = renviDorRelatorioGerencialService;
        }

        public IEnumerable<RenviDorRelatorioGerencial> Get()
        {
            return _renviDorRelatorioGerencialService.Get();
        }

        /// <summary>
        /// The list passes through unchanged, and this layer performs no null or emptiness check.
        /// </summary>
        public void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial)
        {
           _renviDorRelatorioGerencialService.UpdateRenviDorRelatorioGerencial(renviDorRelatorioGerencial);
        }
    }
}
