/*
 * Renders a briefing section declaring zero stages, as four fixed lines.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.Briefings
{
    internal class EmptyBriefing : BriefingBase
    {
        public override IEnumerable<string> Render()
        {
            return new[] {"#Briefing", "$start_briefing", "$num_stages: 0", "$end_briefing"};
        }
    }
}
