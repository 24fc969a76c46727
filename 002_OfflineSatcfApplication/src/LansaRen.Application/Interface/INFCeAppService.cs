/*
 * Adds a parameterless Get and a dedicated update to the generic NFCe contract.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface INFCeAppService : IAppServiceBase<NFCe>
    {
        NFCe Get();

        void UpdateNFCe(NFCe nFCe);
    }
}
