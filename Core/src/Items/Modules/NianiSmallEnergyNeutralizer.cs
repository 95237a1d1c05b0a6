using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 15<br />
    /// Cost per Cycle: 30<br />
    /// 
    /// Capacitor Usage: 3<br />
    /// Optimal Range: 10.0 km<br />
    /// Cycle Time: 16500ms<br />
    /// Energy Neutralizer Amount: 65<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Capacitor Leech<br />
    /// </summary>
    public sealed class NianiSmallEnergyNeutralizer : ModuleBase
    {
        /// <summary>
        /// Module activation. The cycle time of 16500 ms and the neutralized amount of 65 are
        /// recorded in the summary, not in code.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 puts the neutralizer in the same group as the capacitor transferers.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None size, which matches the Gox prototype neutralizer.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
