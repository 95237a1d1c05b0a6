/*
 * Tests that Agent.CreateNew gives every agent its own full set of uniquely named extensions, that
 * a level change is bounded and notified through the agent, that the ten category lists share out
 * all extensions, and that a missing name falls back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.Contracts.Enums;
using Core.Extensions;
using Xunit;

namespace Core.Tests
{
    // An agent is created with its extensions; levels go from 0 to 10.
    public class AgentTests
    {
        [Fact]
        public void NewAgentHasEveryExtensionAndTakesLevelsUpToTen()
        {
            var agent = Agent.CreateNew("Bob");
            var changed = new List<string>();
            // Collects every property name the agent raises, so the extension's level change can
            // be seen to reach the agent's listeners.
            agent.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.Equal("Bob", agent.Name);
            Assert.Equal(162, agent.Extensions.Count());
            // Distinct names equal the total count, so no two extensions share a name.
            Assert.Equal(agent.Extensions.Count(), agent.Extensions.Select(e => e.Name).Distinct().Count());

            var firing = agent.Extensions.OfType<GeneralFiring>().Single();
            firing.Level = 10;
            Assert.Equal(10, firing.Level);
            Assert.Contains("Level", changed);

            // Level 11 throws and the earlier level, 10, stays.
            Assert.Throws<ArgumentOutOfRangeException>(() => firing.Level = 11);
            Assert.Equal(10, firing.Level);

            // Listed by category, sorted by name; the ten categories list every extension once.
            var weapons = agent.WeaponUsageExtensions.Select(e => e.Name).ToList();
            Assert.Contains(firing.Name, weapons);
            // Sorting the category list changes nothing, so it already comes in name order.
            Assert.Equal(weapons.OrderBy(n => n).ToList(), weapons);
            var categories = new[] { agent.CorporationExtensions, agent.ElectronicsExtensions, agent.EngineeringExtensions,
                                     agent.FinancesExtensions, agent.IndustryExtensions, agent.MineralExtractionExtensions,
                                     agent.NexusManagementExtensions, agent.RelationsExtensions, agent.RobotControlExtensions,
                                     agent.WeaponUsageExtensions };
            Assert.All(categories, c => Assert.NotEmpty(c));
            // Comparing sorted names rather than counts catches an extension missing from one
            // category but doubled in another.
            Assert.Equal(agent.Extensions.Select(e => e.Name).OrderBy(n => n), categories.SelectMany(c => c).Select(e => e.Name).OrderBy(n => n));
            Assert.Throws<InvalidEnumArgumentException>(() => firing.Group = ExtensionGroupsEnum.None);
        }

        [Fact]
        public void EachAgentGetsItsOwnExtensionsAndAnEmptyNameFallsBack()
        {
            // A null name still yields a non-empty name, while the setter rejects an empty one.
            var a = Agent.CreateNew(null);
            var b = Agent.CreateNew("Other");
            Assert.False(string.IsNullOrEmpty(a.Name));

            a.Extensions.OfType<Navigation>().Single().Level = 4;
            // Changing a's Navigation to 4 leaves b's at 0, so agents share no extension objects.
            Assert.Equal(0, b.Extensions.OfType<Navigation>().Single().Level);
            Assert.Throws<ArgumentNullException>(() => a.Name = "");
        }
    }
}
