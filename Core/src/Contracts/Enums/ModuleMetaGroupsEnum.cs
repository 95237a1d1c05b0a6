/*
 * Broad module categories read through IModule.MetaGroup; Unknown comes first, so it is the zero
 * default.
 */
namespace Core.Contracts.Enums
{
    public enum ModuleMetaGroupsEnum
    {
        Unknown,
        AttributeEnhancers,
        Drones,
        EngineeringEquipment,
        Hardpoints,
        Navigation,
        RemoteAssistance,
        Repairers,
        Weapons,
        Cargo,
        EnergyManagement,
        Defence,
        Engineering,
        Maneuvering,
        Miscellaneous,
        Scanners,
        /// <summary>
        /// This is a separate member from Weapons, with its own value.
        /// </summary>
        Weapon,
        ElectronicWarfare,
        Electronics,
        Nexus,
    }
}
