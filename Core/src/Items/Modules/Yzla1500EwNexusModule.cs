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
    /// Sensor Targeting Impairment: Ladar: -1 | Magnetometric: -1 | Gravimetric: -1 | Radar: -1<br />
    /// Scan Strength: 10<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Electronic Attack<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2.5<br />
    /// Asteroids Chance: 0.006%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class Yzla1500EwNexusModule : ModuleBase
    {
        /// <summary>
        /// Module activation. The per-sensor impairment of -1 for each of the four sensor types is
        /// descriptive text only and is not exposed by the code.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 is the same group as the other electronic attack modules, for example Hidmuns and
        /// Bullz.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, which matches the other EW nexus modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
