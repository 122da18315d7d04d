/*
 * Base for a ship's AI section; Default renders only "$AI Behavior: None", and subclasses reuse
 * that line through AIBehaviorNone.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal abstract class AIBehavior : MissionBlock
    {
        /// <summary>
        /// Returns a new instance on each read.
        /// </summary>
        public static AIBehavior Default { get { return new DefaultBehavior(); } }
        protected static SingleLine AIBehaviorNone { get { return new SingleLine("$AI Behavior: None"); } }
    
        private sealed class DefaultBehavior : AIBehavior
        {
            public override System.Collections.Generic.IEnumerable<string> Render()
            {
                return RenderChilds(AIBehaviorNone);
            }
        }

    }
}
