/*
 * Departure section for a ship or wing: only location and cue lines, since GetDelayBlock always
 * returns null.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects
{
    internal sealed class Departure : DirectionBase
    {

        public Departure(bool cue) : base(cue)
        {
        }

        protected override string Direction
        {
            get { return "Departure"; }
        }

        protected override MissionBlock GetDelayBlock()
        {
            return null;
        }
    }
}
