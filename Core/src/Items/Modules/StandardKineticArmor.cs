using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Includes: Standard Small Armor Hardener; Standard Medium Armor Hardener<br />
    /// Cost of Operation: 200.5<br />
    /// Cost per Cycle: 401<br />
    /// 
    /// Bonus: Kinetic 50%<br />
    /// Scan Effect: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 10<br />
    /// Asteroids Chance: 0.035%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 675.0625kg<br />
    /// Profession: Armor Resistance<br />
    /// </summary>
    public sealed class StandardKineticArmor : ModuleBase
    {
        /// <summary>
        /// Module activation, which differs from the universal hardener's Active even though both
        /// carry the same profession.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot3 group, consistent with the other armour hardeners.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot3; }
        }

        /// <summary>
        /// Quarter size is shared by both of the hardener variants this class stands for.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Quarter; }
        }
    }
}
