using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 750<br />
    /// Cost per Cycle: 1500<br />
    /// 
    /// Recharge Rate Bonus: 15%<br />
    /// Scan Strength: 24<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.013%<br />
    /// Volume: 1m3<br />
    /// Mass: 165kg<br />
    /// Profession: Electronic Capacitor<br />
    /// </summary>
    public sealed class BasisIonostatorAccumulatorRechargerPrototype : ModuleBase
    {
        /// <summary>
        /// Active activation, matching the flawed recharger. Only the summary stats differ, for
        /// example a recharge bonus of 15% against 10%.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot3 group, consistent with the other capacitor modules.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size is kept identical to the flawed recharger.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
