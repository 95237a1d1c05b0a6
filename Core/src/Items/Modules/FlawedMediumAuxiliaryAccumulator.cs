using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Flawed Small Auxiliary Accumulator; Flawed Medium Auxiliary Accumulator<br />
    /// Cost of Operation: 300.5<br />
    /// Cost per Cycle: 601<br />
    /// 
    /// Capacitor Capacity Bonus: 400<br />
    /// Scan Strength: 24<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 12.5<br />
    /// Asteroids Chance: 0.017%<br />
    /// Volume: 0.1m3<br />
    /// Mass: 82.5kg<br />
    /// Profession: Electronic Capacitor<br />
    /// </summary>
    public sealed class FlawedMediumAuxiliaryAccumulator : ModuleBase
    {
        /// <summary>
        /// Active activation, which this capacitor bonus module shares with the other accumulator
        /// modules. One class stands for both the small and medium items named in Includes.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot3 is the same group as the rechargers and armour modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size; the small and medium variants this class stands for get one shared size.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
