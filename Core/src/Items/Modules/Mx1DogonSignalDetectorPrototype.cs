using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 300<br />
    /// Cost per Cycle: 600<br />
    /// 
    /// Capacitor Usage: 6<br />
    /// Cycle Time: 4000ms<br />
    /// Max Range: 250.0 km<br />
    /// Scan Strength: 30<br />
    /// Scan Degradation: -5%<br />
    /// Chance of Success: 75%<br />
    /// Locked Down * Chance: 3.5 % * 20<br />
    /// Asteroids Chance: 0.027%<br />
    /// Volume: 1m3<br />
    /// Mass: 985kg<br />
    /// Profession: Signal Tracking<br />
    /// </summary>
    public sealed class Mx1DogonSignalDetectorPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation, identical to the Rogue detector. Scan strength 30 against 15 appears
        /// in the summary only.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 group, consistent with the other signal tracking module.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, the same as the Rogue detector.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
