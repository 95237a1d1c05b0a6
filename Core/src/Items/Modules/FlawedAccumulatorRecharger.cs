using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Flawed Small Accumulator Recharger; Flawed Medium Accumulator Recharger<br />
    /// Cost of Operation: 301<br />
    /// Cost per Cycle: 602<br />
    /// 
    /// Recharge Rate Bonus: 10%<br />
    /// Scan Strength: 24<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 12.5<br />
    /// Asteroids Chance: 0.017%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 82.5kg<br />
    /// Profession: Electronic Capacitor<br />
    /// </summary>
    public sealed class FlawedAccumulatorRecharger : ModuleBase
    {
        /// <summary>
        /// Active activation. One class covers the small and medium rechargers listed under
        /// Includes.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot3 group, the same as the auxiliary accumulator.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter sizing is shared by both of the recharger variants this class stands for.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
