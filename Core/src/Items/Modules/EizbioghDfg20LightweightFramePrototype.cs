/*
 * Marks this module class as Passive and fitted to a Small slot in the Utility group; all other
 * behaviour comes from ModuleBase.
 */
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// Each override returns a fixed value, so these three results never change per instance.
    /// </summary>
    public sealed class EizbioghDfg20LightweightFramePrototype : Core.Base.ModuleBase
    {
        public override ModuleActivationTypesEnum ActivationType
        {
            get
            {
                return ModuleActivationTypesEnum.Passive;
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
