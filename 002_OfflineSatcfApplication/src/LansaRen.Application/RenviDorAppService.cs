/*
 * Application-layer service for RenviDorModelConfig. Each added method forwards to the injected
 * IRenviDorService and returns its result unchanged, adding no logic of its own. Generic
 * operations come from AppServiceBase, which receives the same service object.
 */
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class RenviDorAppService : AppServiceBase<RenviDorModelConfig>, IRenviDorAppService
    {
        private readonly IRenviDorService _renviDorService;

        /// <summary>
        /// The service is kept both in the base class and in this field, so every call reaches one
        /// instance.
        /// </summary>
        public RenviDorAppService(IRenviDorService renviDorService)
            : base(renviDorService)
        {
            _renviDorService = renviDorService;
        }

        public RenviDorModelConfig Get()
        {
            return _renviDorService.Get();
        }
        public void LimparEcfDb()
        {
            _renviDorService.LimparEcfDb();
        }
        public void UpdateRenviDor(RenviDorModelConfig renviDor)
        {
            _renviDorService.UpdateRenviDor(renviDor);
        }

        public void UpdateTables()
        {
            _renviDorService.UpdateTables();
        }

        /// <summary>
        /// The only method here whose result is not the managed entity type; the value is returned
        /// exactly as the domain service gives it.
        /// </summary>
        public ConfiguraEcfLight GetEcfLight()
        {
            return _renviDorService.GetEcfLight();
        }
    }
}
