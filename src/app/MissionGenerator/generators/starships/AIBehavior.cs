using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal abstract class AIBehaivor : MissionBlock
    {
        public static AIBehaivor Default { get { return new DefaultBehaivor(); } }
        protected static SingleLine AIBehaivorNone { get { return new SingleLine("$AI Behavior: None"); } }
    
        private sealed class DefaultBehaivor : AIBehaivor
        {
            public override System.Collections.Generic.IEnumerable<string> Render()
            {
                return RenderChilds(AIBehaivorNone);
            }
        }

    }
}
