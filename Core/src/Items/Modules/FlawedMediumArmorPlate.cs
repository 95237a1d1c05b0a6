using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Flawed Small Armor Plate; Flawed Medium Armor Plate<br />
    /// Cost of Operation: 200<br />
    /// Cost per Cycle: 400<br />
    /// 
    /// Armor HP: 250<br />
    /// Signature Radius: 31<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.014%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 1464kg<br />
    /// Profession: Armor Hardener<br />
    /// Downgrades: Any T1 Armor Plate<br />
    /// </summary>
    public sealed class FlawedMediumArmorPlate : ModuleBase
    {
        /// <summary>
        /// Active activation. One class stands for both the small and medium plates listed under
        /// Includes.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot3 group, shared with the repairers and armour hardeners.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size, applied to both of the plate variants this class stands for.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
