/*
 * Reports Passive activation, the Support slot group and the Own slot type, and declares no
 * fields.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// DefaultRepository caches one created instance under its full type name, and LoadByName
    /// returns a clone of it.
    /// </summary>
    public sealed class PlatinumAlchemistSmallRemoteArmorRepairer : ModuleBase
    {
        #region Properties
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Passive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Support; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Own; }
        }
        #endregion
    }
}
