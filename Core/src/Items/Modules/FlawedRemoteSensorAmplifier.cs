using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 1000<br />
    /// Cost per Cycle: 2000<br />
    /// 
    /// Capacitor Usage: 10<br />
    /// Optimal Range: 25.0 km<br />
    /// Cycle Time: 5000ms<br />
    /// Remote Sensor Booster Strength: Locking Time Max/4 Penalty<br />
    /// Scan Strength: 5<br />
    /// Scan Degradation: -4%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 10<br />
    /// Asteroids Chance: 0.013%<br />
    /// Volume: 0.1m3<br />
    /// Mass: 1315kg<br />
    /// Profession: Electronic Attack<br />
    /// </summary>
    public sealed class FlawedRemoteSensorAmplifier : ModuleBase
    {
        /// <summary>
        /// Module activation, the same as the Bullz amplifier.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 group, unlike the Slot1 Bullz amplifier of the same profession. Any fitting check
        /// therefore treats the two differently.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None size, which is consistent with the other Slot2 modules here.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
