/*
 * Saves an agent through Repository into a temporary folder, reads the written agents.xml back
 * into a fresh collection, and checks that the name, extension levels and portrait come back. A
 * second test reads hand-written XML to see how a portrait whose file is missing, an unknown
 * extension tag and an agent with an empty name are handled. The first test changes
 * Settings.Default.PathAgents and Repository.Agents, which are shared static state, so it puts
 * both back in a finally block.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Core;
using Core.Contracts.Interfaces;
using Profit.Properties;
using Profit.Services;
using Xunit;

namespace Profit.Tests
{
    // Agents are saved in the folder the settings name and read back with their levels
    // and portrait.
    public class AgentsTests
    {
        [Fact]
        public void AgentsSavedInTheAgentsFolderAreReadBack()
        {
            using (var folder = new TestFolder())
            {
                // The name holds the XML-special characters <, >, & and quotes, so the equality
                // check at the end shows they survive being written and read.
                var agent = Agent.CreateNew("Pilot <One> & \"Two\"");
                agent.Extensions.First(e => e.GetType().Name == "AcceleratedArmorRepair").Level = 3;
                agent.Extensions.First(e => e.GetType().Name == "Accounting").Level = 10;
                var portrait = folder.File("portrait.png");
                // The portrait file is created so that it exists when the agent is read back; the
                // second test shows that a portrait whose file is gone comes back null.
                File.WriteAllBytes(portrait, new byte[] { 1 });
                agent.ImageSource = new Uri(portrait);

                var saved = Settings.Default.PathAgents;
                Settings.Default.PathAgents = folder.Path;
                Repository.Agents.Add(agent);
                try
                {
                    Repository.SaveAgents();
                }
                finally
                {
                    // Removing the agent and restoring the path even if saving throws keeps later
                    // tests from seeing this agent or this folder.
                    Repository.Agents.Remove(agent);
                    Settings.Default.PathAgents = saved;
                }

                var read = new ObservableCollection<IAgent>();
                read.Load(folder.File("agents.xml"));

                var back = Assert.Single(read);
                Assert.Equal("Pilot <One> & \"Two\"", back.Name);
                Assert.Equal(3, back.Extensions.First(e => e.GetType().Name == "AcceleratedArmorRepair").Level);
                Assert.Equal(10, back.Extensions.First(e => e.GetType().Name == "Accounting").Level);
                // A count of exactly 1 means only armor repair, set to 3, has a level among the
                // others, so no other extension gained one on the way.
                Assert.Equal(1, back.Extensions.Count(e => e.Level > 0 && e.GetType().Name != "Accounting"));
                Assert.Equal(new Uri(portrait), back.ImageSource);
            }
        }

        [Fact]
        public void APortraitWhoseFileIsGoneIsDroppedAndUnknownExtensionsAreSkipped()
        {
            using (var folder = new TestFolder())
            {
                var file = folder.File("agents.xml");
                // The second agent has an empty name; since only one agent is read back, it is
                // dropped. The unknown NoSuchExtension tag does not stop Accounting from getting
                // level 2.
                File.WriteAllText(file,
                    "<?xml version=\"1.0\"?><agents>" +
                    "<agent name=\"A\"><portrait>" + new Uri(folder.File("gone.png")) + "</portrait><extensions><NoSuchExtension>4</NoSuchExtension><Accounting>2</Accounting></extensions></agent>" +
                    "<agent name=\"\"><extensions /></agent>" +
                    "</agents>");

                var read = new ObservableCollection<IAgent>();
                read.Load(file);

                var back = Assert.Single(read);
                Assert.Null(back.ImageSource);
                Assert.Equal(2, back.Extensions.First(e => e.GetType().Name == "Accounting").Level);
            }
        }
    }
}
