using System;
using System.Linq;
using System.Text.RegularExpressions;
using Core.Contracts.Interfaces;

namespace Core
{
    public sealed class TextFittingImporter : IFittingImporter
    {
        /// <summary>
        /// Matches a bracketed header such as "[Robot, My fit]". The robot group is lazy, as a
        /// robot's name holds no comma: the robot name is everything before the first comma inside
        /// the brackets, and the fitting name may hold commas.
        /// </summary>
        private const string REGEX_FITTING = @"(?:\[)(?<robot>.*?)\,(?<description>.*)(?:\])";

        public bool IsValid(string value)
        {
            return Regex.IsMatch(value, REGEX_FITTING);
        }

        /// <summary>
        /// Returns null for empty input, a missing repository, no header match, an empty robot name
        /// or an unknown robot. Otherwise it returns a fitting on a clone of the robot.
        /// </summary>
        public IFitting Import(string value, IRepository repository)
        {
            if (string.IsNullOrEmpty(value) || repository == null)
            {
                return null;
            }

            var match = Regex.Match(value, REGEX_FITTING);
            if (!match.Success)
            {
                return null;
            }

            var robotName = match.Groups["robot"].Success
                ? match.Groups["robot"].Value
                : null;
            var description = match.Groups["description"].Success
                ? match.Groups["description"].Value.Trim()
                : null;

            if (string.IsNullOrEmpty(robotName))
            {               
                return null;
            }

            // Robot names are matched case-insensitively, and the first match wins.
            var robot = repository.Robots
                .Where(r => string.Equals(r.Name, robotName, StringComparison.InvariantCultureIgnoreCase))
                .FirstOrDefault();

            if (robot == null)
            {
                return null;
            }

            // The fitting name falls back to the robot name when the description is blank. The
            // robot is cloned so the repository instance is never modified.
            var fitting = new Fitting(
                string.IsNullOrEmpty(description) ? robot.Name : description,
                (IRobot)robot.Clone());

            // Splits on CRLF and on LF, the exporter's line end under Mono. The loop starts at 1 to
            // skip the header line.
            var lines = value.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length > 0)
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    if (string.IsNullOrEmpty(lines[i]))
                    {
                        continue;
                    }

                    // Unknown module lines are skipped silently instead of failing the whole
                    // import.
                    var module = GetModule(lines[i], repository);
                    if (module == null)
                    {
                        continue;
                    }

                    fitting.Robot.AddModule(module, false);
                }
            }

            return fitting;
        }

        /// <summary>
        /// Line format is "Module name, Ammunition name". The module name is compared untrimmed,
        /// and an unknown ammunition name leaves Ammunitions null. The module is a clone of the
        /// catalogue's, so each line fills a module of its own.
        /// </summary>
        private static IModule GetModule(string value, IRepository repository)
        {
            if (string.IsNullOrEmpty(value) || repository == null)
            {
                return null;
            }

            string[] parts = value.Split(',');
            if (parts == null || parts.Length == 0)
            {
                return null;
            }
            
            var module = repository.Modules
                .Where(m => string.Equals(parts[0], m.Name, StringComparison.InvariantCultureIgnoreCase))
                .Select(m => (IModule)m.Clone())
                .FirstOrDefault();

            if (module == null)
            {
                return null;
            }

            // Notifications are turned off while the module and its ammunition are filled in, then
            // turned back on.
            module.IsNotifying = false;
            
            LoadUsableAmmunitions(module, repository);
            if (parts.Length > 1)
            {
                module.Ammunitions = repository.Ammunitions
                    .Where(a => string.Equals(a.Name, parts[1].Trim(), StringComparison.InvariantCultureIgnoreCase))
                    .FirstOrDefault();
            }

            module.IsNotifying = true;

            return module;
        }

        /// <summary>
        /// Fills UsableAmmunitions only once, for modules that take ammunition and have an
        /// AmmunitionType feature with matching repository entries.
        /// </summary>
        private static void LoadUsableAmmunitions(IModule module, IRepository repository)
        {
            if (module == null || !module.CanHaveAmmunitions || module.UsableAmmunitions != null)
            {
                return;
            }

            var ammoType = module.Features.Where(f => f.FeatureType == Core.Contracts.Enums.FeaturesEnum.AmmunitionType).FirstOrDefault();
            if (ammoType == null)
            {
                return;
            }

            var ammunitions = repository.Ammunitions.Where(a => a.Type == (Core.Contracts.Enums.AmmunitionTypesEnum)ammoType.Value);
            if (!ammunitions.Any())
            {
                return;
            }

            // NullAmmunition comes first so "none" is always selectable. Clones keep each module's
            // list separate from the repository.
            module.UsableAmmunitions = new System.Collections.ObjectModel.ObservableCollection<IAmmunition>(
                new[] { NullAmmunition.Instance }.Union(
                    ammunitions.Select(a => (IAmmunition)a.Clone())));
        }
    }
}
