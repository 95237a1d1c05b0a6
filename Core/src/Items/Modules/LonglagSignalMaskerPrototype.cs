using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 50<br />
    /// Cost per Cycle: 100<br />
    /// 
    /// Capacitor Capacity Bonus: -5%<br />
    /// Capacitor Usage: -12<br />
    /// Scan Strength: 15<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.014%<br />
    /// Volume: 0.1m3<br />
    /// Mass: 98.5kg<br />
    /// Profession: Signal Cloaking<br />
    /// </summary>
    public sealed class LonglagSignalMaskerPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. The negative capacitor usage of -12 and the capacity change of -5%
        /// appear in the summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, which it shares with the signal detectors.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, the same as the signal detector modules.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
