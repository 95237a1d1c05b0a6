/*
 * Declares an AlwaysOn module for the Low slot group with an Unspecified slot type, so a Slot
 * holding it reports HasModule true but CanActivate false.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class NuimtecSpilsterMagneticWeaponTuning : ModuleBase
    {
        #region IModule Members

        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.AlwaysOn; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Low; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Unspecified; }
        }

        #endregion
    }
}
