using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Flawed Universal Small Armor Hardener; Flawed Universal Medium Armor Hardener<br />
    /// Cost of Operation: 220<br />
    /// Cost per Cycle: 440<br />
    /// 
    /// Hardening bonuses for Kinetic, Seismic (EM, Explosive), Thermal and Chemical damage are 8%<br />
    /// Scan Effect: 12<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.014%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 614.5625kg<br />
    /// Profession: Armor Resistance<br />
    /// </summary>
    public sealed class FlawedUniversalArmor : ModuleBase
    {
        /// <summary>
        /// Active activation, while the kinetic and chemical hardeners return Module, although all
        /// three carry the Armor Resistance profession.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot3 group, the same as the other armour resistance modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size, shared with the kinetic and chemical hardeners.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
