using System;
using System.Collections.Generic;
using Core.Contracts.Enums;

namespace Core.Contracts.Interfaces
{
    /// <summary>
    /// A robot: its slots in three sections (head, chassis, legs), the modules fitted in them,
    /// its features, its bonus modifiers and the pilot whose extensions modify them.
    /// </summary>
    public interface IRobot : IFeatures, INotifyPropertyChangedEx, ICloneable
    {
        string Name { get; }

        string Description { get; }

        FactionsEnum Faction { get; }

        RobotSizesEnum Size { get; }

        /// <summary>
        /// The agent piloting the robot; the features' modified values follow its extensions.
        /// </summary>
        IAgent Pilot { get; set; }

        /// <summary>
        /// Every slot, head first, then chassis, then legs.
        /// </summary>
        IEnumerable<ISlot> Slots { get; }

        /// <summary>
        /// The fitted modules of every section.
        /// </summary>
        IEnumerable<IModule> Modules { get; }

        IEnumerable<IModule> HeadModules { get; }

        IEnumerable<IModule> ChassisModules { get; }

        IEnumerable<IModule> LegModules { get; }

        /// <summary>
        /// The robot's bonuses, each scaled by the level of the pilot's extension that grants it.
        /// </summary>
        IEnumerable<IBonusModifier> Modifiers { get; }

        /// <summary>
        /// Fits the module into the first free slot of its slot group and type.
        /// </summary>
        /// <returns>false when the module is null or no such slot is free.</returns>
        bool AddModule(IModule module, bool notify);

        /// <summary>
        /// Takes the module out of its slot.
        /// </summary>
        /// <returns>false when the module is not fitted on this robot.</returns>
        bool RemoveModule(IModule module, bool notify);

        /// <summary>
        /// Empties every slot.
        /// </summary>
        void ClearModules();
    }
}
