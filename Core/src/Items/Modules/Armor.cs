/*
 * Declares armor-group modules, all in slot C: one medium armor plate as a system-type module and
 * three thermal or kinetic armor modules declared passive.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Items.Modules
{
    /// <summary>
    /// The armor plate is the only module in this file with System activation, so it differs from
    /// the others here only in ActivationType.
    /// </summary>
    public sealed class AziloProtecDuoforgeMediumArmorPlate: ModuleBase
	{
		#region ● Overriding

		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; }}
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; }}
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }}

		#endregion
	}

    /// <summary>
    /// The two thermal armors and the flawed kinetic armor share identical overrides and the same
    /// NOTE on their activation type.
    /// </summary>
    public sealed class Lava3tThermalArmor: ModuleBase
	{
		#region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => Works as "Passive" module
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; }}
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }}

		#endregion
	}

    public sealed class HephaistosTssThermalArmor: ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Works as "Passive" module
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
        
        #endregion
    }

	/// <summary>
	/// Kinetic counterpart to the thermal armors, with the same passive armor slot C placement.
	/// </summary>
	public sealed class FlawedKineticArmor: ModuleBase
	{
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => Works as "Passive" module
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; }}
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }}

        #endregion
    }
}
