using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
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
    public sealed class NianiGeoscanner : ModuleBase
    {
        /// <summary>
        /// Module activation. Its optimal range of 50 km and falloff of 60 km are listed in the
        /// summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1, the same group as the cargo scanner, which also carries the survey scanner
        /// profession.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size is kept identical to the cargo scanner so the two can swap.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
