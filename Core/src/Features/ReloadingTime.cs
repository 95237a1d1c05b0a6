namespace Core.Features
{
    using System;
    using System.Linq;

    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;

    /// <summary>
    ///     Represents module reloading time bonus feature.
    /// </summary>
    /// <typeparam name="T">
    ///     The type of the feature value.
    /// </typeparam>
    /// <seealso cref="Core.Base.FeatureBase{System.Object}" />
    public sealed class ReloadingTime<T> : FeatureBase<Object>
    {
        #region  Constructors
        /// <summary>
        ///     Preserved the parameterless constructor of <see cref="ReloadingTime{T}" />.
        /// </summary>
        /// <remarks>
        ///     It is required for serialization.
        /// </remarks>
        public ReloadingTime()
        {
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="ReloadingTime{T}" /> class.
        /// </summary>
        /// <param name="value">
        ///     The feature value.
        /// </param>
        public ReloadingTime(T value)
            : base(value)
        {
        }
        #endregion



        #region  Properties
        public override String Name
        {
            get
            {
                return "Reloading time";
            }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get
            {
                return FeatureGroupsEnum.Damage;
            }
        }

        public override FeaturesEnum FeatureType
        {
            get
            {
                return FeaturesEnum.ModuleReloadingTime;
            }
        }

        public override String Unit
        {
            get
            {
                return Resources.Traduction.label_unit_sec;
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
            if (agent == null || robot == null)
            {
                return;
            }

            // Only the first accelerated reloading extension that has modifiers counts; without
            // one the base value stays unmodified.
            IExtension accelerator = agent.Extensions.Where(e => e.GetType() == typeof(Extensions.AcceleratedReloading) && e.Modifiers != null && e.Modifiers.Any()).FirstOrDefault();

            if (accelerator == null)
            {
                return;
            }

            // The value is divided, not multiplied, so the bonus shortens reloading. For example
            // 10 s with modifier 0.05 at level 4 gives 10 / 1.2 = 8.33 s. First() throws when the
            // extension has no robot modifier for this feature.
            Double modifiedValue = ((Double)Value) / (1.0 + accelerator.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Robot && m.Feature == FeatureType).ToList().First().Value * accelerator.Level);

            // Rounded features use whole numbers with halves rounded away from zero; others keep
            // two decimals.
            ModifiedValue = IsRounded ? Math.Round(modifiedValue, 0, MidpointRounding.AwayFromZero) : Math.Round(modifiedValue, 2);
        }
        #endregion
    }
}
