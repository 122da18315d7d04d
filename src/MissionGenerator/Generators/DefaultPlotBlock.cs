/*
 * Emits a fixed plot info section: a header, a blank line, tour, cutscene and next-mission entries
 * set to 'Blah', then three blank lines.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators
{
    internal sealed class DefaultPlotBlock : StringsBlock
    {
        public DefaultPlotBlock()
            : base("#Plot Info", "", "$Tour:  XSTR(\"Blah\", -1)",
                   "$Pre-Briefing Cutscene: Blah", "$Pre-Mission Cutscene: Blah",
                   "$Next Mission Success: Blah", "$Next Mission Partial: Blah",
                   "$Next Mission Failure: Blah", "", "", "")
        { }
    }
}
