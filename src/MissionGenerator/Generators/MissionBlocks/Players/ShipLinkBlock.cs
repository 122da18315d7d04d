/*
 * Renders the single '$Starting Shipname:' line. DefaultPlayer passes its name with ' 1' appended.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks.Players
{
    class ShipLinkBlock : MissionBlock
    {
        private readonly string ShipName;

        public ShipLinkBlock(string shipName)
        {
            ShipName = shipName;
        }
        
        public override IEnumerable<string> Render()
        {
            return new[] { "$Starting Shipname: " + ShipName };
        }    
    }
}
