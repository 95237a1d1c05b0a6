namespace Core.Features
{
    using System;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Core.Resources;

    /// <summary>
    ///     Represents electronic warfare strength feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class ElectronicWarfareStrength<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="ElectronicWarfareStrength{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public ElectronicWarfareStrength()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="ElectronicWarfareStrength{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public ElectronicWarfareStrength(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        public override String Name
        {
            get
            {
                return "EW Strength";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Electronics;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.ElectronicWarfareStrength;
            }
        }

        public override String Unit
        {
            get
            {
                return Traduction.label_unit_hw;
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
            if (robot == null || agent == null)
            {
                return;
            }

            // Only robot bonuses count here, summed then applied once. For example 10 with a 0.25
            // bonus sum gives 10 × 1.25 = 12.5.
            Double modifiedValue = ((Double)Value) * (1.0 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Module, FeatureType));

            // Rounded features round halves away from zero; others keep two decimals.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
        #endregion
    }
}
