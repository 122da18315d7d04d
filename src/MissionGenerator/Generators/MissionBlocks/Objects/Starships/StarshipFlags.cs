/*
 * Renders ship flag lists. Each subclass maps its boolean fields to quoted flag names.
 * StarshipFlags.Render joins the set flags into one '+Name: ( ... )' line, or emits nothing when
 * no flag is set. Flags1 holds the general flags under 'Flags', and Flags2 holds the
 * secondary-lock flag under 'Flags2'.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    public sealed class Flags1 : StarshipFlags
    {
         public bool IgnoreCount;
         public bool CargoKnown;
         public bool NoShields;
         public bool PlayersStart;
         public bool HiddenFromSensors;

         protected override IEnumerable<string> RenderFlags()
        {
            // This array order, not the field order, sets the output order. For example,
            // cargo-known prints before ignore-count.
            return new[]
               {
                   FlagValue(CargoKnown, "cargo-known"),
                   FlagValue(IgnoreCount, "ignore-count"),
                   FlagValue(NoShields, "no-shields"),
                   FlagValue(PlayersStart, "player-start"),
                   FlagValue(HiddenFromSensors, "hidden-from-sensors"),
               };
        }

         protected override string FlagsName()
         {
             return "Flags";
         }
    }

    public sealed class Flags2 : StarshipFlags
    {
        public bool SecondaryLocked;

        protected override IEnumerable<string> RenderFlags()
        {
            return new []{                    
                   FlagValue(SecondaryLocked, "secondaries-locked")
            };
        }

        protected override string FlagsName()
        {
            return "Flags2";
        }
    }

    public abstract class StarshipFlags : MissionBlock
    {
        public override IEnumerable<string> Render()
        {
            // FlagValue returns null for unset flags, and this filter drops them.
            var s = RenderFlags().Where(str => str != null).ToList();

            // When no flag is set, the block outputs no line at all, not an empty '( )' list.
            if (s.Count == 0)
                return new string[] { };

            // Every kept value already starts with a space, so plain concatenation separates them.
            // With CargoKnown and NoShields set, the line is '+Flags: ( "cargo-known" "no-shields"
            // )'.
            return new[]
                {
                    string.Format("+{0}: ({1} )",FlagsName(), s.Aggregate((a, b) => a + b))
                };
        }

        protected abstract string FlagsName();

        protected abstract IEnumerable<string> RenderFlags();

        protected static string FlagValue(bool flag, string flagName)
        {
            return flag ? " \"" + flagName + "\"" : null;
        }
    }
}
