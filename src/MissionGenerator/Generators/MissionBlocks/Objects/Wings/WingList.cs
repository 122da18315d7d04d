/*
 * Base for wing collections. Subclasses fill Wings and choose Current. GetMissionBlocks copies the
 * wings into a new list, and GetViperBlocks flattens every wing's Vipers into one sequence.
 */
using System.Collections.Generic;
using System.Linq;
using MissionGenerator.Generators.MissionBlocks.Objects.Starships;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Wings
{
    internal abstract class WingList
    {
        protected WingList()
        {
            Wings = new List<Wing>();
        }

        protected IList<Wing> Wings { get; private set; }

        public List<MissionBlock> GetMissionBlocks()
        {
            return new List<MissionBlock>(Wings);
        }

        public IEnumerable<MissionBlock> GetViperBlocks()
        {
            // The query is lazy, so it reflects the wings present when it is enumerated, not when
            // it was created.
            return Wings.SelectMany(wing => wing.Vipers);
        }

        public abstract Wing Current { get; }
    }
}
