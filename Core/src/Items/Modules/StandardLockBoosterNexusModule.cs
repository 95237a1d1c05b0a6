using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 25.0 km<br />
    /// Maximum Locked Targets: 3<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 5<br />
    /// Asteroids Chance: 0.015%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Remote Tracking<br />
    /// </summary>
    public sealed class StandardLockBoosterNexusModule : ModuleBase
    {
        /// <summary>
        /// Module activation, the same as the other nexus modules. The locked-target figure of 3 in
        /// the summary is not exposed through any property here.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 keeps this booster in the same fitting group as the other nexus and electronic
        /// attack modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size matches every other nexus module, so these modules are interchangeable in
        /// slot terms.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
