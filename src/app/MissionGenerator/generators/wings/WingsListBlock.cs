/*
 * Counted "#Wings" section over a WingList's blocks; ListBlock numbers wings from 0 and adds a
 * blank line after each entry.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Wings
{
    internal sealed class WingsListBlock : ListBlock
    {
        public WingsListBlock(WingList listItems) : base(listItems.GetMissionBlocks())
        {
        }

        protected override string ObjectName
        {
            get { return "Wings"; }
        }
    }
}
