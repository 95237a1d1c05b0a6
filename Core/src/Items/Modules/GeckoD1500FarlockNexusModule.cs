using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Locked Target: 3<br />
    /// Locking Time: 4000ms<br />
    /// Optimal Range: 25.0 km<br />
    /// Capacitor Usage: 1<br />
    /// Warp Scramble Strength: 2<br />
    /// Warp Core Strength Degradation: 2% HoL<br />
    /// Scan Strength: 10<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Warp Disrupt<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2.5<br />
    /// Asteroids Chance: 0.006%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class GeckoD1500FarlockNexusModule : ModuleBase
    {
        /// <summary>
        /// Returns the same activation, group and size as the prototype. Only the costs and
        /// strengths listed in the summary differ between them.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, which is shared with the other electronic warfare modules in this
        /// catalogue.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter sizing is kept so the two warp disrupt variants can stand in for each other.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
