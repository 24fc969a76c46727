/*
 * Domain service for the payment-method list. Every call is forwarded to the repository passed to
 * the constructor, and the same repository also backs the inherited ServiceBase CRUD.
 */
using System.Collections.Generic;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class RenviDorMeioDePagamentoService : ServiceBase<RenviDorMeioDePagamento>, IRenviDorMeioDePagamentoService
    {
        private readonly IRenviDorMeioDePagamentoRepository _renviDorMeioDePagamentoRepository;

        public RenviDorMeioDePagamentoService(IRenviDorMeioDePagamentoRepository renviDorMeioDePagamentoRepository)
            : base(renviDorMeioDePagamentoRepository)
        {
            _renviDorMeioDePagamentoRepository = renviDorMeioDePagamentoRepository;
        }

        public IEnumerable<RenviDorMeioDePagamento> Get()
        {
            return _renviDorMeioDePagamentoRepository.Get();
        }

        /// <summary>
        /// Takes the whole list and acts as an upsert in the tests: passing ids 1 and 9 against a
        /// table holding only id 1 overwrites row 1, inserts row 9 and leaves exactly two rows.
        /// </summary>
        public void UpdateRenviDorMeioDePagamento(IList<RenviDorMeioDePagamento> renviDorMeioDePagamento)
        {
            _renviDorMeioDePagamentoRepository.UpdateRenviDorMeioDePagamento(renviDorMeioDePagamento);
        }
    }
}
