/*
 * Tests the mission text made by the generator that ToString names "Test", set up through Generate
 * and then cut into lines and name blocks by Lines and Blocks. Assertions check the section order,
 * counts, ship flags, wing sizes, raider arrival delays and AI goals, and the exception thrown
 * when there are too many ships. One test renders a lone Raider directly to check how its flag
 * lines come out.
 */
using System.Collections.Generic;
using System.Linq;
using MissionGenerator.Generators.Locations;
using MissionGenerator.Generators.MissionBlocks.Objects.Starships;
using NUnit.Framework;

namespace MissionGenerator
{
    [TestFixture]
    public class MissionGeneratorTests
    {
        /// <summary>
        /// The Cylon delay range runs from Delay to Delay + 1, and the tests expect raiders to
        /// arrive at exactly Delay or at whole intervals after it.
        /// </summary>
        private const int Delay = 5;

        // Sets the generator as GeneratorWindow.GenerateMission does with its sliders and check box.
        private static string Generate(int vipers, int damaged, int raiders, bool safeDistance)
        {
            var generator = MGenerator.ListOfGenerators.Single(info => info.ToString() == "Test").Create();
            generator.NumberOfVipers = vipers;
            generator.NumberOfDamagedVipers = damaged;
            generator.NumberOfRaiders = raiders;
            generator.CylonDelay = new Range(Delay, Delay + 1);
            generator.CylonInterval = 10;
            generator.CylonGroupSize = 2;
            generator.CylonsSafeDistance = safeDistance;
            generator.GenerateMission();
            return generator.Result;
        }

        /// <summary>
        /// Dropping every carriage return first lets text with either CRLF or LF line ends split
        /// into the same lines.
        /// </summary>
        private static string[] Lines(string mission)
        {
            return mission.Replace("\r", "").Split('\n');
        }

        // Each block starts at a "$Name:" or a section line and holds the lines up to the next one.
        private static List<List<string>> Blocks(IEnumerable<string> lines, string namePrefix)
        {
            // Lines before the first header belong to no block and are dropped. Blocks started by
            // a "#" section line never match the "$Name: " filter.
            var blocks = new List<List<string>>();
            foreach (var line in lines)
            {
                if (line.StartsWith("$Name:") || line.StartsWith("#"))
                    blocks.Add(new List<string>());
                if (blocks.Count > 0)
                    blocks[blocks.Count - 1].Add(line);
            }
            return blocks.Where(block => block[0].StartsWith("$Name: " + namePrefix)).ToList();
        }

        [Test]
        public void GeneratesMissionAsTheWindowAsksForIt()
        {
            var lines = Lines(Generate(5, 2, 4, true));

            // Section lines carry a tab-separated trailing comment, such as "\t\t;! 10 total".
            // Splitting on the tab keeps only the header.
            Assert.AreEqual(new[]
                {
                    "#Mission Info", "#Plot Info", "#Command Briefing", "#Briefing", "#Debriefing_info", "#Players",
                    "#Objects", "#Wings", "#Events", "#Goals", "#Waypoints", "#Messages", "#Reinforcements",
                    "#Background bitmaps", "#Asteroid Fields", "#Music", "#End"
                },
                lines.Where(line => line.StartsWith("#")).Select(line => line.Split('\t')[0]).ToArray());
            CollectionAssert.Contains(lines, "+Num Players: 6");
            CollectionAssert.Contains(lines, "#Objects\t\t;! 10 total");

            // The tab after "Alpha 1" means the name must end there, so a name such as "Alpha 10"
            // does not match.
            var master = Blocks(lines, "Alpha 1\t").Single();
            StringAssert.Contains("\"hidden-from-sensors\"", master.Single(line => line.StartsWith("+Flags:")));
            Assert.AreEqual(1, lines.Count(line => line.Contains("hidden-from-sensors")));
            // Two hull lines of 50 match the two damaged vipers asked for.
            Assert.AreEqual(2, lines.Count(line => line == "+Initial Hull: 50"));

            // Ship blocks before #Wings also start with "$Name:", so they are skipped. With an
            // empty prefix every later name block is kept, so the two-item assert also proves that
            // no other name block follows.
            var wings = Blocks(lines.SkipWhile(line => !line.StartsWith("#Wings")), "");
            Assert.AreEqual(new[] { "$Name: Alpha", "$Name: Beta" }, wings.Select(wing => wing[0]).ToArray());
            Assert.AreEqual(new[] { "$Ships: (\t\t;! 4 total", "$Ships: (\t\t;! 2 total" },
                wings.Select(wing => wing.Single(line => line.StartsWith("$Ships:"))).ToArray());

            var raiders = Blocks(lines, "Cylon Raider");
            // The group size is 2 and the interval is 10, so the first pair arrives at 5 and the
            // second at 15. Substring(16) cuts off "+Arrival Delay: ", which is 16 characters
            // long.
            Assert.AreEqual(new[] { Delay, Delay, Delay + 10, Delay + 10 },
                raiders.Select(raider => int.Parse(raider.Single(line => line.StartsWith("+Arrival Delay: ")).Substring(16))).ToArray());
            foreach (var raider in raiders)
                CollectionAssert.Contains(raider, "$AI Goals: ( goals ( ai-ignore \"Alpha 1\" 50 ) ( ai-keep-safe-distance 50 ) )");
        }

        [TestCase(0, 21, TestName = "MoreRaidersThanRaiderLocations")]
        [TestCase(11, 0, TestName = "MoreVipersThanViperLocations")]
        public void RunsOutOfLocations(int vipers, int raiders)
        {
            // Per the test names, 21 raiders, or 11 vipers, are more than the locations available.
            var ex = Assert.Throws<GenerationException>(() => Generate(vipers, 0, raiders, false));
            Assert.AreEqual("Out of locations", ex.Message);
        }

        [Test]
        public void RaidersKeepNoDistanceWhenNotAsked()
        {
            // With safe distance off, the goal list drops the ai-keep-safe-distance entry.
            var raiders = Blocks(Lines(Generate(1, 0, 2, false)), "Cylon Raider");

            Assert.AreEqual(2, raiders.Count);
            foreach (var raider in raiders)
                CollectionAssert.Contains(raider, "$AI Goals: ( goals ( ai-ignore \"Alpha 1\" 50 ) )");
        }

        [Test]
        public void FlagsBlockWithNoFlagSetRendersNoLine()
        {
            // The Raider is rendered directly, with no generator involved, at a distant location.
            var lines = new Raider(LocationInfo.DistantLocation).Render().ToList();

            Assert.IsFalse(lines.Any(line => line.StartsWith("+Flags:")));
            CollectionAssert.Contains(lines, "+Flags2: ( \"secondaries-locked\" )");
        }
    }
}
