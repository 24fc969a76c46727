/*
 * The service-layer contract for RenviDorModelConfig, with the same five members as
 * IRenviDorRepository, including GetEcfLight returning ConfiguraEcfLight.
 */
using LansaRen.Domain.Entities;

namespace LansaRen.Domain.Interfaces.Service
{
    public interface IRenviDorService : IServiceBase<RenviDorModelConfig>
    {
        RenviDorModelConfig Get();
        void UpdateRenviDor(RenviDorModelConfig renviDor);
        void UpdateTables();
        void LimparEcfDb();
        ConfiguraEcfLight GetEcfLight(); }
}
