/*
 * Empty base type grouping briefing blocks under MissionBlock.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.Briefings
{
    internal abstract class BriefingBase : MissionBlock
    {
    }
}
