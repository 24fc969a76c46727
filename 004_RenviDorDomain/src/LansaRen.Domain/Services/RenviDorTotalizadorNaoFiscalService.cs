/*
 * Domain service for the non-fiscal totalizer list. It forwards Get and the list update to the
 * repository passed to the constructor, which also serves the inherited ServiceBase CRUD.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class RenviDorTotalizadorNaoFiscalService : ServiceBase<RenviDorTotalizadorNaoFiscal>, IRenviDorTotalizadorNaoFiscalService
    {
        private readonly IRenviDorTotalizadorNaoFiscalRepository _renviDorTotalizadorNaoFiscalRepository;

        public RenviDorTotalizadorNaoFiscalService(IRenviDorTotalizadorNaoFiscalRepository renviDorTotalizadorNaoFiscalRepository)
            : base(renviDorTotalizadorNaoFiscalRepository)
        {
            _renviDorTotalizadorNaoFiscalRepository = renviDorTotalizadorNaoFiscalRepository;
        }

        public IEnumerable<RenviDorTotalizadorNaoFiscal> Get()
        {
            return _renviDorTotalizadorNaoFiscalRepository.Get();
        }

        /// <summary>
        /// Updates by id. With ids 1 and 2 stored and only id 1 passed, the tests expect id 1 to
        /// become RETIRADA with field number 3 and disabled, while id 2 keeps SUPRIMENTO.
        /// </summary>
        public void UpdateRenviDorTotalizadorNaoFiscal(IList<RenviDorTotalizadorNaoFiscal> renviDorTotalizadorNaoFiscal)
        {
            _renviDorTotalizadorNaoFiscalRepository.UpdateRenviDorTotalizadorNaoFiscal(renviDorTotalizadorNaoFiscal);
        }
    }
}
