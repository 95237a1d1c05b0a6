using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 25<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Locked Target: 5<br />
    /// Locking Time: 5000ms<br />
    /// Optimal Range: 25.0 km<br />
    /// Capacitor Usage: 1<br />
    /// Warp Disruption Field Strength: 4<br />
    /// Warp Core Strength Degradation: 2.5% HoL<br />
    /// Scan Strength: 10<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Warp Disrupt<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2.5<br />
    /// Asteroids Chance: 0.006%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class StandardLDemobilizer : ModuleBase
    {
        /// <summary>
        /// Module activation. The field strength of 4 and the lock time of 5000 ms are documented
        /// in the summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1, the same group as the Gloo prototype demobilizer.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size keeps the standard and prototype demobilizers interchangeable.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
