using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Modifies your shield boost amplifer's effect and resistance to all
    /// damage types including EMP. Must be online to get the effect.  
    /// Cost of Operation: 15<br />
    /// Cost per Cycle: 30<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Duration: 90000ms<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Hardener<br />
    /// Downgrades: Standard Shield Hardener, De Viciis Shield Hardener, Cormack's Shield Hardener, Valakkar Shield Hardener, Bithom Shield Hardener, Thobys Shield Hardener, Basis Stasis Shield Hardener, Gleb Shield Hardener, Makur Shield Hardener, Ourdom Shield Hardener<br />
    /// </summary>
    public sealed class NianiShieldHardener : ModuleBase
    {
        /// <summary>
        /// Reports Active, not Module, so anything that filters or groups modules by activation
        /// mode puts this hardener with the other Active items in this catalogue, such as plates
        /// and accumulators.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Active; }
        }

        /// <summary>
        /// Slot1 together with Quarter is the pairing most of the nexus, scanner and electronic
        /// modules here also return. Changing either value moves the hardener into a different
        /// fitting bucket.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot1; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
