/*
 * Declares an activated module for the Medium slot group that requires a Cannon slot type, with
 * other behaviour from ModuleBase, so a Slot holding it reports CanActivate true.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class ThelotecGrazierMediumLclLaserPrototype : ModuleBase
    {
        #region IModule Members

        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Activated; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Medium; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Cannon; }
        }

        #endregion
    }
}
