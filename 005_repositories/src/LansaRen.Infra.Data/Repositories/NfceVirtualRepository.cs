/*
 * Gives access to one NfceVirtual record by forwarding each call unchanged to EcfDataBaseContext:
 * read, save, and two clearing operations.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories
{
    public class NfceVirtualRepository : RepositoryBase<NfceVirtual>, INfceVirtualRepository
    {

        public NfceVirtual Get()
        {
            return EcfDataBaseContext.SelectNfceVirtual();
        }

        public void UpdateNfceVirtual(NfceVirtual nfceVirtual)
        {
            EcfDataBaseContext.UpdateNfceVirtual(nfceVirtual);
        }
        public void LimparNfceVirtual()
        {
            EcfDataBaseContext.LimparNfceVirtual();
        }

        /// <summary>
        /// Calls a different context method from LimparNfceVirtual, one aimed at the stored XMLs.
        /// </summary>
        public void LimparXmlsNfceVirtual()
        {
            EcfDataBaseContext.LimparXmlsDaNfceVirtual();
        }
    }

}
