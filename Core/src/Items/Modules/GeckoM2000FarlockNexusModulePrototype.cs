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
    /// Warp Scramble Strength: 3<br />
    /// Warp Core Strength Degradation: 2% HoL<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Warp Disrupt<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2<br />
    /// Asteroids Chance: 0.005%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class GeckoM2000FarlockNexusModulePrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. The prototype differs from the D1500 only in its summary stats, such
        /// as scramble strength 3 against 2, and not in any value the code returns.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 is the same group as the other warp disrupt and demobilizer modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, identical to the non-prototype warp disrupt modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
