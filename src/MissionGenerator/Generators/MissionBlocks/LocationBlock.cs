/*
 * Renders one coordinate line under a given header. X, Y and Z are copied from the LocationInfo at
 * construction.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.Locations;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators
{
    class LocationBlock : MissionBlock
    {
        private readonly string Header;
        private readonly double X;
        private readonly double Y;
        private readonly double Z;

        public LocationBlock(LocationInfo locationInfo, string headerPos)
        {            
            Header = headerPos;
            X = locationInfo.X;
            Y = locationInfo.Y;
            Z = locationInfo.Z;
        }
        
        public override IEnumerable<string> Render()
        {
            // The ': ' separator is added here, so headers are passed without a colon. For
            // example, '+Viewer pos' with (0, 150, -200) gives '+Viewer pos: 0.000000, 150.000000,
            // -200.000000'.
            return new [] {
                    string.Format(Common.EnglishCulture, "{0}: {1:F6}, {2:F6}, {3:F6}", Header, X, Y, Z)};
        }
    }
}
