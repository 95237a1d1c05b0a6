/*
 * Declares an AlwaysOn module for the Utility slot group with no particular slot type, so a Slot
 * holding it reports CanActivate false even though it is fitted.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class Kobel300XzWeaponStabilizer : ModuleBase
    {
        #region IModule Members

        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.AlwaysOn; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Utility; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Unspecified; }
        }

        #endregion
    }
}
