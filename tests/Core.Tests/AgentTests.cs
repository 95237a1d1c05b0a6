using System;
using System.Collections.Generic;
using System.Linq;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Xunit;

namespace Core.Tests
{
    // B1: an agent is created with its extensions; levels go from 0 to 10.
    public class AgentTests
    {
        [Fact]
        public void NewAgentHasEveryExtensionAndTakesLevelsUpToTen()
        {
            var agent = Agent.CreateNew("Bob");
            var changed = new List<string>();
            agent.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            Assert.Equal("Bob", agent.Name);
            Assert.Equal(162, agent.Extensions.Count());
            Assert.Equal(agent.Extensions.Count(), agent.Extensions.Select(e => e.Name).Distinct().Count());

            var firing = agent.Extensions.OfType<GeneralFiring>().Single();
            firing.Level = 10;
            Assert.Equal(10, firing.Level);
            Assert.Contains("Level", changed);

            Assert.Throws<ArgumentOutOfRangeException>(() => firing.Level = 11);
            Assert.Equal(10, firing.Level);

            // Listed by category, sorted by name.
            var weapons = agent.WeaponUsageExtensions.Select(e => e.Name).ToList();
            Assert.Contains(firing.Name, weapons);
            Assert.Equal(weapons.OrderBy(n => n).ToList(), weapons);
        }

        [Fact]
        public void EachAgentGetsItsOwnExtensionsAndAnEmptyNameFallsBack()
        {
            var a = Agent.CreateNew(null);
            var b = Agent.CreateNew("Other");
            Assert.False(string.IsNullOrEmpty(a.Name));

            a.Extensions.OfType<Navigation>().Single().Level = 4;
            Assert.Equal(0, b.Extensions.OfType<Navigation>().Single().Level);
            Assert.Throws<ArgumentNullException>(() => a.Name = "");
        }

        [Fact]
        public void ExtensionsTakeConditionsOneByOneOrAsAListAndCostsDefaultToNoPoints()
        {
            // Conditions passed one by one.
            var ballistics = new AdvancedBallistics();
            Assert.Equal(new[] { "MissileLaunch", "BasicBallistics" }, ballistics.Conditions.Select(c => c.Extension.GetType().Name));
            Assert.Equal(new ushort[] { 3, 3 }, ballistics.Conditions.Select(c => c.Level));
            // Conditions as a list, level left out.
            Assert.True(new ExpertPurchasing().HasConditions);
            var shield = new OptimizedShieldUsage();
            Assert.Equal(0, shield.Level);
            Assert.False(shield.HasConditions);
            Assert.Equal(20000m, shield.InstallationCost.Value);
            Assert.Equal(0, shield.InstallationCost.ExtensionPoints);
        }

        [Fact]
        public void ConditionLevelsAndCostsAreChecked()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ExtensionCondition<Navigation>(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new ExtensionCondition<Navigation>(11));
            Assert.Throws<ArgumentOutOfRangeException>(() => new ExtensionCost(-1m));
            Assert.Throws<ArgumentOutOfRangeException>(() => new ExtensionCost(1m, -1));
        }
    }
}
