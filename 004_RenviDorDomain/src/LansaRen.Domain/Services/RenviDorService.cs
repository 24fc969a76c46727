/*
 * Domain service for the terminal configuration. The inherited CRUD and the five specific calls
 * all go to the one IRenviDorRepository, which supplies both the RenviDorModelConfig and the
 * separate ConfiguraEcfLight.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class RenviDorService : ServiceBase<RenviDorModelConfig>, IRenviDorService
    {
        private readonly IRenviDorRepository _renviDorRepository;

        public RenviDorService(IRenviDorRepository renviDorRepository)
            : base(renviDorRepository)
        {
            _renviDorRepository = renviDorRepository;
        }

        public RenviDorModelConfig Get()
        {
            return _renviDorRepository.Get();
        }

        public void UpdateRenviDor(RenviDorModelConfig renviDor)
        {
            _renviDorRepository.UpdateRenviDor(renviDor);
        }

        /// <summary>
        /// The tests expect this to restore a dropped IdGarcon column in reg05 and to recreate a
        /// dropped cupomemvenda table empty.
        /// </summary>
        public void UpdateTables()
        {
            _renviDorRepository.UpdateTables();
        }

        /// <summary>
        /// The tests expect this to empty register, operator, sales, product and virtual-coupon
        /// tables while keeping the one renvidorxml configuration row.
        /// </summary>
        public void LimparEcfDb()
        {
            _renviDorRepository.LimparEcfDb();
        }

        public ConfiguraEcfLight GetEcfLight()
        {
            return _renviDorRepository.GetEcfLight();
        }
    }
}
