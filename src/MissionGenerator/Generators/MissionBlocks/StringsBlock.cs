/*
 * Renders a fixed set of lines given at construction, and every Render call returns the same
 * stored sequence.
 */
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks
{
    class StringsBlock : MissionBlock
    {
        private readonly IEnumerable<string> Strs;

        private StringsBlock(IEnumerable<string> strs)
        {
            Strs = strs;
        }

        /// <summary>
        /// The cast selects the private IEnumerable overload instead of this constructor calling
        /// itself.
        /// </summary>
        public StringsBlock(params string[] strs):this((IEnumerable<string>)strs)
        {     
        }

        public override IEnumerable<string> Render()
        {
            return Strs;
        }
    }
}
