/*
 * Reports Active activation, the Defensive slot group and the Sector slot type, and declares no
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
    public sealed class RubyMercenaryMediumArmorPlate : ModuleBase
    {
        #region Properties
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Defensive; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Sector; }
        }
        #endregion
    }
}
