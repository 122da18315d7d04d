/*
 * Immutable 3D position for mission objects, with a shared preset point at X = 300, Y = 0, Z = 300
 * in DistantLocation.
 */
namespace MissionGenerator.Generators.Locations
{
    public struct LocationInfo
    {
        private const int Distant = 300;
        public static readonly LocationInfo DistantLocation = new LocationInfo(Distant, 0, Distant);

        public readonly double X;
        public readonly double Y;
        public readonly double Z;

        public LocationInfo(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
