/*
 * Base for a ship entry: renders name, class, team, position, identity orientation, IFF, AI,
 * cargo, initial settings, arrival, departure, determination and a second settings block in fixed
 * order. Subclasses supply class, team, arrival, departure cue and both settings blocks. ListBlock
 * sets the ship's number through SetOrdNumber before rendering, and that number drives both the
 * name suffix and the object index.
 */
using MissionGenerator.Generators.Locations;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal abstract class StarshipBase : MissionBlock, IWantsToKnowNumber
    {
        /// <summary>
        /// Stays 0 until SetOrdNumber runs, so an unnumbered ship gets suffix 1.
        /// </summary>
        protected int Number = 0;
        private readonly LocationInfo Location;
        /// <summary>
        /// Each ship gets its own default behavior unless the field is replaced, as raiders are
        /// with a shared RaiderAI.
        /// </summary>
        public AIBehavior AI = AIBehavior.Default;
        private readonly string NamePrefix;

        protected abstract Arrival GetArrival();
        protected abstract bool Departure { get; }
        protected abstract string TeamName { get; }
        protected abstract string ClassName { get; }

        protected abstract Settings2 GetSettings2();
        protected abstract InitSettings GetInitSettings();

        protected StarshipBase(string name, LocationInfo location)
        {
            NamePrefix = name;
            Location = location;
        }

        public void SetOrdNumber(int number)
        {
            Number = number;
        }

        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            // The Departure property supplies only the departure cue, while GetArrival supplies
            // the whole arrival block.
            return RenderChilds(GetNameBlock(),
                                new SingleLine("$Class: " + ClassName),
                                new SingleLine("$Team: " + TeamName),
                                new LocationBlock(Location, "$Location"),
                                new Orientation("$Orientation:", 1, 0, 0, 0, 1, 0, 0, 0, 1),
                                GetIFF(),
                                AI,
                                GetCargo(),
                                GetInitSettings(),
                                GetArrival(),
                                new Departure(Departure),
                                GetDetermination(),
                                GetSettings2());
        }

        /// <summary>
        /// The suffix is one more than the zero-based number: number 2 with prefix "Beta" gives
        /// "Beta 3".
        /// </summary>
        public string Name
        {
            get { return string.Format("{0} {1}", NamePrefix, (Number + 1)); }
        }

        private MissionBlock GetDetermination()
        {
            return new SingleLine("$Determination: 10");
        }

        private MissionBlock GetCargo()
        {
            return new SingleLine("$Cargo 1:  XSTR(\"Nothing\", -1)");
        }

        private MissionBlock GetIFF()
        {
            return new SingleLine("$IFF: IFF 1");
        }

        protected virtual MissionBlock GetNameBlock()
        {
            // Number 0 with prefix "Alpha" renders "$Name: Alpha 1\t;! Object #0", showing the
            // one-based name and the zero-based index.
            return new SingleLine("$Name: {0}\t;! Object #{1}", Name, Number);
        }
    }
}
