/*
 * Declares this module class as Active and fitted to a Medium slot in the High group, with other
 * behaviour inherited from ModuleBase.
 */
namespace Core.Items.Modules
{
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;

    /// <summary>
    /// All three overrides return constants.
    /// </summary>
    public sealed class NianiMediumRemoteArmorRepairer : Core.Base.ModuleBase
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
                return SlotGroupsEnum.High;
            }
        }

        public override SlotTypesEnum SlotType
        {
            get
            {
                return SlotTypesEnum.Medium;
            }
        }
    }
}
