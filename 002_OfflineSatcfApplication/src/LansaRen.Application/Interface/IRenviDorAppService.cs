/*
 * Contract for RenviDorModelConfig: the generic operations plus a parameterless Get, an update,
 * UpdateTables, LimparEcfDb, and GetEcfLight, which returns a ConfiguraEcfLight instead of the
 * entity.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Application.Interface
{
    public interface IRenviDorAppService : IAppServiceBase<RenviDorModelConfig>
    {
        RenviDorModelConfig Get();

        void UpdateRenviDor(RenviDorModelConfig renviDor);

        void UpdateTables();

        void LimparEcfDb();

        ConfiguraEcfLight GetEcfLight();
    }
}
