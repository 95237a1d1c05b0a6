/*
 * Defines the medium missile optimal range feature with a literal name, the CyclingTime group, its
 * own FeaturesEnum kind and a meters unit read from Traduction. Everything else comes from
 * FeatureBase.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class MediumMissileOptimal<T> : FeatureBase<object>
    {
        /// <summary>
        /// The parameterless constructor leaves the value to FeatureBase's own default.
        /// </summary>
        public MediumMissileOptimal() { }

        public MediumMissileOptimal(T value) : base(value) { }

        public override string Name
        {
            get { return "Optimal range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.CyclingTime; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.MediumMissileOptimal; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
