using System.IO;
using System.Linq;
using Core;
using Core.Contracts.Interfaces;
using Profit.Properties;
using Profit.Services;
using Xunit;

namespace Profit.Tests
{
    // C7: fittings are stored through XmlFittingExporter in the folder the settings name, and
    // read back from there.
    public class FittingsTests
    {
        [Fact]
        public void StoredFittingsAreReadBackFromTheFittingsFolder()
        {
            using (var folder = new TestFolder())
            {
                var saved = Settings.Default.PathFittings;
                Settings.Default.PathFittings = folder.Path;
                var fitting = new Fitting("Scout & \"Co\"", Repository.Default.LoadByName<IRobot>("Castel")) { IsDirty = true };
                try
                {
                    Repository.Fittings.Add(fitting);
                    Repository.SaveFittings(true);

                    var back = Repository.Fittings.Single(f => f.Name == "Scout & \"Co\"");
                    Assert.NotSame(fitting, back);
                    Assert.Equal("Castel", back.Robot.Name);
                    Assert.False(back.IsDirty);
                    Assert.False(fitting.IsDirty);
                    Assert.True(Repository.Fittings.Exists("SCOUT & \"co\""));
                    Assert.True(File.Exists(folder.File("fittings.xml")));
                }
                finally
                {
                    foreach (var f in Repository.Fittings.ToList()) Repository.Fittings.Remove(f);
                    Settings.Default.PathFittings = saved;
                }
            }
        }

        [Fact]
        public void FittingsWithoutNameOrWithAnUnknownRobotAreSkipped()
        {
            using (var folder = new TestFolder())
            {
                var file = folder.File("fittings.xml");
                File.WriteAllText(file,
                    "<?xml version=\"1.0\"?><fittings>" +
                    "<fitting name=\"Kept\"><robot name=\"Zenith\"><head>No such module</head></robot></fitting>" +
                    "<fitting name=\"\"><robot name=\"Zenith\" /></fitting>" +
                    "<fitting name=\"Unknown\"><robot name=\"Nobody\" /></fitting>" +
                    "<fitting name=\"No robot\" />" +
                    "</fittings>");

                var read = new System.Collections.ObjectModel.ObservableCollection<IFitting>();
                read.Load(file);

                var kept = Assert.Single(read);
                Assert.Equal("Kept", kept.Name);
                Assert.Empty(kept.Robot.Modules);
            }
        }
    }
}
