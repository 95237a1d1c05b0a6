using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Optimal Range: 25.0 km<br />
    /// NexusModuleMiningTargetingOptimalModifier: 30<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 5<br />
    /// Asteroids Chance: 0.015%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Remote Mining Targeting<br />
    /// </summary>
    public sealed class ThobysIndustrialNexusModule : ModuleBase
    {
        /// <summary>
        /// Module activation; the mining targeting modifier of 30 lives only in the summary, so
        /// anything that needs it must read it from somewhere else.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, the same as every other nexus module in this catalogue.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter sizing keeps this module consistent with the other nexus modules. A different
        /// value would separate it from them when fitting.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
