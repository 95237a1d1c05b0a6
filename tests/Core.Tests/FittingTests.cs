/*
 * Checks that a fitting survives a round trip through its text form: a robot is fitted from the
 * catalogue, written by TextFittingExporter and read back by TextFittingImporter against the same
 * DefaultRepository. The importer has to build a fresh robot and fresh modules rather than hand
 * back catalogue instances, and it has to accept either kind of line end. The tests also cover the
 * importer's fallbacks and refusals, and the exporter's fixed section order.
 */
using System.Linq;
using Core.Contracts.Interfaces;
using Core.Items.Ammunitions;
using Core.Items.Modules;
using Xunit;

namespace Core.Tests
{
    // A fitting exported as text and imported back through the catalogue.
    public class FittingTests
    {
        /// <summary>
        /// The robot loaded from the catalogue with each slot fitted, as the example fits it: the
        /// first catalogue module of the slot's group and type.
        /// </summary>
        internal static IRobot FittedRobot(IRepository repository, string name)
        {
            // LoadByName gives a robot the caller can fit without touching the catalogue's own
            // copy.
            var robot = repository.LoadByName<IRobot>(name);
            foreach (var module in repository.Modules)
            {
                // Each module is cloned, so the catalogue's instances never sit in a slot. The
                // return value is ignored, so a module with no free matching slot is just skipped
                // and a slot keeps the first module that took it.
                robot.AddModule((IModule)module.Clone(), false);
            }

            // Fails the caller's test if the catalogue left any slot of this robot empty.
            Assert.All(robot.Slots, s => Assert.True(s.HasModule));
            return robot;
        }

        [Fact]
        public void FittingsWithModulesOnTwoRobotsAreImportedBackFromTheirText()
        {
            using (var repository = new DefaultRepository())
            {
                var importer = new TextFittingImporter();
                foreach (var fitting in new[] { new Fitting("My fit", FittedRobot(repository, "Castel")),
                                                new Fitting("PvE, tanque", FittedRobot(repository, "Gropho")) })
                {
                    var text = new TextFittingExporter().Export(fitting);
                    // The text opens with a "[robot, fitting]" header.
                    Assert.StartsWith(string.Format("[{0}, {1}]", fitting.Robot.Name, fitting.Name), text);
                    Assert.True(importer.IsValid(text));

                    // The exporter's own line ends, and CRLF.
                    foreach (var imported in new[] { importer.Import(text, repository),
                                                     importer.Import(text.Replace("\r\n", "\n").Replace("\n", "\r\n"), repository) })
                    {
                        Assert.Equal(fitting.Name, imported.Name);
                        Assert.Equal(fitting.Robot.Name, imported.Robot.Name);
                        // The imported robot is a new object, not the catalogue's robot with the
                        // same name.
                        Assert.NotSame(repository.Robots.Single(r => r.Name == fitting.Robot.Name), imported.Robot);
                        // Neither is any imported module a catalogue instance.
                        Assert.All(imported.Robot.Modules, m => Assert.DoesNotContain(repository.Modules, r => ReferenceEquals(r, m)));
                        // Compares slot by slot, in order: the fitted module's type, or null for
                        // an empty slot.
                        Assert.Equal(fitting.Robot.Slots.Select(s => s.FittedModule?.GetType()),
                                     imported.Robot.Slots.Select(s => s.FittedModule?.GetType()));
                    }
                }
            }
        }

        [Fact]
        public void ImportFallsBackToTheRobotNameAndRefusesUnknownRobotsOrText()
        {
            using (var repository = new DefaultRepository())
            {
                var importer = new TextFittingImporter();

                // A blank fitting name falls back to the robot's name. "ZENITH" still finds the
                // robot written "Zenith", and a line that names no module is skipped.
                var unnamed = importer.Import("[ZENITH, ]\r\nNo such module\r\n", repository);
                Assert.Equal("Zenith", unnamed.Name);
                Assert.Equal("Zenith", unnamed.Robot.Name);
                Assert.Empty(unnamed.Robot.Modules);

                // Each of these yields null: an unknown robot, text with no bracketed header, and
                // a null repository.
                Assert.Null(importer.Import("[Nobody, Fit]", repository));
                Assert.Null(importer.Import("Zenith", repository));
                Assert.Null(importer.Import("[Zenith, Fit]", null));
                Assert.False(importer.IsValid("Zenith, Fit"));
            }
        }

        [Fact]
        public void ExportListsChassisThenHeadThenLegsWithLoadedAmmunition()
        {
            IRobot robot;
            // The repository is disposed before fitting, and the loaded robot stays usable
            // afterwards.
            using (var repository = new DefaultRepository())
            {
                robot = repository.LoadByName<IRobot>("Arbalest");
            }

            var head = new BomitarIShieldNexusModulePrototype { Ammunitions = new SmallUdcSlug() };
            var chassis = new AeD250FastExtractorNexusModule { Ammunitions = new SmallIncendiarySlug() };
            var legs = new ArmsE300RechargerNexusModule { Ammunitions = NullAmmunition.Instance };
            // Modules are added head, legs, chassis, and the export below must still list chassis
            // first.
            robot.AddModule(head, false);
            robot.AddModule(legs, false);
            robot.AddModule(chassis, false);

            // Splitting on '\n' and trimming '\r' makes the check independent of the line ends the
            // exporter writes.
            var lines = new TextFittingExporter().Export(new Fitting("Fit", robot))
                .Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // Header, blank, chassis, blank, head, blank, legs; a module without ammunition shows
            // its name alone.
            Assert.Equal(new[] { "[Arbalest, Fit]", "", "Ae D250 Fast Extractor Nexus Module, Small incendiary slug", "",
                                 "Bomitar I Shield Nexus Module Prototype, Small UDC slug", "", "Arms E300 Recharger Nexus Module", "" }, lines);
            // A null fitting exports as null.
            Assert.Null(new TextFittingExporter().Export(null));
        }
    }
}
