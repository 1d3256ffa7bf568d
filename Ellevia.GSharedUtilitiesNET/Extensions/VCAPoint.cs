/*
 * Immutable point with double coordinates, used as a vertex in VCAPolygon.
 */
namespace Ellevia.GSharedUtilitiesNET.Extensions
{
    public struct VCAPoint
    {
        public double X { get; }
        public double Y { get; }

        public VCAPoint(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }
    }
}
