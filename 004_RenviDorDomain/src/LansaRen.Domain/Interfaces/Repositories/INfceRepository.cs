/*
 * Adds a parameterless Get and UpdateNfce to the generic CRUD contract for NFCe.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface INfceRepository : IRepositoryBase<NFCe>
    {
        NFCe Get();
        void UpdateNfce(NFCe nFCe);
    }
}
