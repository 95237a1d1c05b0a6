using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    /// <summary>
    /// Cargo scanner optimal feature.
    /// </summary>
    /// <typeparam name="T">Models of the feature of the version.</typeparam>
    public sealed class CargoScannerOptimal<T> : FeatureBase<Object>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CargoScannerOptimal{T}"/> class.
        /// </summary>
        public CargoScannerOptimal()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CargoScannerOptimal{T}"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CargoScannerOptimal(T value)
            : base(value)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Name of the feature.
        /// </summary>
        public override string Name
        {
            // The display name is the same as MissileLauncherOptimal's, so only FeatureType tells
            // the two apart.
            get { return "Optimal range"; }
        }

        /// <summary>
        /// Identifier or unique name of the feature.
        /// </summary>
        public override FeatureGroupsEnum FeatureGroup
        {
            // The EW group is used even though the cargo scanner module is listed with the Survey
            // Scanner profession.
            get { return FeatureGroupsEnum.EW; }
        }

        /// <summary>
        /// Unique identifier of the feature.
        /// </summary>
        public override FeaturesEnum FeatureType
        {
            // This enum value is the unique key, since Name collides with MissileLauncherOptimal.
            get { return FeaturesEnum.CargoScannerOptimal; }
        }

        /// <summary>
        /// Unit of measure.
        /// </summary>
        public override string Unit
        {
            // The meters label is used. The unit shown depends only on that resource label, not on
            // any conversion done here.
            get { return Traduction.label_unit_meters; }
        }

        #endregion Properties
    }
}
