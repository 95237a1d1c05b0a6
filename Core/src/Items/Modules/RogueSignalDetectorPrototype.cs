using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 50<br />
    /// Cost per Cycle: 100<br />
    /// 
    /// Capacitor Usage: 6<br />
    /// Cycle Time: 4000ms<br />
    /// Max Range: 250.0 km<br />
    /// Scan Strength: 15<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 10<br />
    /// Asteroids Chance: 0.014%<br />
    /// Volume: 0.1m3<br />
    /// Mass: 98.5kg<br />
    /// Profession: Signal Tracking<br />
    /// </summary>
    public sealed class RogueSignalDetectorPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. The cycle time of 4000 ms and the range of 250 km are listed in the
        /// summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1, the same group as the Mx1 detector.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter sizing keeps the two signal detectors interchangeable.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
