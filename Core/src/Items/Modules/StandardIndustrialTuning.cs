/*
 * Declares an industrial tuning module as a system-type module in the Nexus group, slot C, the
 * same activation type as the ECCM.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    public sealed class StandardIndustrialTuning : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; }}
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }} 

        #endregion
    }
}
