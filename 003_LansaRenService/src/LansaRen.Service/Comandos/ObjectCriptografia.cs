/*
 * Holds the serial and GT values decrypted from the stored file.
 */
namespace LansaRen.Service.Comandos
{
    public class ObjectCriptografia
    {
        public  string serial { get; set; }
        public string GT {get;set; }
    }
}
