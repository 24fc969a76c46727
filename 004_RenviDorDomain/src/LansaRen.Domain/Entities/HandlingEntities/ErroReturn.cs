/*
 * Pairs an integer message id with its message text, with no behavior.
 */
namespace LansaRen.Domain.Entities.HandlingEntities
{
    public class ErroReturn
    {
        public int MessageId { get; set; }
        public string MessageReturn { get; set; }
    }
}
