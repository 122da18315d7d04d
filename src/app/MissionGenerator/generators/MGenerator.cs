/*
 * Drives mission generation: subclasses supply the ships and fixed text blocks, and
 * GenerateMission builds wings and raiders, renders every block in a fixed order into one string
 * and stores it in Result. The public fields configure a run and must be set before
 * GenerateMission, because the subclass reads them while building ships and header text.
 * ListOfGenerators names the available generators with a factory for each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MissionGenerator.Generators;
using MissionGenerator.Generators.Briefings;
using MissionGenerator.Generators.MissionBlocks;
using MissionGenerator.Generators.MissionBlocks.Objects;
using MissionGenerator.Generators.MissionBlocks.Objects.Starships;
using MissionGenerator.Generators.MissionBlocks.Objects.Wings;
using MissionGenerator.Generators.MissionBlocks.Players;

namespace MissionGenerator
{
    internal abstract class MGenerator
    {
        /// <summary>
        /// One Random for the whole program; Range draws from it, so delays differ between runs.
        /// </summary>
        public static readonly Random Rnd = new Random();
        /// <summary>
        /// Recreated at the start of each GenerateMission, so text from an earlier call does not
        /// carry over.
        /// </summary>
        private StringBuilder Builder;
        public Range CylonDelay;
        public int NumberOfRaiders;
        public int NumberOfVipers;
        public int NumberOfDamagedVipers;
        public int CylonInterval;
        public int CylonGroupSize;
        public bool CylonsSafeDistance;

        protected abstract IList<Raider> GetRaiders();
        protected abstract MissionBlock Footer { get; }
        protected abstract MissionBlock Background { get; }
        protected abstract MissionBlock MissionNotUsedBlock { get; }
        protected abstract MissionBlock MissionPlayersBlock { get; }
        protected abstract DefaultBriefingBlock Briefing { get; }
        protected abstract MissionBlock Viewer { get; }
        protected abstract MissionBlock PlotBlock { get; }
        protected abstract MissionBlock MissionInfo { get; }
        protected abstract WingList GetWings();

        /// <summary>
        /// Null until GenerateMission finishes.
        /// </summary>
        public string Result { get; private set; }

        public void GenerateMission()
        {
            // Ships are built before any rendering so the same objects feed both the object list
            // and the wings list.
            var wings = GetWings();
            var raiders = GetRaiders();

            Builder = new StringBuilder();
            RenderBlock(MissionInfo);
            RenderBlock(Viewer);
            RenderBlock(PlotBlock);

            RenderBlock(Briefing);
            RenderBlock(MissionPlayersBlock);
            RenderBlock(GetObjectsBlock(wings, raiders));
            RenderBlock(new WingsListBlock(wings));

            RenderBlock(MissionNotUsedBlock);

            RenderBlock(Background);
            RenderBlock(Footer);
            Result = Builder.ToString();
        }

        private static MissionBlock GetObjectsBlock(WingList wings, IEnumerable<Raider> raiders)
        {
            // Vipers come first, then raiders; Union also drops any item equal to one already
            // yielded.
            return new ObjectListBlock(wings.GetViperBlocks().Union(raiders).ToList());
        }

        /// <summary>
        /// AppendLine ends each rendered line, blank ones included, with Environment.NewLine.
        /// </summary>
        private void RenderBlock(MissionBlock block)
        {
            foreach (var str in block.Render())
            {
                Builder.AppendLine(str);
            }
        }

        /// <summary>
        /// Builds a new array on every read; the factory creates a fresh generator, so each one
        /// starts with full location lists.
        /// </summary>
        public static IEnumerable<GeneratorInfo> ListOfGenerators
        {
            get
            {
                return new[]
                           {
                               new GeneratorInfo("Test", () => new BsgGeneratorBase())
                           };
            }
        }
    }

    /// <summary>
    /// Raised for generation limits, such as LocationsList running out of positions.
    /// </summary>
    internal class GenerationException : Exception
    {
        public GenerationException(string message) : base(message)
        {
            
        }
    }
}
