using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 100<br />
    /// Cost per Cycle: 200<br />
    /// 
    /// Locked Target: 3<br />
    /// Locking Time: 4000ms<br />
    /// Optimal Range: 25.0 km<br />
    /// Capacitor Usage: 1<br />
    /// Targeting Range Impairment: -2<br />
    /// Targeting Speed Impairment: -25%<br />
    /// Scan Strength: 10<br />
    /// Scan Degradation: -4%<br />
    /// Profession: Electronic Attack<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 2.5 % * 2.5<br />
    /// Asteroids Chance: 0.006%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// </summary>
    public sealed class HidmunsEwNexusModulePrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. The impairments listed, -2 range and -25% speed, are documentation
        /// only and are not returned by any property.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, which it shares with the Yzla EW module despite the higher operating cost.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter sizing, identical to the other EW nexus modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
