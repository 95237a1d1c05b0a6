using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Generates a shield barrier that protects the ship. Cost of Operation: 150<br />
    /// Cost per Cycle: 300<br />
    /// 
    /// Shield HP: 300<br />
    /// Capacitor Usage: 30<br />
    /// Recharge Time: 30000ms<br />
    /// Duration: 10000ms<br />
    /// Scan Effect: 25<br />
    /// Shield HP Boost: 25%<br />
    /// Rechargetime Bonus: -25%<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 12.5<br />
    /// Asteroids Chance: 0.034%<br />
    /// Volume: 1m3<br />
    /// Mass: 3285kg<br />
    /// Profession: Shield<br />
    /// Downgrades: Standard Shield Generator, Tezimal Shield Generator, Bon's Standard Shield Generator, Wolphonics Shield Generator, Bithom Standard Shield Generator, (Eligos) Standard Shield Generator, Basis Standard Shield Generator, Gleb Standard Shield Generator, Makur Standard Shield Generator, Ourdom Standard Shield Generator<br />
    /// </summary>
    public sealed class ParsvaalIixMediumShieldGeneratorPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation, although the summary lists a duration and a recharge time. Only this
        /// getter decides the mode seen by callers, never the summary text.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 is the group the armour repairers, plates and accumulators here also return. Keep
        /// it identical to the non-prototype generator so both can replace one another.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size matches the non-prototype generator. Only the summary figures, such as the
        /// locked-down multiplier and asteroid chance, tell the two classes apart.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
