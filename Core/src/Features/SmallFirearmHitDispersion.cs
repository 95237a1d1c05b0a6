namespace Core.Features
{
    using System;
    using System.Linq;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;

    /// <summary>
    ///     Represents module small firearm hit dispersion feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class SmallFirearmHitDispersion<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="SmallFirearmHitDispersion{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public SmallFirearmHitDispersion()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="SmallFirearmHitDispersion{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public SmallFirearmHitDispersion(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        public override String Name
        {
            get
            {
                return "Hit dispersion";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Accuracy;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.ModuleHitDispersion;
            }
        }

        public override String Unit
        {
            get
            {
                return Resources.Traduction.label_unit_degree;
            }
        }
        #endregion



        #region  Methods
        /// <summary>
        ///     Calculates and sets a modified feature value from the specified <see cref="IAgent" /> and <see cref="IRobot" /> instances.
        /// </summary>
        /// <param name="agent">
        ///     The agent.
        /// </param>
        /// <param name="robot">
        ///     The robot.
        /// </param>
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Without both an agent and a robot there is nothing to apply, and the modified value
            // is left unset.
            if (agent == null || robot == null)
            {
                return;
            }

            // Precision firing
            Double modifiedValue = ((Double)Value) * (1.0 + agent.Extensions.Where(e => e.GetType() == typeof(Extensions.PrecisionFiring)).SumModifiersValues(FeatureTypesEnum.Module, FeatureType));

            // Robot bonuses
            modifiedValue *= 1.0 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Module, FeatureType);

            // Module bonus
            modifiedValue = robot.Modules.Where(m => m.Modifiers != null && m.Modifiers.Any()).Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Module && m.Feature == FeatureType))
                                               .Where(mods => mods.Any())
                                               .Aggregate(modifiedValue, (current1, mods) => mods.Aggregate(current1, (current, modifier) => current * (1.0 + modifier.Value)));

            // For example 2 degrees with a -0.1 skill sum, no robot bonus and one -0.2 module
            // gives 2 × 0.9 × 0.8 = 1.44.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
        #endregion
    }
}
