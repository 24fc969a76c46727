/*
 * Holds the RenviDorModelConfig read and save calls plus two database-wide operations, each
 * forwarded to EcfDataBaseContext.
 */
using LansaRen.Domain.Entities;
using LansaRen.Domain.Interfaces.Repositories;

namespace LansaRen.Infra.Data.Repositories
{
    public class RenviDorRepository : RepositoryBase<RenviDorModelConfig>, IRenviDorRepository
    {

        public RenviDorModelConfig Get()
        {
            return EcfDataBaseContext.SelectRenviDor();
        }

        public void UpdateRenviDor(RenviDorModelConfig renviDor)
        {
            EcfDataBaseContext.UpdateRenviDor(renviDor);
        }

        public void UpdateTables()
        {
            EcfDataBaseContext.UpdateTables();
        }

        public void LimparEcfDb()
        {
            EcfDataBaseContext.LimparEcfDb();
        }
        /// <summary>
        /// The only method that uses EcfLightDataBaseContext, and it returns a ConfiguraEcfLight
        /// rather than the repository's own RenviDorModelConfig type.
        /// </summary>
        public ConfiguraEcfLight GetEcfLight()
        {
            return EcfLightDataBaseContext.SelectConfiguraEcfLight();
        }
    }

}
