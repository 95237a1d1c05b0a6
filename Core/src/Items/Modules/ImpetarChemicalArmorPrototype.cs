/*
 * Declares this module class as Active, fitted to a Small slot in the Utility group; everything
 * else comes from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Each of the three overrides returns a constant.
    /// </summary>
    public sealed class ImpetarChemicalArmorPrototype : Core.Base.ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Active;
            }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get
            {
                return SlotGroupsEnum.Utility;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.Small;
            }
        }
    }
}
