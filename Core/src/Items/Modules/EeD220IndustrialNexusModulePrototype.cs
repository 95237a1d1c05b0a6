/*
 * Declares a module that must be switched on (Activated), sits in the Low slot group and needs no
 * particular slot type, so a Slot holding it reports CanActivate true.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class EeD220IndustrialNexusModulePrototype : ModuleBase
    {
        #region IModule Members

        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Activated; }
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
