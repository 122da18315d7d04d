/*
 * Renders a counted list section: a header such as "#Wings\t\t;! 3 total", then each item, with a
 * blank line after every child from MBContainerWithGaps. Items implementing IWantsToKnowNumber are
 * numbered from 0 in render order just before they render.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks
{
    internal abstract class ListBlock : MBContainerWithGaps
    {
        private readonly IList<MissionBlock> ListItems;
        /// <summary>
        /// Not reset between renders, so a second Render continues the numbering.
        /// </summary>
        private int Num = 0;
        protected abstract string ObjectName { get; }

        protected ListBlock(IList<MissionBlock> listItems)
        {
            ListItems = listItems;
        }

        public override IEnumerable<string> Render()
        {
            var list = new List<MissionBlock> {SingleLine.ListHeader("#", ObjectName, ListItems.Count)};
            
            list.AddRange(ListItems);
            return RenderChilds(list);
        }

        /// <summary>
        /// The header SingleLine takes no number, so the first item gets 0.
        /// </summary>
        protected override void BeforeRender(MissionBlock block)
        {
            var numberedBlock = block as IWantsToKnowNumber;

            if (numberedBlock != null)
            {
                numberedBlock.SetOrdNumber(Num++);
            }
            base.BeforeRender(block);
        }

    }
}
