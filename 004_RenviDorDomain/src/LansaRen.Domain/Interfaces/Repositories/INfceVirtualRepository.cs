/*
 * Adds a parameterless Get that returns one NfceVirtual, an update, and two clearing operations to
 * the generic CRUD contract.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface INfceVirtualRepository : IRepositoryBase<NfceVirtual>
    {
        NfceVirtual Get();

        void UpdateNfceVirtual(NfceVirtual nfceVirtual);

        void LimparNfceVirtual();

        void LimparXmlsNfceVirtual();
    }
}
