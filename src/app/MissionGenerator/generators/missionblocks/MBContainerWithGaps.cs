/*
 * Mission block that adds one blank line after each rendered child.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks
{
    internal abstract class MBContainerWithGaps : MissionBlock
    {
        protected override void AfterRender(List<string> list)
        {
            list.Add("");
        }
    }
}
