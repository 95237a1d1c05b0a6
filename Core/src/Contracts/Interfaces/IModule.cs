/*
 * Describes a module that fits into a robot slot, with its features, modifiers, requirements,
 * ammunition and optional numeric figures. RobotBase.AddModule puts it only into a free slot whose
 * SlotGroup matches its own and whose Fittable equals its SlotType, and RemoveModule finds it by
 * reference.
 */
using System;
using System.Collections.ObjectModel;
using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A module that is fitted into a robot's slot.
    /// </summary>
    public interface IModule : IFeatures, IModifiers, IConditions, INotifyPropertyChangedEx, ICloneable, IEquatable<IModule>
    {
        string Name { get; }

        string Description { get; }

        SizesEnum Size { get; }

        ModuleActivationTypesEnum ActivationType { get; }

        SlotGroupsEnum SlotGroup { get; }

        SlotTypesEnum SlotType { get; }

        /// <summary>
        /// A flags value, so a level such as Officer can be combined with Modified.
        /// </summary>
        TechnologyLevelsEnum TechnologyLevel { get; }

        bool IsActive { get; set; }

        ModuleGroupsEnum Group { get; }

        ModuleMetaGroupsEnum MetaGroup { get; }

        bool CanHaveAmmunitions { get; }

        bool HasAmmunitionsLoaded { get; }

        IAmmunition Ammunitions { get; set; }

        ObservableCollection<IAmmunition> UsableAmmunitions { get; set; }

        AmmunitionTypesEnum UsableAmmunitionType { get; }

        /// <summary>
        /// Nullable, so a module may have none of these figures.
        /// </summary>
        double? CpuUsage { get; }

        double? ReactorUsage { get; }

        double? OptimalRange { get; }

        double? Falloff { get; }

        double? AccumulatorUsage { get; }

        double? Damage { get; }

        double? CycleTime { get; }

        double? AccumulatorUsagePerSecond { get; }
    }
}
