/*
 * Declares an activated module for the Medium slot group that requires a Missile slot type; fitted
 * in a Slot, it makes CanActivate true.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class StandardLightMissileLauncher : ModuleBase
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
            get { return SlotTypesEnum.Missile; }
        }

        #endregion
    }
}
