/*
 * Writes a CSV extension history and applies it to a new agent with
 * Helpers.ParseExtensionHistoryFile, checking that each known extension ends at the highest level
 * listed for it.
 */
using System.IO;
using System.Linq;
using Core;
using Xunit;

namespace Profit.Tests
{
    // Extension levels imported from a CSV history file.
    public class ExtensionHistoryTests
    {
        [Fact]
        public void EachExtensionTakesTheHighestLevelOfTheHistory()
        {
            using (var folder = new TestFolder())
            {
                var file = folder.File("history.csv");
                // Armor repair rows give 1, 3 (name in quotes) and 2, so the result is 3. The
                // comma-separated row still sets reloading to 4. The lowercase "accounting" row
                // leaves Accounting at 0, and the unknown extension is ignored, so only two
                // extensions end up with a level.
                File.WriteAllLines(file, new[]
                {
                    "Date;Extension;Level;Points",
                    "2011-05-01 10:00;Accelerated armor repair;1;480",
                    "2011-05-02 10:00;\"Accelerated armor repair\";3;1440",
                    "2011-05-03 10:00;Accelerated armor repair;2;960",
                    "2011-05-04 10:00;accounting;12;999",
                    "2011-05-05 10:00,Accelerated reloading,4,2000",
                    "2011-05-06 10:00;No such extension;5;10",
                });
                var agent = Agent.CreateNew("Pilot");

                Helpers.ParseExtensionHistoryFile(file, agent);

                Assert.Equal(3, agent.Extensions.First(e => e.GetType().Name == "AcceleratedArmorRepair").Level);
                Assert.Equal(4, agent.Extensions.First(e => e.GetType().Name == "AcceleratedReloading").Level);
                Assert.Equal(0, agent.Extensions.First(e => e.GetType().Name == "Accounting").Level);
                Assert.Equal(2, agent.Extensions.Count(e => e.Level > 0));
            }
        }
    }
}
