using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 30<br />
    /// Cost per Cycle: 60<br />
    /// 
    /// Capacitor Usage: 30<br />
    /// Armor Hitpoints Repair: 180<br />
    /// Cycle Time: 7000ms<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 10<br />
    /// Asteroids Chance: 0.026%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 1480.5kg<br />
    /// Profession: Armor Repair<br />
    /// </summary>
    public sealed class NianiMediumArmorRepairer : ModuleBase
    {
        /// <summary>
        /// Module activation. The summary lists a repair of 180 per 7000 ms cycle, documented only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 group, consistent with the small armour repairer.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter sizing keeps the small and medium repairers interchangeable.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
