/*
 * Block that renders exactly one line, given directly or built with string.Format.
 */
using System;
using System.Collections.Generic;

namespace MissionGenerator.Generators.MissionBlocks
{
    internal class SingleLine : MissionBlock
    {
        private readonly string Header;

        public SingleLine(string header)
        {
            Header = header;
        }

        public SingleLine(string formatString, params Object[] args)
        {
            Header = string.Format(formatString, args);
        }

        public override IEnumerable<string> Render()
        {
            return new[] {Header};
        }

        /// <summary>
        /// The format arguments are reordered: ListHeader("#", "Wings", 3) yields "#Wings\t\t;! 3
        /// total".
        /// </summary>
        public static SingleLine ListHeader(string symbol, string name, int count)
        {
            return new SingleLine("{2}{0}\t\t;! {1} total", name, count, symbol);
        }
    }
}
