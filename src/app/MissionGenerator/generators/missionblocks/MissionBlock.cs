/*
 * Base of every mission-text fragment: Render returns its lines, and RenderChilds joins child
 * blocks in order with hooks before and after each child.
 */
using System.Collections.Generic;
using System.Linq;

namespace MissionGenerator.Generators.MissionBlocks
{
    public abstract class MissionBlock
    {
        public abstract IEnumerable<string> Render();

        protected IEnumerable<string> RenderChilds(IEnumerable<MissionBlock> childs)
        {
            var totalList = new List<string>();
            // Null children are skipped, so subclasses can return null for optional lines; the
            // hooks do not run for them.
            foreach (var block in childs.Where(block => block != null))
            {
                BeforeRender(block);
                totalList.AddRange(block.Render());
                // The hook receives the whole accumulated list, so it can append a separator after
                // each child.
                AfterRender(totalList);
            }
            return totalList;
        }

        protected virtual void BeforeRender(MissionBlock block)
        {}
        
        protected IEnumerable<string> RenderChilds(params MissionBlock[] childs)
        {
            return RenderChilds((IEnumerable<MissionBlock>) childs);
        }

        protected virtual void AfterRender(List<string> list)
        {
        }
    }
}
