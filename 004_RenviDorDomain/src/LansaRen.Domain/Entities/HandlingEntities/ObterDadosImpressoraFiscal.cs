/*
 * A plain holder of seven settable string properties with no behavior of its own; any filling or
 * reading of them happens outside this class.
 */
namespace LansaRen.Domain.Entities.HandlingEntities
{
    public class ObterDadosImpressoraFiscal
    {
        public string PszDados { get; set; }
        public string NumeroSerieMemoriaFiscal { get; set; }
        public string NumeroSerieMfd { get; set; }
        public string FabricanteDoEcf { get; set; }
        public string ModeloDoEcf { get; set; }
        public string TipoDoEcf { get; set; }
        public string VersaoSoftwareBasico { get; set; }
    }
}
