/*
 * Application-layer NfceVirtual service. Each method it adds forwards to the injected
 * INfceVirtualService and returns that call's result unchanged, with no local state or checks. The
 * generic operations are inherited from AppServiceBase, built on the same service.
 */
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class NfceVirtualAppService : AppServiceBase<NfceVirtual>, INfceVirtualAppService
    {
        private readonly INfceVirtualService _nfceVirtualService;

        /// <summary>
        /// The same object goes to the base constructor and into the field, so inherited and added
        /// operations share one instance.
        /// </summary>
        public NfceVirtualAppService(INfceVirtualService nfceVirtualService)
            : base(nfceVirtualService)
        {
            _nfceVirtualService = nfceVirtualService;
        }

        public NfceVirtual Get()
        {
            return _nfceVirtualService.Get();
        }

        public void UpdateNfceVirtual(NfceVirtual nfceVirtual)
        {
           _nfceVirtualService.UpdateNfceVirtual(nfceVirtual);
        }

        /// <summary>
        /// Nothing is cleared in this class; the whole effect depends on the domain service.
        /// </summary>
        public void LimparNfceVirtual()
        {
          _nfceVirtualService.LimparNfceVirtual();
        }

        public void LimparXmlsNfceVirtual()
        {
          _nfceVirtualService.LimparXmlsNfceVirtual();
        }


    }
}
