using System.Linq;
using Core.Contracts.Interfaces;
using Core.Items.Ammunitions;
using Core.Items.Modules;
using Xunit;

namespace Core.Tests
{
    // B5: a fitting exported as text and imported back through the catalogue.
    public class FittingTests
    {
        [Fact]
        public void FittingExportedAsTextIsImportedBackThroughTheRepository()
        {
            using (var repository = new DefaultRepository())
            {
                var fitting = new Fitting("My fit", repository.LoadByName<IRobot>("Castel"));

                var text = new TextFittingExporter().Export(fitting);
                var importer = new TextFittingImporter();
                Assert.True(importer.IsValid(text));
                var imported = importer.Import(text, repository);

                Assert.StartsWith("[Castel, My fit]", text);
                Assert.Equal("My fit", imported.Name);
                Assert.Equal("Castel", imported.Robot.Name);
                Assert.NotSame(fitting.Robot, imported.Robot);
                Assert.NotSame(repository.Robots.Single(r => r.Name == "Castel"), imported.Robot);
            }
        }

        [Fact]
        public void ImportFallsBackToTheRobotNameAndRefusesUnknownRobotsOrText()
        {
            using (var repository = new DefaultRepository())
            {
                var importer = new TextFittingImporter();

                var unnamed = importer.Import("[ZENITH, ]\r\nNo such module\r\n", repository);
                Assert.Equal("Zenith", unnamed.Name);
                Assert.Equal("Zenith", unnamed.Robot.Name);
                Assert.Empty(unnamed.Robot.Modules);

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
            using (var repository = new DefaultRepository())
            {
                robot = repository.LoadByName<IRobot>("Arbalest");
            }

            var head = new BomitarIShieldNexusModulePrototype { Ammunitions = new SmallUdcSlug() };
            var chassis = new AeD250FastExtractorNexusModule { Ammunitions = new SmallIncendiarySlug() };
            var legs = new ArmsE300RechargerNexusModule { Ammunitions = NullAmmunition.Instance };
            robot.AddModule(head, false);
            robot.AddModule(legs, false);
            robot.AddModule(chassis, false);

            var lines = new TextFittingExporter().Export(new Fitting("Fit", robot))
                .Split('\n').Select(l => l.TrimEnd('\r')).ToArray();

            // Header, blank, chassis, blank, head, blank, legs; a module without ammunition shows
            // its name alone (the catalogue's modules carry no name).
            Assert.Equal(new[] { "[Arbalest, Fit]", "", ", Small incendiary slug", "", ", Small UDC slug", "", "", "" }, lines);
            Assert.Null(new TextFittingExporter().Export(null));
        }
    }
}
