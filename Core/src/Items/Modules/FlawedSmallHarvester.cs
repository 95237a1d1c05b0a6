/*
 * Declares a flawed small harvester as a passive module, placed in slot A of the energy group
 * rather than the slot B used by the energy transferers.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class FlawedSmallHarvester : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }}
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotA; }} 
        
        #endregion
    }
}
