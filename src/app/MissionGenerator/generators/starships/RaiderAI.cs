/*
 * Raider AI section that collects goals through write-only properties and renders "$AI Behavior:
 * None" plus one "$AI Goals" line joining the goals in the order added.
 */
using System.Collections.Generic;
using System.Linq;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal class RaiderAI : AIBehavior
    {
        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            return RenderChilds(AIBehaviorNone, new SingleLine(string.Format("$AI Goals: ( goals {0} )", string.Join(" ", Goals.Select(g => g.ToString()).ToArray()))));
        }
        /// <summary>
        /// Reads the ship's Name at assignment, so the goal keeps that text even if the ship is
        /// renumbered later.
        /// </summary>
        public Viper Ignore { set { Goals.Add(new RaiderGoal("ai-ignore", value.Name));}}
        /// <summary>
        /// False adds nothing, and each true assignment adds another goal.
        /// </summary>
        public bool SafeDistance { set { if (value) { Goals.Add(new RaiderGoal("ai-keep-safe-distance"));}}}
        /// <summary>
        /// Field initializers run before object-initializer setters, so this list exists when
        /// Ignore or SafeDistance is set.
        /// </summary>
        private readonly List<RaiderGoal> Goals = new List<RaiderGoal>();

        class RaiderGoal
        {
            private const string Priority = "50"; 
            private readonly string GoalName;
            private readonly string Parameter;

            public RaiderGoal(string goalName, string shipName) : this(goalName)
            {
                Parameter = "\"" + shipName + "\" ";
            }

            public RaiderGoal(string goalName)
            {
                GoalName = goalName;
            }

            public override string ToString()
            {
                // Example: ( ai-ignore "Alpha 1" 50 ); with no ship the null Parameter formats as
                // empty, giving ( ai-keep-safe-distance 50 ).
                return string.Format("( {0} {1}{2} )", GoalName, Parameter, Priority);
            }
        }
    }
}
