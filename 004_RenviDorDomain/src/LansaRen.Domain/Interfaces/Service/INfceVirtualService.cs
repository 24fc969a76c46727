/*
 * The service-layer contract for NfceVirtual, with the same four members as INfceVirtualRepository
 * on top of the generic service base.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface INfceVirtualService : IServiceBase<NfceVirtual>
    {
        NfceVirtual Get();
        void UpdateNfceVirtual(NfceVirtual nfceVirtual);
        void LimparNfceVirtual();
        void LimparXmlsNfceVirtual();
    }
}
