using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 300<br />
    /// Cost per Cycle: 600<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 25.0 km<br />
    /// Cycle Time: 3000ms<br />
    /// Remote Sensor Booster Strength: 2 RangeOptimal, Falloff 40km, Locking Time Min -20%, Locking Time Max/2 Penalty<br />
    /// Scan Strength: 5<br />
    /// Scan Degradation: -4%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2<br />
    /// Asteroids Chance: 0.005%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Electronic Attack<br />
    /// </summary>
    public sealed class BullzI6601SensorAmplifier : ModuleBase
    {
        /// <summary>
        /// Module activation. The booster strength text in the summary is descriptive only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 Quarter here, while the flawed remote sensor amplifier returns Slot2 None, so the
        /// two do not fit the same positions.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, which matches the other Slot1 EW modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
