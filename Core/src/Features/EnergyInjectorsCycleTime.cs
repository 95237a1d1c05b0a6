/*
 * Defines the energy injector cycle time feature: a fixed name, the CyclingTime group and its own
 * FeaturesEnum kind. The unit comes from the Traduction resources as seconds, and FeatureBase
 * handles the value.
 */
using System;
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    [Serializable]
    public sealed class EnergyInjectorsCycleTime<T> : FeatureBase<object>
    {
        public EnergyInjectorsCycleTime() { }

        public EnergyInjectorsCycleTime(T value) : base(value) { }

        public override string Name
        {
            // The name is a literal, unlike Unit, which is read from the Traduction resources on
            // each get.
            get { return "Cycle time"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.CyclingTime; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EnergyInjectorsCycleTime; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_sec; }
        }
    }
}
