/*
 * Fits, removes and clears modules on catalogue robots, and checks how a robot's and a module's
 * features take their modified values from the current pilot's extension levels. Robots and
 * modules are loaded by name, each from its own short-lived DefaultRepository. A pilot is assigned
 * through robot.Pilot, and extension levels are set either before or after that assignment.
 */
using System.Linq;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Items.Modules;
using Xunit;

namespace Core.Tests
{
    // Modules fitted into a robot's slots, removed and cleared; a robot feature's
    // modified value for its pilot's extension levels.
    public class RobotTests
    {
        /// <summary>
        /// The repository is disposed on return, and the robot stays usable afterwards.
        /// </summary>
        private static IRobot LoadRobot(string name)
        {
            using (var repository = new DefaultRepository())
            {
                return repository.LoadByName<IRobot>(name);
            }
        }

        private static IModule LoadModule(string name)
        {
            using (var repository = new DefaultRepository())
            {
                return repository.LoadByName<IModule>(name);
            }
        }

        /// <summary>
        /// Single throws unless the agent has exactly one extension of type T.
        /// </summary>
        private static IExtension Extension<T>(IAgent agent)
        {
            return agent.Extensions.Single(e => e is T);
        }

        [Fact]
        public void ModuleIsFittedIntoAMatchingSlotAndRefusedWhereNoneFits()
        {
            var fitting = new Fitting("Scout", LoadRobot("Arbalest"));
            // Tuning/S: the Arbalest's first head slot; StructureSlots/UtilitySlot: none of its slots.
            var fits = LoadModule("Bomitar I Shield Nexus Module Prototype");
            var doesNotFit = LoadModule("A150 Small Armor Repairer");

            // The same instance that goes in is the one that ends up in the slot; the asserts
            // below check it by reference.
            Assert.True(fitting.Robot.AddModule(fits, true));
            Assert.False(fitting.Robot.AddModule(doesNotFit, true));

            Assert.Same(fits, fitting.Robot.Modules.Single());
            Assert.Same(fits, fitting.Robot.HeadModules.Single());
            Assert.Same(fits, fitting.Robot.Slots.First().FittedModule);
        }

        [Fact]
        public void ATakenSlotRefusesASecondModuleAndEachSectionListsItsOwn()
        {
            var robot = LoadRobot("Arbalest");

            Assert.True(robot.AddModule(new BomitarIShieldNexusModulePrototype(), false));
            // This module's slot is already taken, so the second copy is refused and nothing else
            // changes. A null module is refused as well.
            Assert.False(robot.AddModule(new BomitarIShieldNexusModulePrototype(), false));
            Assert.False(robot.AddModule(null, false));

            Assert.True(robot.AddModule(new AeD250FastExtractorNexusModule(), false));   // chassis: Right/Others
            Assert.True(robot.AddModule(new ArmsE300RechargerNexusModule(), false));     // legs: Low/SKIN

            Assert.IsType<BomitarIShieldNexusModulePrototype>(robot.HeadModules.Single());
            Assert.IsType<AeD250FastExtractorNexusModule>(robot.ChassisModules.Single());
            Assert.IsType<ArmsE300RechargerNexusModule>(robot.LegModules.Single());
        }

        [Fact]
        public void RemoveTakesOutTheGivenInstanceAndClearEmptiesEverySlot()
        {
            var robot = LoadRobot("Arbalest");
            var head = new BomitarIShieldNexusModulePrototype();
            var chassis = new AeD250FastExtractorNexusModule();
            robot.AddModule(head, true);
            robot.AddModule(chassis, true);

            // The catalogue's modules are equal by name, so only the reference tells them apart.
            Assert.True(robot.RemoveModule(chassis, true));
            Assert.Same(head, robot.Modules.Single());
            // The chassis module is already gone, so removing it again returns false. A distinct
            // instance of the head's type is not removed either, even though it is equal by name.
            Assert.False(robot.RemoveModule(chassis, true));
            Assert.False(robot.RemoveModule(new BomitarIShieldNexusModulePrototype(), true));

            robot.AddModule(chassis, true);
            robot.ClearModules();
            Assert.Empty(robot.Modules);
            // After ClearModules, both the module list and every slot are empty.
            Assert.All(robot.Slots, s => Assert.False(s.HasModule));
        }

        [Fact]
        public void RobotFeatureIsModifiedByThePilotsExtensionLevels()
        {
            var robot = LoadRobot("Arbalest");
            var agent = Agent.CreateNew("Pilot");
            // The level is set before the agent becomes the pilot.
            Extension<NuimqolRobotControl>(agent).Level = 4;

            robot.Pilot = agent;

            // The Arbalest's armor bonus is 5% per level of Nuimqol robot control: 1000 × 1.2.
            var armor = robot.Features.Single(f => f.FeatureType == Contracts.Enums.FeaturesEnum.ArmorAmount);
            Assert.Equal(1000d, armor.Value);
            Assert.Equal(1200d, armor.ModifiedValue);
            Assert.Equal("1200 hp", armor.FormattedValue);

            // A weapon's CPU usage falls by the same extension's 1% per level: 20 × 0.96.
            var cpu = new Features.WeaponCpuUsage<double>(20);
            cpu.SetModifiedValue(agent, robot);
            Assert.Equal(19.2d, cpu.ModifiedValue);
        }

        [Fact]
        public void FeaturesFollowLaterLevelsAndAnotherPilot()
        {
            var robot = LoadRobot("Arbalest");
            var armor = robot.Features.Single(f => f.FeatureType == Contracts.Enums.FeaturesEnum.ArmorAmount);
            var accumulator = robot.Features.Single(f => f.FeatureType == Contracts.Enums.FeaturesEnum.AccumulatorCapacity);
            // A robot with no pilot leaves its armor unmodified.
            Assert.False(armor.IsModified);

            var first = Agent.CreateNew("First");
            robot.Pilot = first;
            // A new agent's levels change nothing, so the armor stays at 1000.
            Assert.Equal(1000d, armor.ModifiedValue);

            // A level set after the pilot took the robot counts, and another faction's robot
            // control gives this robot nothing.
            Extension<NuimqolRobotControl>(first).Level = 2;
            Extension<ThelodicaRobotControl>(first).Level = 10;
            // 2 levels at 5% give 1000 × 1.1 = 1100, and the 10 levels of the other faction's
            // control add nothing.
            Assert.Equal(1100d, armor.ModifiedValue);

            // Pilot extensions that modify the feature itself: 3% per level of accumulator expansion.
            Extension<AccumulatorExpansion>(first).Level = 5;
            // 5 levels at 3% give 15%, so 575 means a base accumulator capacity of 500 (500 ×
            // 1.15).
            Assert.Equal(575d, accumulator.ModifiedValue);

            var second = Agent.CreateNew("Second");
            robot.Pilot = second;
            // The value follows whoever is pilot now. The second agent has no levels, so the armor
            // is back to 1000.
            Assert.Equal(1000d, armor.ModifiedValue);
        }

        [Fact]
        public void AFittedModulesFeaturesAreComputedOnTheRobotForItsPilot()
        {
            var robot = LoadRobot("Gropho");   // its third head slot is Power/Utility
            var suppressor = new StellisSensorSuppressorPrototype();
            var optimal = suppressor.Features.Single();
            robot.Pilot = Agent.CreateNew("Pilot");
            // Setting a pilot is not enough: the module's feature stays unmodified while the
            // module sits outside any robot.
            Assert.False(optimal.IsModified);

            Assert.True(robot.AddModule(suppressor, true));
            // Fitting the module into a robot that has a pilot is what makes its feature modified.
            Assert.True(optimal.IsModified);
            Assert.Equal(2000d, optimal.ModifiedValue);
        }

        [Fact]
        public void EveryCatalogueRobotLoadsAsAFreshCopy()
        {
            using (var repository = new DefaultRepository())
            {
                var robots = repository.Robots.ToList();
                // The catalogue holds 27 robots.
                Assert.Equal(27, robots.Count);
                // Looking a robot up by faction, size and name gives back the very same instance
                // that Robots lists.
                Assert.All(robots, r => Assert.Same(r, repository.LoadByPath<IRobot>(
                    string.Format("/robots/{0}/{1}/robot[text()='{2}']", r.Faction, r.Size, r.Name)).Single()));

                var fitted = repository.LoadByName<IRobot>("Arbalest");
                fitted.AddModule(new BomitarIShieldNexusModulePrototype(), true);
                // A robot from LoadByName is a copy: fitting it leaves a later load, and every
                // catalogue robot, without modules.
                Assert.Empty(repository.LoadByName<IRobot>("Arbalest").Modules);
                Assert.All(repository.Robots, r => Assert.Empty(r.Modules));
            }
        }
    }
}
