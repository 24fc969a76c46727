/*
 * The service-layer contract for NFCe, with the same Get and UpdateNfce signatures as
 * INfceRepository.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface INfceServices : IServiceBase<NFCe>
    {
        NFCe Get();
        void UpdateNfce(NFCe nFCe);
    }
}
