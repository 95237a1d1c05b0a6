/*
 * Declares the agent-related modules (interference modules, ECM and ECCM, demobilizers, signal
 * masker, sensor amplifiers and scanners), each only by its activation type, slot group and slot
 * type, leaving all else to ModuleBase. Most sit in the Nexus group, slot C, as passive modules;
 * StandardEccm is the one system-type module here, and the remote sensor amplifier prototype is
 * the one placed in the Energy group, slot B.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    /// <summary>
    /// Declared with the same placement as the prototype interference module and NianiEcm below, so
    /// nothing in these three overrides distinguishes the three.
    /// </summary>
    public sealed class NianiInterferenceModule : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// A prototype interference module; its overrides match NianiInterferenceModule value for
    /// value.
    /// </summary>
    public sealed class BandolerIv500InterferenceModulePrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// ECM module, declared identically to the interference modules above; only the class type
    /// tells them apart here.
    /// </summary>
    public sealed class NianiEcm : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// Unlike every other module in this file, the ECCM is declared with System activation, the
    /// type the neighbouring NOTE comments name for several of the others.
    /// </summary>
    public sealed class StandardEccm : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// Both demobilizers are passive Nexus slot C modules; their NOTE concerns movement disruption
    /// rather than a per-type limit.
    /// </summary>
    public sealed class ArachnidTypeSDemobilizerPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => GiBs ignore movement disruption
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
	
	    #endregion
    }

    /// <summary>
    /// Second demobilizer, matching ArachnidTypeSDemobilizerPrototype in all three overrides.
    /// </summary>
    public sealed class GlooLDemobilizer : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => GiBs ignore movement disruption
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
	
	    #endregion
    }

    /// <summary>
    /// Signal masker, declared with the same passive Nexus slot C placement as the ECM and
    /// interference modules.
    /// </summary>
    public sealed class NianiSignalMasker : ModuleBase
	{
		#region ● Overriding

		public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
		public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
		public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
	
		#endregion
	}

    /// <summary>
    /// The standard and prototype sensor amplifiers are declared identically; only the class type
    /// separates them.
    /// </summary>
    public sealed class SynTecSensorAmplifier : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => works only by system type (limit 1 per type)
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
	
	    #endregion
    }

    /// <summary>
    /// Prototype sensor amplifier, matching SynTecSensorAmplifier in every override.
    /// </summary>
    public sealed class DesenspureSensorAmplifierPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => works only by system type (limit 1 per type)
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }
	
	    #endregion
    }

    /// <summary>
    /// The remote variant is the only module in this file outside the Nexus group, taking Energy
    /// group slot B while staying passive.
    /// </summary>
    public sealed class AmbassadorRu2RemoteSensorAmplifierPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } }
	    public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; } } // NOTE: Inaccurate => Should be SystemSlot 
	    public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; } }
	
	    #endregion
    }

    /// <summary>
    /// Prototype chassis scanner; the standard version below uses the same three values.
    /// </summary>
    public sealed class SyD930ChassisScannerPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// Non-prototype chassis scanner with the same three values as its prototype.
    /// </summary>
    public sealed class SyD930ChassisScanner : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// Cargo scanner prototype, declared with the same passive Nexus slot C placement as the
    /// chassis scanners.
    /// </summary>
    public sealed class NomothetorCargoScannerPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; } } // NOTE: Inaccurate => Should be system type: max 1 per type.
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Nexus; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }
}
