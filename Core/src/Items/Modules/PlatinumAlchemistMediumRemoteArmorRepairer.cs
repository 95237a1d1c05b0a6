/*
 * Reports Passive activation, the Support slot group and the Own slot type, and declares no
 * fields.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// DefaultRepository builds it through Activator from a modules.xml type attribute that matches
    /// this class name, case included.
    /// </summary>
    public sealed class PlatinumAlchemistMediumRemoteArmorRepairer : ModuleBase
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
