/*
 * Checks that fittings saved through Repository go to fittings.xml in the folder named by
 * Settings.Default.PathFittings and come back as new objects with the same robot and slot module
 * types, with dirty flags cleared. It also checks that loading a hand-written file drops broken
 * entries. FittedRobot and SlotModules build and compare fully fitted robots. Because the settings
 * and Repository.Fittings are shared statics, the first test points the setting at a temporary
 * folder, then empties the list and restores the setting in finally.
 */
using System.IO;
using System.Linq;
using Core;
using Core.Contracts.Interfaces;
using Profit.Properties;
using Profit.Services;
using Xunit;

namespace Profit.Tests
{
    // Fittings are stored through XmlFittingExporter in the folder the settings name, and
    // read back from there.
    public class FittingsTests
    {
        /// <summary>
        /// The catalogue robot with each slot fitted: the first catalogue module of the slot's
        /// group and type.
        /// </summary>
        internal static IRobot FittedRobot(string name)
        {
            var robot = Repository.Default.LoadByName<IRobot>(name);
            // Each catalogue module is cloned, so the robot never holds the catalogue's own
            // instances.
            foreach (var module in Repository.Default.Modules) robot.AddModule((IModule)module.Clone(), false);
            // With every slot filled, the later slot-type comparison cannot pass on arrays of
            // nulls.
            Assert.All(robot.Slots, s => Assert.True(s.HasModule));
            return robot;
        }

        /// <summary>
        /// The module type in each slot, null for a free slot.
        /// </summary>
        internal static System.Type[] SlotModules(IFitting fitting)
        {
            // The ?. keeps free slots as null entries, so both arrays keep one entry per slot and
            // compare position by position.
            return fitting.Robot.Slots.Select(s => s.FittedModule?.GetType()).ToArray();
        }

        [Fact]
        public void StoredFittingsAreReadBackFromTheFittingsFolder()
        {
            using (var folder = new TestFolder())
            {
                var saved = Settings.Default.PathFittings;
                Settings.Default.PathFittings = folder.Path;
                // The names contain an ampersand, quotes and a comma, all of which must survive
                // the XML round trip.
                var fittings = new[] { new Fitting("Scout & \"Co\"", FittedRobot("Castel")) { IsDirty = true },
                                       new Fitting("PvE, tanque", FittedRobot("Gropho")) { IsDirty = true } };
                try
                {
                    foreach (var fitting in fittings) Repository.Fittings.Add(fitting);
                    Repository.SaveFittings(true);

                    foreach (var fitting in fittings)
                    {
                        var back = Repository.Fittings.Single(f => f.Name == fitting.Name);
                        // A different object with the same name shows the list was refilled from
                        // the file rather than kept.
                        Assert.NotSame(fitting, back);
                        Assert.Equal(fitting.Robot.Name, back.Robot.Name);
                        Assert.Equal(SlotModules(fitting), SlotModules(back));
                        Assert.False(back.IsDirty);
                        Assert.False(fitting.IsDirty);
                    }
                    // This name differs from the stored one only in letter case, so Exists must
                    // match without regard to case.
                    Assert.True(Repository.Fittings.Exists("SCOUT & \"co\""));
                    Assert.True(File.Exists(folder.File("fittings.xml")));

                    // A write that fails (the folder itself given as the file) leaves the fitting dirty.
                    fittings[0].IsDirty = true;
                    new[] { fittings[0] }.Save(folder.Path);
                    Assert.True(fittings[0].IsDirty);
                }
                finally
                {
                    // ToList takes a copy first, so removing items does not change the collection
                    // while it is being enumerated.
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
                // Only "Kept" has both a non-empty name and a known robot; the other three entries
                // must be skipped.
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
                // Its head names a module that is not in the catalogue, so the robot loads with no
                // modules.
                Assert.Empty(kept.Robot.Modules);
            }
        }
    }
}
