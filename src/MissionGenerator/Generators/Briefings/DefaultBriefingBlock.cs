/*
 * Renders the command briefing section. A '#Command Briefing' header is followed by an empty
 * briefing and an empty debriefing, and RenderChilds of the container base combines them.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.Briefings
{
    internal sealed class DefaultBriefingBlock : MBContainerWithGaps
    {        
        private readonly SingleLine SectionHeader;        
        private readonly EmptyBriefing Briefing;
        private readonly EmptyDebriefing Debriefing;

        public DefaultBriefingBlock()
        {            
            SectionHeader = new SingleLine("#Command Briefing");      
      
            Briefing = new EmptyBriefing();
            Debriefing = new EmptyDebriefing();
        }

        public override IEnumerable<string> Render()
        {
            // The argument order fixes the output order: header, then briefing, then debriefing.
            return RenderChilds(SectionHeader, Briefing, Debriefing);
        }
    }
}
