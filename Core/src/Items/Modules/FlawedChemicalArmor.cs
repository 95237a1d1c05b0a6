using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Flawed Small Chemoactive Armor Hardener; Flawed Medium Chemoactive Armor Hardener<br />
    /// Cost of Operation: 200<br />
    /// Cost per Cycle: 400<br />
    /// 
    /// Bonus: Chemical 8%<br />
    /// Scan Effect: 12<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.014%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 614.5625kg<br />
    /// Profession: Armor Resistance<br />
    /// </summary>
    public sealed class FlawedChemicalArmor : ModuleBase
    {
        /// <summary>
        /// Module activation, the same as the kinetic hardener. The chemical bonus of 8% is stated
        /// in the summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 group, the same as the other armour resistance modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter sizing keeps all three armour hardeners interchangeable.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
