/*
 * Domain service for the management-report list. Its Get and update calls go straight to the
 * repository passed to the constructor, which also serves the inherited ServiceBase CRUD.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class RenviDorRelatorioGerencialService : ServiceBase<RenviDorRelatorioGerencial>, IRenviDorRelatorioGerencialService
    {
        private readonly IRenviDorRelatorioGerencialRepository _renviDorRelatorioGerencialRepository;

        public RenviDorRelatorioGerencialService(IRenviDorRelatorioGerencialRepository renviDorRelatorioGerencialRepository)
            : base(renviDorRelatorioGerencialRepository)
        {
            _renviDorRelatorioGerencialRepository = renviDorRelatorioGerencialRepository;
        }

        public IEnumerable<RenviDorRelatorioGerencial> Get()
        {
            return _renviDorRelatorioGerencialRepository.Get();
        }

        /// <summary>
        /// Only the rows passed are touched. With ids 1 and 2 stored and only id 2 passed, the
        /// tests expect id 1 to keep TEF and stay enabled, while id 2 takes field number 5, type
        /// CONFERENCIA and disabled.
        /// </summary>
        public void UpdateRenviDorRelatorioGerencial(IList<RenviDorRelatorioGerencial> renviDorRelatorioGerencial)
        {
            _renviDorRelatorioGerencialRepository.UpdateRenviDorRelatorioGerencial(renviDorRelatorioGerencial);
        }
    }
}
