using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 30<br />
    /// Cost per Cycle: 60<br />
    /// 
    /// Capacitor Usage: 3<br />
    /// Optimal Range: 10.0 km<br />
    /// Cycle Time: 16500ms<br />
    /// Energy Neutralizer Amount: 65<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 12.5<br />
    /// Asteroids Chance: 0.034%<br />
    /// Volume: 0.4m3<br />
    /// Mass: 1314kg<br />
    /// Profession: Capacitor Leech<br />
    /// </summary>
    public sealed class GoxIiMediumEnergyNeutralizerPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation, identical to the Niani neutralizer. The two differ only in cost and
        /// scan stats.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 group, the same as the other capacitor leech module.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None sizing keeps the two neutralizers interchangeable.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
