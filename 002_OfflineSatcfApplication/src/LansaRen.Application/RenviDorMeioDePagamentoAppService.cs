/*
 * Application-layer service for RenviDorMeioDePagamento. Get and the list update forward to the
 * injected IRenviDorMeioDePagamentoService and return its result unchanged. The single-item
 * operations come from AppServiceBase, which gets the same service object through the constructor.
 */
using System.Collections.Generic;
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class RenviDorMeioDePagamentoAppService : AppServiceBase<RenviDorMeioDePagamento>, IRenviDorMeioDePagamentoAppService
    {
        private readonly IRenviDorMeioDePagamentoService _renviDorMeioDePagamentoService;

        /// <summary>
        /// The same instance is handed to the base and kept in the field, so inherited and added
        /// calls work on one service.
        /// </summary>
        public RenviDorMeioDePagamentoAppService(IRenviDorMeioDePagamentoService renviDorMeioDePagamentoService)
            : base(renviDorMeioDePagamentoService)
        {
            _renviDorMeioDePagamentoService = renviDorMeioDePagamentoService;
        }

        public IEnumerable<RenviDorMeioDePagamento> Get()
        {
            return _renviDorMeioDePagamentoService.Get();
        }
        /// <summary>
        /// The list passes through as given, with no copying, filtering or null check in this
        /// layer.
        /// </summary>
        public void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento)
        {
            _renviDorMeioDePagamentoService.UpdateRenviDorMeioDePagamento(renviDorMeioDePagamento);
        }
    }
}
