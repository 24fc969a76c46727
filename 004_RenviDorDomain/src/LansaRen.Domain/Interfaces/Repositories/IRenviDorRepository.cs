/*
 * Adds to the CRUD contract for RenviDorModelConfig a single-record Get and update, table-update
 * and clearing operations, and GetEcfLight, which returns ConfiguraEcfLight.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface IRenviDorRepository : IRepositoryBase<RenviDorModelConfig>
    {
        RenviDorModelConfig Get();

        void UpdateRenviDor(RenviDorModelConfig renviDor);

        void UpdateTables();

        void LimparEcfDb();

        ConfiguraEcfLight GetEcfLight();

    }
}
