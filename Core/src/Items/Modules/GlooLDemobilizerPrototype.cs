using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 300<br />
    /// Cost per Cycle: 600<br />
    /// 
    /// Locked Target: 5<br />
    /// Locking Time: 5000ms<br />
    /// Optimal Range: 25.0 km<br />
    /// Capacitor Usage: 1<br />
    /// Warp Disruption Field Strength: 6<br />
    /// Warp Core Strength Degradation: 2.5% HoL<br />
    /// Scan Strength: 15<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Warp Disrupt<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2.5<br />
    /// Asteroids Chance: 0.006%<br />
    /// Volume: 0.55m3<br />
    /// Mass: 1060.5kg<br />
    /// </summary>
    public sealed class GlooLDemobilizerPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation, identical to the standard demobilizer. The prototype differs only in
        /// its listed strength, 6, and its volume and mass.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, the same as the other demobilizers.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, consistent with the standard demobilizer.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
