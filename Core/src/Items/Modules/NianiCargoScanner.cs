using Core.Base;
using Core.Contracts.Enums;
using Core.Features;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Cycle Time: 100ms<br />
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 50.0 km<br />
    /// Falloff: 60.0 km<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Survey Scanner<br />
    /// </summary>
    public sealed class NianiCargoScanner : ModuleBase
    {
        /// <summary>
        /// Module activation. The summary lists a cycle time of 100 ms, while the geoscanner lists
        /// none; the two share the other values shown.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1, the same group as the Niani geoscanner.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, which matches the geoscanner.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
