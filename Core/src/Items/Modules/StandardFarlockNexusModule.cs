/*
 * Declares six nexus modules (two farlock modules, electronic warfare, evasive, critical hit and
 * armor), each as a passive module in the Nexus group, slot C. Every class here carries the same
 * NOTE on its activation type and gives only these three overrides, leaving the rest to
 * ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
namespace Core.Items.Modules
{
    /// <summary>
    /// The standard and Martimal farlock modules are declared identically; only their class types
    /// distinguish them.
    /// </summary>
    public sealed class StandardFarlockNexusModule : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }
    
    public sealed class MartimalFarlockNexusModule : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// The electronic warfare nexus module shares the farlock placement unchanged.
    /// </summary>
    public sealed class StandardEwNexusModule : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }} 

        #endregion
    }
    
    /// <summary>
    /// Evasive nexus module, with the same passive Nexus slot C placement as the others.
    /// </summary>
    public sealed class PareduitEvasiveNexusModule : ModuleBase
	{
		#region ● Overriding

		public override  ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
		public override  SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; }} 
		public override  SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }} 

		#endregion
	}

    /// <summary>
    /// The critical hit prototype is declared no differently from the standard modules in this
    /// file.
    /// </summary>
    public sealed class ZtwCriticalHitNexusModulePrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// Armor nexus module; despite its armor role it sits in the Nexus group, not the Armor group
    /// used by the armor modules.
    /// </summary>
    public sealed class PaternisArmorNexusModule : ModuleBase
	{
		#region ● Overriding

		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; }} 
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }} 

		#endregion
	}
}
