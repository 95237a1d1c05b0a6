using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 50<br />
    /// Cost per Cycle: 100<br />
    /// 
    /// Modules affected: Large Remote Armor Repairer, Medium Remote Armor Repairer, Small Remote Armor Repairer<br />
    /// Capacitor Usage: 11<br />
    /// Armor Hitpoints Repair: 110<br />
    /// Cycle Time: 5000ms<br />
    /// Scan Strength: 20<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 12.5<br />
    /// Asteroids Chance: 0.022%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 329kg<br />
    /// Profession: Ship Repair Remote<br />
    /// </summary>
    public sealed class IuviarSmallRemoteArmorRepairer : ModuleBase
    {
        /// <summary>
        /// Module activation. The summary lists the large, medium and small remote repairers as
        /// affected modules, but nothing in the code expresses that link.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 group, the same as the energy transferers, whereas the local armour repairers
        /// return Slot3.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// Half is the only Half-sized module in this catalogue. Other Slot2 modules return None,
        /// so changing this value changes which positions accept it.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Half; }
        }
    }
}
