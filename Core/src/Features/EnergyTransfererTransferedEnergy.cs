/*
 * Describes the energy an energy transferer moves, grouped with robot features and labelled from
 * Traduction.label_unit_AP. Like the other simple features, it only fixes name, group, type and
 * unit. The parameterless constructor passes no value to the base.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Features
{
    public sealed class EnergyTransfererTransferedEnergy<T> : FeatureBase<object>
    {
        public EnergyTransfererTransferedEnergy()
        {
        }

        public EnergyTransfererTransferedEnergy(T value)
            : base(value)
        {
        }

        public override string Name
        {
            get { return "Transfered energy"; }
        }

        public override FeatureGroupsEnum FeatureGroup
        {
            get { return FeatureGroupsEnum.Robots; }
        }

        public override FeaturesEnum FeatureType
        {
            get { return FeaturesEnum.EnergyTransfererTransferedEnergy; }
        }

        public override string Unit
        {
            get { return Traduction.label_unit_AP; }
        }
    }
}
