/*
 * Reads and saves one NFCe record by passing each call straight to EcfDataBaseContext, adding no
 * checks of its own.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories
{
    public class NFCeRepository : RepositoryBase<NFCe>, INfceRepository
    {

        public NFCe Get()
        {
            return EcfDataBaseContext.SelectNFCe();
        }

        public void UpdateNfce(NFCe nFCe)
        {
            EcfDataBaseContext.UpdateNfce(nFCe);
        }
    }

}
