/*
 * Renders a ship's two flag blocks, then fixed respawn priority, group and score lines. A flag
 * block with no set flags contributes no line.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal sealed class Settings2 : MissionBlock
    {
        private readonly Flags1 Flags1;
        private readonly Flags2 Flags2;

        public Settings2(Flags1 flags1, Flags2 flags2)
        {
            Flags1 = flags1;
            Flags2 = flags2;
        }

        public override IEnumerable<string> Render()
        {
            return RenderChilds(
                Flags1,
                Flags2,
                new SingleLine("+Respawn priority: 0"),
                new SingleLine("+Group: 0"),
                new SingleLine("+Score: 12"));
        }
    }
}
