/*
 * Common rendering for arrival and departure sections: a hyperspace location line, an optional
 * delay block from the subclass, then the cue written as "( true )" or "( false )".
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects
{
    internal abstract class DirectionBase : MissionBlock
    {
        private readonly bool Cue;

        protected DirectionBase(bool cue)
        {
            Cue = cue;
        }

        protected abstract MissionBlock GetDelayBlock();

        protected abstract string Direction { get; }

        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            // Example: Departure(false) renders "$Departure Location: Hyperspace" then "$Departure
            // Cue: ( false )", skipping the null delay block.
            return RenderChilds(new SingleLine("$" + Direction + " Location: Hyperspace"),
                                GetDelayBlock(), 
                                new SingleLine("$" + Direction + " Cue: ( " + (Cue ? "true" : "false") + " )"));
        }
    }
}
