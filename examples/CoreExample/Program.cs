// Core's short example: creates an agent, loads a robot from the catalogue, fits modules and
// prints the fitting as text, with the robot's features for that pilot.
using System;
using System.Linq;
using Core;
using Core.Contracts.Interfaces;

namespace CoreExample
{
    internal static class Program
    {
        /// <summary>
        /// Usage: CoreExample.exe [robot name] (default: Arbalest).
        /// </summary>
        private static int Main(string[] args)
        {
            var robotName = args.Length > 0 ? args[0] : "Arbalest";

            using (var repository = new DefaultRepository())
            {
                var robot = repository.LoadByName<IRobot>(robotName);
                if (robot == null)
                {
                    Console.Error.WriteLine("No robot named \"{0}\". The catalogue has: {1}", robotName,
                        string.Join(", ", repository.Robots.Select(r => r.Name)));
                    return 1;
                }

                // The pilot trains the extensions that grant the robot its bonuses.
                var agent = Agent.CreateNew("Example pilot");
                foreach (var extension in agent.Extensions.Where(e => robot.Modifiers.Any(m => m.Extension.Equals(e))))
                {
                    extension.Level = 5;
                }

                robot.Pilot = agent;

                // Every free slot takes the first catalogue module of its slot group and type.
                foreach (var module in repository.Modules)
                {
                    if (!robot.Slots.Any(s => !s.HasModule)) break;
                    robot.AddModule((IModule)module.Clone(), true);
                }

                var fitting = new Fitting("Example fitting", robot);

                Console.WriteLine("{0} ({1}, {2}), pilot {3}: {4} of {5} slots fitted", robot.Name, robot.Faction,
                    robot.Size, agent.Name, robot.Modules.Count(), robot.Slots.Count());
                foreach (var slot in robot.Slots)
                {
                    Console.WriteLine("  slot {0}: {1}/{2} -> {3}", slot.SortOrder, slot.SlotGroup, slot.Fittable,
                        slot.HasModule ? slot.FittedModule.Name : "(free)");
                }

                foreach (var feature in robot.Features)
                {
                    Console.WriteLine("  {0}: {1}", feature.Name, feature.FormattedValue);
                }

                Console.WriteLine();
                Console.WriteLine(new TextFittingExporter().Export(fitting));
            }

            return 0;
        }
    }
}
