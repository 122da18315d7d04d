/*
 * Wing section for up to four vipers: Wing renders name, waves, special ship, arrival with cue
 * true, departure with cue false, ship names, hotkey and flags, and ShipsBlock writes the member
 * list. The wing's number comes from ListBlock through SetOrdNumber before rendering, and ship
 * names are read only at render time, so they reflect the numbers each viper holds by then.
 */
using System.Collections.Generic;
using System.Linq;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Wings
{
    internal sealed class Wing : MissionBlock, IWantsToKnowNumber
    {
        public readonly string Name;
        /// <summary>
        /// Zero-based, from SetOrdNumber, and shown one-based in the special ship line.
        /// </summary>
        private int Number;

        /// <summary>
        /// Filled by the wing list, which checks IsFull before adding; the list itself has no
        /// limit.
        /// </summary>
        public readonly List<Starships.Viper> Vipers = new List<Starships.Viper>();
        
        public Wing(string name)
        {
            Name = name;
        }

        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            return RenderChilds(GetName(),
                                GetWaves(),
                                GetSpecialShip(),
                                new SingleLine(""),
                                new Arrival(true),
                                new Departure(false),
                                GetShips(),
                                GetHotkeys(),
                                GetFlags());
        }

        private MissionBlock GetFlags()
        {
            return new SingleLine("+Flags: ( )");
        }

        private MissionBlock GetHotkeys()
        {
            return new SingleLine("+Hotkey: 0");
        }

        private MissionBlock GetShips()
        {
            return new ShipsBlock(Vipers);
        }

        private MissionBlock GetSpecialShip()
        {
            // Example: wing "Beta" numbered 1 renders "$Special Ship: 0\t\t;! Beta 2".
            return new SingleLine("$Special Ship: 0\t\t;! {0} {1}", Name, Number + 1);
        }

        private MissionBlock GetWaves()
        {
            return new StringsBlock(new[]
                                        {
                                            "$Waves: 1",
                                            "$Wave Threshold: 0"
                                        });
        }

        private MissionBlock GetName()
        {
            return new SingleLine("$Name: " + Name);
        }

        public void SetOrdNumber(int number)
        {
            Number = number;
        }

        /// <summary>
        /// True at four vipers, so a wing filled through Current holds at most four.
        /// </summary>
        public bool IsFull
        {
            get { return Vipers.Count > 3; }
        }
    }

    internal sealed class ShipsBlock : MissionBlock
    {
        private readonly IList<Starships.Viper> Vipers;

        public ShipsBlock(IList<Starships.Viper> vipers)
        {
            Vipers = vipers;
        }

        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            // Example: vipers Alpha 1 and Alpha 2 give "$Ships: (\t\t;! 2 total", each name quoted
            // on its own tab-indented line, then ")".
            var list = new List<string> {"$Ships: (\t\t;! " + Vipers.Count + " total"};
            list.AddRange(Vipers.Select(viper => "\t\"" + viper.Name + "\""));
            list.Add(")");
            return list;
        }
    }
}
