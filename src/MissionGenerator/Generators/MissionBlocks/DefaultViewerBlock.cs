/*
 * Renders the fixed editor viewer. A '+Viewer pos' line places it at (0, 150, -200), and a
 * '+Viewer orient:' matrix follows it.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.Locations;

namespace MissionGenerator.Generators.MissionBlocks
{
    sealed class DefaultViewerBlock : MissionBlock
    {
        private readonly LocationBlock LocationBlock;
        private readonly Orientation Orientation;

        public DefaultViewerBlock()
        {
            LocationBlock = new LocationBlock(new LocationInfo(0, 150, -200), "+Viewer pos");

            // Nine values in row order, three per row. The last row prints without a trailing
            // comma.
            Orientation = new Orientation("+Viewer orient:", 1, 0, 0,
                        0, 0.866025, 0.5,
                        0, -0.5, 0.866025);
                        
        }

        public override IEnumerable<string> Render()
        {
            return RenderChilds(LocationBlock, Orientation);
        }
    }
}
