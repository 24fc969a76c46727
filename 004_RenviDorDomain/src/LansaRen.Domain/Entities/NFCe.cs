/*
 * Five settable properties, a double number and four strings, with no behavior or validation.
 */
namespace LansaRen.Domain.Entities
{
    public class NFCe
    {
        public double Numero { get; set; }
        public string Serie { get; set; }
        public string Impressora { get; set; }
        public string Token { get; set; }
        public string CodigoCSC { get; set; }
    }
}
