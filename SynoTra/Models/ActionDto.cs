/*
 * Pairs an index with dynamic action data; hashing uses only Index.
 */
namespace SynoTra.Models
{
    public readonly record struct ActionDto(long Index, dynamic ActionJsonFormat)
    {
        public override int GetHashCode() => Index.GetHashCode();
    }
}
