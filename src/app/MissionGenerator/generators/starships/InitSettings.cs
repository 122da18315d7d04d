/*
 * Renders a ship's starting velocity, hull and shields, leaving out each line whose value is null,
 * then a fixed pilot subsystem line. The factories differ only in velocity and hull: normal 33 and
 * 100, damaged 20 and 50, both with shields 100.
 */
using MissionGenerator.Generators.MissionBlocks;

namespace MissionGenerator.Generators.MissionBlocks.Objects.Starships
{
    internal sealed class InitSettings : MissionBlock
    {
        private readonly MissionBlock Velocity;
        private readonly MissionBlock Hull;
        private readonly MissionBlock Shields;
        private readonly MissionBlock Subsystem;


        public InitSettings(int? velocity, int? hull, int? shields)
        {
            Velocity = CreateSetting("+Initial Velocity: ", velocity);
            Hull = CreateSetting("+Initial Hull: ", hull);
            Shields = CreateSetting("+Initial Shields: ", shields);
            Subsystem = new SingleLine("+Subsystem: Pilot");
        }

        private static MissionBlock CreateSetting(string settingName, int? settingValue)
        {
            // Null becomes no line because RenderChilds skips nulls; a hull of 50 gives "+Initial
            // Hull: 50".
            return settingValue == null ? null : new SingleLine(settingName + settingValue);
        }

        public override System.Collections.Generic.IEnumerable<string> Render()
        {
            return RenderChilds(Velocity, Hull, Shields, Subsystem);
        }

        public static InitSettings CreateNormal()
        {
            return new InitSettings(33, 100, 100);
        }

        public static InitSettings CreateDamaged()
        {
            return new InitSettings(20, 50, 100);
        }
    }
}
