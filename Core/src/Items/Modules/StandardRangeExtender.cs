using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Standard Small Range Extender; Standard Medium Range Extender<br />
    /// Cost of Operation: 150<br />
    /// Cost per Cycle: 1800<br />
    /// 
    /// Capacitor Usage: 30<br />
    /// Shield HP: -20<br />
    /// Recharge Time: 15000ms<br />
    /// Cycle Time: 30000ms<br />
    /// Duration: 10000ms<br />
    /// Scan Effect: 25<br />
    /// Targeting Range Modifier: 25%<br />
    /// Shield HP Penalty: 80%<br />
    /// Rechargetime Penalty: 800%<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 10<br />
    /// Asteroids Chance: 0.026%<br />
    /// Volume: 3.5m3<br />
    /// Mass: 3285kg<br />
    /// Profession: Electronic Attack<br />
    /// </summary>
    public sealed class StandardRangeExtender : ModuleBase
    {
        /// <summary>
        /// Active activation, where the other electronic attack modules return Module. One class
        /// stands for both the small and medium extenders listed under Includes.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot1 group, even though its summary lists shield penalties similar to those of the
        /// Slot3 shield generators.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        /// <summary>
        /// Quarter size, shared by both of the extender variants this class stands for.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
