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
    /// Locked Down * Chance: 4 % * 10<br />
    /// Asteroids Chance: 0.026%<br />
    /// Volume: 1m3<br />
    /// Mass: 3285kg<br />
    /// Profession: Shield<br />
    /// Downgrades: Standard Shield Generator, Tezimal Shield Generator, Bon's Standard Shield Generator, Wolphonics Shield Generator, Bithom Standard Shield Generator, (Eligos) Standard Shield Generator, Basis Standard Shield Generator, Gleb Standard Shield Generator, Makur Standard Shield Generator, Ourdom Standard Shield Generator<br />
    /// </summary>
    public sealed class ParsvaalIixMediumShieldGenerator : ModuleBase
    {
        /// <summary>
        /// Returns the same three values as the prototype variant. Edits to one class should be
        /// mirrored in the other unless the two are meant to diverge.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 places the generator with the defensive modules rather than with the Slot1
        /// electronic group.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter sizing is shared by every Slot3 item here except none. Changing it alters which
        /// fitting positions can hold this generator.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
