/*
 * Application-layer NFCe service. Each method it adds passes its argument straight to the injected
 * INfceServices and returns that call's result unchanged. The generic operations come from
 * AppServiceBase, which gets the same service instance.
 */
using LansaRen.Application.Interface;
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class NFCeAppService : AppServiceBase<NFCe>, INFCeAppService
    {
        private readonly INfceServices _NFCeServices;

        /// <summary>
        /// One service object serves both the base class and the field below, so inherited and
        /// added calls reach the same instance.
        /// </summary>
        public NFCeAppService(INfceServices nfceServices)
            : base(nfceServices)
        {
            _NFCeServices = nfceServices;
        }

        public NFCe Get()
        {
            return _NFCeServices.Get();
        }

        public void UpdateNFCe(NFCe nFCe)
        {
           _NFCeServices.UpdateNfce(nFCe);
        }
    }
}
