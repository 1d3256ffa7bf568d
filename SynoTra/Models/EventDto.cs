/*
 * Pairs an index with dynamic event data; hashing uses only Index.
 */
namespace SynoTra.Models
{
    public readonly record struct EventDto(long Index, dynamic EventAsJson)
    {
        public override int GetHashCode() => Index.GetHashCode();
    }
}
