using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 15<br />
    /// Cost per Cycle: 30<br />
    /// 
    /// Capacitor Usage: 10<br />
    /// Armor Hitpoints Repair: 100<br />
    /// Cycle Time: 5000ms<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Armor Repair<br />
    /// </summary>
    public sealed class NianiSmallArmorRepairer : ModuleBase
    {
        /// <summary>
        /// Module activation. The repair of 100 per 5000 ms cycle lives in the summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 places local repairers with the armour modules, unlike the remote repairer, which
        /// returns Slot2.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size, the same as the medium repairer.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
