/*
 * Extends the generic NfceVirtual contract with a parameterless Get, a dedicated update and two
 * clearing operations.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface INfceVirtualAppService : IAppServiceBase<NfceVirtual>
    {
        NfceVirtual Get();

        void UpdateNfceVirtual(NfceVirtual nfceVirtual);

        void LimparNfceVirtual();

        void LimparXmlsNfceVirtual();
    }
}
