using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 300<br />
    /// Cost per Cycle: 600<br />
    /// 
    /// Locked Target: 3<br />
    /// Locking Time: 4000ms<br />
    /// Optimal Range: 25.0 km<br />
    /// Capacitor Usage: 1<br />
    /// Warp Disruption Field Strength: 7<br />
    /// Warp Core Strength Degradation: 2.5% HoL<br />
    /// Scan Strength: 15<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Stasis Field<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2<br />
    /// Asteroids Chance: 0.005%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class NntIxSDemobilizerPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. Its profession is Stasis Field, while the other two demobilizers list
        /// Warp Disrupt, but all three return the same values.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, which it shares with the warp disrupt nexus modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, the same as the other demobilizers.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
