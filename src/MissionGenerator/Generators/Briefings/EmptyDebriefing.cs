/*
 * Renders a debriefing section that declares zero stages: a header, a blank line and a stage
 * count.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.Briefings
{
    class EmptyDebriefing : BriefingBase
    {
        public override IEnumerable<string> Render()
        {
            return new[] { "#Debriefing_info", "", "$Num stages: 0" };
        }
    }
}
