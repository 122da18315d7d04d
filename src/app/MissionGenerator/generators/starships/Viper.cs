/*
 * Friendly Colonial Viper Mark II entry: arrives with cue false and no delay, has departure cue
 * false, and takes normal or damaged starting settings from Damaged.
 */
using MissionGenerator.Generators.Locations;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal sealed class Viper : StarshipBase
    {
        /// <summary>
        /// Read at render time, so it can be set after construction, as GetWings does through an
        /// object initializer.
        /// </summary>
        public bool Damaged;
        /// <summary>
        /// Created in the constructor with IgnoreCount and PlayersStart set, and changed later
        /// through HiddenFromSensors.
        /// </summary>
        private readonly Flags1 Flags1;

        protected override Settings2 GetSettings2()
        {
            return new Settings2(Flags1, new Flags2());
        }

        protected override InitSettings GetInitSettings()
        {
            return Damaged ? InitSettings.CreateDamaged() : InitSettings.CreateNormal();
        }

        protected override string TeamName
        {
            get { return "Friendly"; }
        }

        protected override string ClassName
        {
            get { return "Colonial Viper Mark II"; }
        }

        protected override bool Departure
        {
            get { return false; }
        }

        public bool HiddenFromSensors
        {
            // Forwards to Flags1, which the constructor creates before any object-initializer
            // setter runs, such as the one used for the master viper.
            get { return Flags1.HiddenFromSensors; }
            set { Flags1.HiddenFromSensors = value; }
        }

        public Viper(string nameOfWing, LocationInfo locationInfo) : base(nameOfWing, locationInfo)
        {
            Flags1 = new Flags1 {IgnoreCount = true, PlayersStart = true};
        }

        protected override Arrival GetArrival()
        {
            return new Arrival(false, 0);
        }
    }
}
