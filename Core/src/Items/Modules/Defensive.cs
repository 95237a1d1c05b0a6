/*
 * Declares defensive modules in two placements. The ERPs, the coreactor and the medium auxiliary
 * accumulator are system-type modules in the armor group, slot C, while the energy transferers and
 * the energy neutralizer are passive modules in the energy group, slot B. Each class supplies only
 * these three overrides and inherits everything else from ModuleBase.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Features;
namespace Core.Items.Modules
{
    /// <summary>
    /// Prototype thermal ERP; its standard counterpart DeMeltThermalErp below has the same three
    /// values.
    /// </summary>
    public sealed class DyorivaThermalErpPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } } // "Armor plates" group of defensive modules
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } } // "Robotics" (C) slot type

        #endregion
    }

    public sealed class DeMeltThermalErp : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } } // "Armor plates" group of defensive modules
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } } // "Robotics" (C) slot type

        #endregion
    }

    /// <summary>
    /// Kinetic ERP prototype with the same System activation, armor group and slot C placement as
    /// the thermal ERPs.
    /// </summary>
    public sealed class EmerolyteKineticErpPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; }}
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; }} 

        #endregion
    }

    /// <summary>
    /// First energy transferer, passive in energy slot B; it matches the three transferers after it
    /// in every override, differing only in having no NOTE.
    /// </summary>
    public sealed class UystaSmallEnergyTransfererPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }}
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; }} 

        #endregion
    }

    /// <summary>
    /// Small transferer prototype with the same passive energy slot B placement as Uysta and
    /// Bithom.
    /// </summary>
    public sealed class LivostidPt3SmallEnergyTransfererPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
	    public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
	    public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; }}

        #endregion
    }

    /// <summary>
    /// Non-prototype small transferer, identical in placement to the prototypes around it.
    /// </summary>
    public sealed class BithomSmallEnergyTransferer : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; }}

        #endregion
    }

    /// <summary>
    /// The medium transferer keeps the small ones' placement; size does not change any of the three
    /// overrides.
    /// </summary>
    public sealed class CdcYampMediumEnergyTransfererPrototype : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; }}

        #endregion
    }

    /// <summary>
    /// The energy neutralizer is declared exactly like the transferers, so these overrides alone do
    /// not set it apart from them.
    /// </summary>
    public sealed class CerbaSmallEnergyNeutralizer : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.Passive; }} // NOTE: Inaccurate => always on
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Energy; }} 
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotB; }}

        #endregion
    }

    /// <summary>
    /// The coreactor joins the ERPs in armor slot C as a system-type module.
    /// </summary>
    public sealed class FlawedCoreactor : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }

    /// <summary>
    /// The medium auxiliary accumulator also shares the ERP placement, System activation in armor
    /// slot C.
    /// </summary>
    public sealed class OvostecGpc7000MediumAuxiliaryAccumulator : ModuleBase
    {
        #region ● Overriding

        public override ModuleActivationTypesEnum ActivationType { get { return ModuleActivationTypesEnum.System; } }
        public override SlotGroupsEnum SlotGroup { get { return SlotGroupsEnum.Armor; } }
        public override SlotTypesEnum SlotType { get { return SlotTypesEnum.SlotC; } }

        #endregion
    }
}
