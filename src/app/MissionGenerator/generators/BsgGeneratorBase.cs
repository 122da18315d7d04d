/*
 * Supplies the content of one mission: fixed text for the info, viewer, background and footer
 * sections, friendly vipers grouped into wings, and raiders arriving in timed groups.
 * MGenerator.GenerateMission calls GetWings before GetRaiders, and the raider AI reads the hidden
 * master viper's name when it is built. Ship positions come in order from two fixed coordinate
 * lists held per instance, so one instance can place at most ten vipers and twenty raiders before
 * LocationsList throws GenerationException. Counts, delays and grouping come from the public
 * MGenerator fields, which must be set before generating.
 */
using System.Collections.Generic;
using MissionGenerator.Generators.Briefings;
using MissionGenerator.Generators.Locations;
using MissionGenerator.Generators.MissionBlocks;
using MissionGenerator.Generators.MissionBlocks.Objects.Starships;
using MissionGenerator.Generators.MissionBlocks.Objects.Wings;
using MissionGenerator.Generators.MissionBlocks.Players;

namespace MissionGenerator.Generators
{
    /// <summary>
    /// Location lists are instance fields that GetNext empties, so a second GenerateMission call on
    /// the same instance starts from the positions the first call left over.
    /// </summary>
    internal class BsgGeneratorBase : MGenerator
    {
        /// <summary>
        /// Ten friendly start positions, handed out first to last as AddViper creates vipers; the
        /// master viper uses none of them, so NumberOfVipers above ten makes GetNext throw
        /// GenerationException.
        /// </summary>
        private readonly LocationsList PossibleViperLocations = new LocationsList(new[]
                                                                                      {
                                                                                          new LocationInfo(
                                                                                              -78.67617, 6E-06,
                                                                                              2.018915),
                                                                                          new LocationInfo(
                                                                                              -124.794083, -9E-06,
                                                                                              20.867439),
                                                                                          new LocationInfo(
                                                                                              -29.734779, -4E-06,
                                                                                              1.729163),
                                                                                          new LocationInfo(
                                                                                              19.649296, -3E-06,
                                                                                              1.729172),
                                                                                          new LocationInfo(
                                                                                              59.231697, 7E-06,
                                                                                              0.575921),
                                                                                          new LocationInfo(
                                                                                              100.223747, -2E-06,
                                                                                              -0.56813),
                                                                                          new LocationInfo(
                                                                                              -113.674614, 3.712374,
                                                                                              97.098602),
                                                                                          new LocationInfo(
                                                                                              -70.728493,
                                                                                              -51.777836, 197.882645),
                                                                                          new LocationInfo(
                                                                                              47.84832, -3E-06,
                                                                                              100.420326),
                                                                                          new LocationInfo(
                                                                                              144.320694, 4E-06,
                                                                                              160.697205)
                                                                                      });

        /// <summary>
        /// Twenty raider positions, one taken per raider in order by GetRaiders; a twenty-first
        /// raider makes GetNext throw GenerationException.
        /// </summary>
        private readonly LocationsList PossibleRaiderLocations = new LocationsList(new[]
                                                                                       {
                                                                                           new LocationInfo(
                                                                                               -154.790634, 1E-06,
                                                                                               302.958557),
                                                                                           new LocationInfo(
                                                                                               -75.24041, 1E-06,
                                                                                               248.972244),
                                                                                           new LocationInfo(
                                                                                               -22.111629, 0,
                                                                                               264.987396),
                                                                                           new LocationInfo(
                                                                                               47.029266, -4E-06,
                                                                                               267.536682),
                                                                                           new LocationInfo(
                                                                                               101.093979, -5E-06,
                                                                                               246.590576),
                                                                                           new LocationInfo(
                                                                                               175.345963, -2E-06,
                                                                                               228.273438),
                                                                                           new LocationInfo(
                                                                                               -116.648148, -3E-06,
                                                                                               157.6828),
                                                                                           new LocationInfo(
                                                                                               -53.674328, 2E-06,
                                                                                               154.414413),
                                                                                           new LocationInfo(
                                                                                               155.801376, 0,
                                                                                               141.808182),
                                                                                           new LocationInfo(
                                                                                               31.606581, -1E-06,
                                                                                               148.809052),
                                                                                           new LocationInfo(
                                                                                               87.274345, -4E-06,
                                                                                               150.396042),
                                                                                           new LocationInfo(
                                                                                               -0.515754, 2E-06,
                                                                                               189.433609),
                                                                                           new LocationInfo(
                                                                                               -146.264114, 3E-06,
                                                                                               209.11496),
                                                                                           new LocationInfo(
                                                                                               -156.420227, -1E-06,
                                                                                               141.808197),
                                                                                           new LocationInfo(
                                                                                               -83.731689, 1E-06,
                                                                                               96.621727),
                                                                                           new LocationInfo(
                                                                                               2.113139, -6E-06,
                                                                                               103.479019),
                                                                                           new LocationInfo(
                                                                                               62.624645, 4E-06,
                                                                                               91.188004),
                                                                                           new LocationInfo(
                                                                                               122.667839, -4E-06,
                                                                                               101.584633),
                                                                                           new LocationInfo(
                                                                                               158.602203, 1E-06,
                                                                                               256.246735),
                                                                                           new LocationInfo(
                                                                                               -174.97406, 2E-06,
                                                                                               228.273392)
                                                                                       });
        /// <summary>
        /// Names for successive wings, indexed by how many wings exist when CreateWing runs; the
        /// ten-position limit caps vipers at eleven including the master, which fits in three wings
        /// of at most four.
        /// </summary>
        private readonly List<string> WingNames = new List<string> { "Alpha", "Beta", "Gamma" };


        /// <summary>
        /// Placed at LocationInfo.DistantLocation and hidden from sensors; it always becomes the
        /// first member of the first wing, and GetRaiders has every raider ignore it.
        /// </summary>
        private readonly Viper MasterViper = new Viper("Alpha", LocationInfo.DistantLocation){HiddenFromSensors = true};

        /// <summary>
        /// Each of these section properties builds a new block on every read.
        /// </summary>
        protected override MissionBlock PlotBlock
        {
            get { return new DefaultPlotBlock(); }
        }

        /// <summary>
        /// Writes empty events, goals, waypoints, messages, reinforcements and background-bitmap
        /// sections, each with a zero total; GenerateMission renders it between the wings list and
        /// the background.
        /// </summary>
        protected override MissionBlock MissionNotUsedBlock
        {
            get
            {
                return new StringsBlock(new[]
                                            {
                                                "#Events\t\t;! 0 total", "", "", "#Goals\t\t;! 0 total", "", "",
                                                "#Waypoints\t\t;! 0 lists total", "", "", "#Messages\t\t;! 0 total",
                                                "", "", "#Reinforcements\t\t;! 0 total", "", "",
                                                "#Background bitmaps\t\t;! 0 total"
                                            });
            }
        }

        /// <summary>
        /// Fixed star count, ambient light, nebula and its color with pitch, bank and heading,
        /// identical for every mission.
        /// </summary>
        protected override MissionBlock Background
        {
            get
            {
                return new StringsBlock(new[]
                                            {
                                                "$Num stars: 500", "$Ambient light level: 0", "+Nebula: Nebula01",
                                                "+Color: Blue", "+Pitch: 86", "+Bank: 70", "+Heading: 248", ""
                                            });
            }
        }
        /// <summary>
        /// Closes the output with empty asteroid-field and music sections, no event or briefing
        /// music, and the "#End" marker; GenerateMission renders it last.
        /// </summary>
        protected override MissionBlock Footer
        {
            get
            {
                return new StringsBlock(new[]
                                            {
                                                "#Asteroid Fields", "", "#Music", "", "$Event Music: None",
                                                "$Briefing Music: None", "", "#End", ""
                                            });
            }
        }

        /// <summary>
        /// Only the player count varies here: NumberOfVipers + 1, so the master viper is counted;
        /// six vipers give "+Num Players: 7".
        /// </summary>
        protected override MissionBlock MissionInfo
        {
            get
            {
                return new StringsBlock(new[]
                                            {
                                                "#Mission Info", "", "$Version: 0.10",
                                                "$Name:  XSTR(\"Untitled\", -1)",
                                                "$Author: Missions Generator for fleet.example",
                                                "$Created: 08/06/10 at 22:20:39",
                                                "$Modified: 08/06/10 at 22:34:44", "$Notes:",
                                                "This is a FRED2_OPEN created mission.", "$End Notes:", "",
                                                "$Mission Desc:",
                                                "XSTR(\"Put mission description here\", -1)", "$end_multi_text", "",
                                                "+Game Type Flags: 10", "", "+Flags: 0",
                                                string.Format("+Num Players: {0}", NumberOfVipers + 1),
                                                "+Num Respawns: 3", "+Red Alert: 0", "", "+Scramble: 0", "",
                                                "+Disallow Support: 0", ""
                                            });
            }
        }

        protected override MissionBlock Viewer
        {
            get { return new DefaultViewerBlock(); }
        }

        /// <summary>
        /// Typed as DefaultBriefingBlock because MGenerator declares Briefing with that type.
        /// </summary>
        protected override DefaultBriefingBlock Briefing
        {
            get { return new DefaultBriefingBlock(); }
        }

        protected override MissionBlock MissionPlayersBlock
        {
            // Uses the same NumberOfVipers + 1 as MissionInfo, since the master viper carries the
            // PlayersStart flag like every Viper.
            get { return new DefaultPlayer("Alpha", NumberOfVipers + 1); }
        }

        /// <summary>
        /// Builds the friendly side: the master viper first, then NumberOfVipers more, filling each
        /// wing to four before opening the next. Example: 6 vipers give Alpha with the master plus
        /// 3 and Beta with 3.
        /// </summary>
        protected override WingList GetWings()
        {
            // WingListImp holds references to this instance's name and location lists, not copies,
            // so its GetNext calls use up PossibleViperLocations.
            var wingList = new WingListImp(WingNames, PossibleViperLocations);
            // Reading Current on the empty list creates wing "Alpha", so the master viper is
            // always its first member and takes no position from the list.
            wingList.Current.Vipers.Add(MasterViper);

            // damaged-- > 0 compares before decrementing, so the first NumberOfDamagedVipers
            // vipers are damaged: with 2 of 4, vipers 0 and 1 see 2 and 1, vipers 2 and 3 see 0
            // and -1. A count above NumberOfVipers marks all of them, and zero or less marks none.
            var damaged = NumberOfDamagedVipers;
            for (var i = 0; i < NumberOfVipers; i++)
            {
                wingList.AddViper(damaged-- > 0);
            }

            return wingList;
        }

        /// <summary>
        /// Builds NumberOfRaiders raiders in groups of CylonGroupSize, all sharing one RaiderAI;
        /// each group arrives CylonInterval after the previous one, starting from one delay drawn
        /// from CylonDelay.
        /// </summary>
        protected override IList<Raider> GetRaiders()
        {
            var raiders = new List<Raider>();
            // Drawn once, so every group shares the same random starting offset.
            var cycleDelay = CylonDelay.GetRndFromRange();
            // The initializer runs Ignore before SafeDistance, so the ai-ignore goal comes first;
            // MasterViper.Name is read right now, and on a fresh instance its number is still 0,
            // so the goal names "Alpha 1".
            var ai = new RaiderAI {Ignore = MasterViper, SafeDistance = CylonsSafeDistance};

            for (var i = 0; i < NumberOfRaiders; i++)
            {
                // Starts a new group at each multiple of CylonGroupSize, and the i > 0 check keeps
                // raider 0 at the drawn delay. Example: size 3, interval 20, drawn delay 10 gives
                // raiders 0 to 2 delay 10, 3 to 5 delay 30, 6 to 8 delay 50. With any raiders,
                // CylonGroupSize must not be 0, since i % 0 throws DivideByZeroException.
                if (i%CylonGroupSize == 0 && i > 0)
                {
                    cycleDelay += CylonInterval;
                }
                // Each raider takes the next raider position and the current group delay; the
                // shared ai object renders the same goal line for every raider.
                var raider = new Raider(PossibleRaiderLocations.GetNext()) {ArrivalDelay = cycleDelay, AI = ai};
                raiders.Add(raider);
            }
            return raiders;
        }

        /// <summary>
        /// Groups vipers into wings of up to four, naming each new wing from the supplied list in
        /// creation order; Wings comes from WingList.
        /// </summary>
        private class WingListImp : WingList
        {
            private readonly IList<string> WingNames;
            private readonly LocationsList PossibleViperLocations;

            public WingListImp(IList<string> wingNames, LocationsList possibleViperLocations)
            {
                WingNames = wingNames;
                PossibleViperLocations = possibleViperLocations;
            }

            /// <summary>
            /// Opens a new wing when none exists or the last is full, so callers always get a wing
            /// with room; repeated reads without adding return the same wing.
            /// </summary>
            public override Wing Current
            {
                get
                {
                    if (Wings.Count == 0 || Last.IsFull)
                    {
                        CreateWing();
                    }
                    return Last;
                }
            }

            private Wing Last
            {
                // Throws on an empty list; Current's count check runs first and guards this read.
                get { return Wings[Wings.Count - 1]; }
            }

            private void CreateWing()
            {
                // The new wing's index equals the current count, so wings are named Alpha, Beta,
                // Gamma in order.
                Wings.Add(new Wing(WingNames[Wings.Count]));
            }

            public void AddViper(bool shouldBeDamaged)
            {
                // Current is read twice: the first read may open a new wing, and the second
                // returns that same wing because it is not yet full, so the viper's name prefix
                // matches the wing it joins. The position is taken only after the wing is chosen.
                Current.Vipers.Add(new Viper(Current.Name, PossibleViperLocations.GetNext())
                                       {Damaged = shouldBeDamaged});
            }
        }
    }
}
