/*
 * Supplies the settings StarshipBase renders for a Cylon Raider: Hostile team, no departure,
 * secondaries locked, fixed initial settings and an arrival delayed by ArrivalDelay.
 */
using MissionGenerator.Generators.Locations;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal sealed class Raider : StarshipBase
    {
        /// <summary>
        /// GetArrival reads this each time it is called, and it is 0 unless set.
        /// </summary>
        public int ArrivalDelay;
        public Raider(LocationInfo location) : base("Cylon Raider", location)
        {
        }

        protected override bool Departure
        {
            get
            {
                return false;
            }
        }

        protected override string TeamName
        {
            get { return "Hostile"; }
        }

        protected override string ClassName
        {
            get { return "Cylon Raider"; }
        }

        protected override Settings2 GetSettings2()
        {
            // An empty Flags1 renders no line, so the only flag line output is '+Flags2: (
            // "secondaries-locked" )'.
            return new Settings2(new Flags1(), new Flags2
                {
                    SecondaryLocked = true
                });
        }

        protected override InitSettings GetInitSettings()
        {
            return new InitSettings(10, 30, 100);
        }

        protected override Arrival GetArrival()
        {
            return new Arrival(true, ArrivalDelay);
        }
    }
}
