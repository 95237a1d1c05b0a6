/*
 * Describes a CPU-usage feature and computes its modified value from two percent sources: agent
 * extensions and robot modifiers. Both are scaled by extension level, summed, and applied once to
 * the base value. Module bonuses play no part.
 */
using System;
using System.Linq;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cpu usage of a module
    /// </summary>
    public sealed class ArmorModuleCpuUsage<T> : Base.FeatureBase<object>
    {
        #region Constructors

        public ArmorModuleCpuUsage()
        { }

        public ArmorModuleCpuUsage(T value) : base(value)
        { }

        #endregion
        #region Properties

        public override string Name { get { return "Cpu usage"; } }

        public override FeatureGroupsEnum FeatureGroup {  get { return FeatureGroupsEnum.Agent; } }

        public override FeaturesEnum FeatureType { get { return FeaturesEnum.ArmorModuleCpuUsage; } }

        public override string Unit { get { return Traduction.label_unit_TF; } }

        #endregion

        /// <summary>
        /// Applies the extension and robot bonus modifiers, each scaled by the extension level
        /// </summary>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without an agent or a robot the method returns early and leaves ModifiedValue as it
            // was.
            if (agent is null || robot is null)
            {
                return;
            }

            // Keeps only extensions whose percent modifiers target this feature type, and pairs
            // each with its Level. A level-0 extension therefore adds nothing.
            var allModsWithCpuBoosts = agent.Extensions.Where(e => e.Modifiers != null && e.Modifiers.Any())
                .Select(e => new { extension = e, mods = e.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Percent && m.Feature == FeatureType) })
                .Where(a => a.mods.Any()).Select(a => new { a, extLevel = a.extension.Level });


            // Each matching modifier value is multiplied by its extension's level and summed. Two
            // modifiers of 0.02 on a level-5 extension give 0.2.
            var cpuImplantBonus = allModsWithCpuBoosts.Sum(a => a.a.mods.Sum(modifier => modifier.Value * a.extLevel));

            // Robot modifiers are scaled only through an extension the agent owns.
            foreach (var bmod in robot.Modifiers.Where(b => b.ModifiedFeatureType == FeatureTypesEnum.Percent && b.Feature == FeatureType))
            {
                // Matching uses the static object.Equals. For ExtensionBase instances this
                // compares names, so an extension with the same name counts as owned.
                var ext = agent.Extensions.Where(e => Equals(bmod.Extension, e)).FirstOrDefault();
                if (ext != null)
                {
                    // If the agent lacks the extension, the robot modifier adds nothing. Example:
                    // Value 10, extension bonus 0.25 and a robot modifier of 0.02 at level 4
                    // (0.08) total 0.33. 10 × 1.33 gives 13.3, which becomes 13 when IsRounded is
                    // set and 13.3 otherwise.
                    cpuImplantBonus += bmod.Value * ext.Level;
                }
            }

            // no bonus for modules
            ModifiedValue = IsRounded ? (Math.Round((double)Value * (1 + cpuImplantBonus), 0, MidpointRounding.AwayFromZero)) :
                                                 (Math.Round((double)Value * (1 + cpuImplantBonus), 2));
        }
    }
}
