/*
 * Renders the arrival section of a ship or wing, putting a delay line between the location and cue
 * lines only when the delay is positive.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects
{
    internal sealed class Arrival : DirectionBase
    {
        private readonly int ArrivalDelay;
        
        public Arrival(bool cue, int arrivalDelay) : base(cue)
        {
            ArrivalDelay = arrivalDelay;
        }

        public Arrival(bool cue) : this(cue, 0)
        {
        }

        protected override string Direction
        {
            get { return "Arrival"; }
        }

        /// <summary>
        /// Null means no line, because RenderChilds skips nulls; a delay of 5 renders "+Arrival
        /// Delay: 5".
        /// </summary>
        protected override MissionBlock GetDelayBlock()
        {
            return ArrivalDelay > 0 ? new SingleLine("+" + Direction + " Delay: " + ArrivalDelay) : null;
        }
    }
}
