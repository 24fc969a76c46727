/*
 * Domain service for the virtual NFCe record and a thin pass-through. The repository given to the
 * constructor serves both the inherited ServiceBase CRUD and the four specific calls, each
 * forwarded unchanged.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class NfceVirtualService : ServiceBase<NfceVirtual>, INfceVirtualService
    {
        private readonly INfceVirtualRepository _nfceVirtualRepository;

        public NfceVirtualService(INfceVirtualRepository nfceVirtualRepository)
            : base(nfceVirtualRepository)
        {
            _nfceVirtualRepository = nfceVirtualRepository;
        }

        public NfceVirtual Get()
        {
            return _nfceVirtualRepository.Get();
        }

        public void UpdateNfceVirtual(NfceVirtual nfceVirtual)
        {
            _nfceVirtualRepository.UpdateNfceVirtual(nfceVirtual);
        }

        /// <summary>
        /// The tests expect this to empty the coupon's item, payment, message and
        /// discount/surcharge tables and reset EstadoDoCupomTipoCupom to false. The generated,
        /// transmitted and cancellation XML tables are left as they are.
        /// </summary>
        public void LimparNfceVirtual()
        {
            _nfceVirtualRepository.LimparNfceVirtual();
        }

        /// <summary>
        /// Empties those three XML tables, which the call above leaves untouched.
        /// </summary>
        public void LimparXmlsNfceVirtual()
        {
            _nfceVirtualRepository.LimparXmlsNfceVirtual();
        }
    }
}
