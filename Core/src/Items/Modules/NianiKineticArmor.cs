/*
 * Declares this module class as Active and fitted to a Small slot in the Utility group; everything
 * else is inherited from ModuleBase.
 */
namespace Core.Items.Modules
{
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    /// <summary>
    /// Each override returns a constant.
    /// </summary>
    public sealed class NianiKineticArmor : Core.Base.ModuleBase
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
