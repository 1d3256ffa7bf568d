/*
 * Plain scaling bounds held in public mutable fields, not properties.
 */
namespace SynoTra.Business.Models;

public class SnapshotScale
{
    public int MaxWidth;

    public int MaxHeight;

    public bool Fractional;
}
