/*
 * Defines the energy neutralizer range feature, placed in the Range group with a meters unit from
 * Traduction. Value handling and display formatting come unchanged from FeatureBase.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class EnergyNeutralizerRange<T> : FeatureBase<object>
    {
        public EnergyNeutralizerRange() { }

        /// <summary>
        /// The argument is typed by T but stored through FeatureBase&lt;object&gt;, so features of
        /// any T share one base type.
        /// </summary>
        public EnergyNeutralizerRange(T value) : base(value) { }

        public override string Name
        {
            get { return "Range"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Range; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EnergyNeutralizerRange; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_meters; }
        }
    }
}
