using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 30<br />
    /// Cost per Cycle: 60<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 10.0 km<br />
    /// RemoteCapacitorTransfer: 35<br />
    /// Scan Strength: 12<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 12.5<br />
    /// Asteroids Chance: 0.034%<br />
    /// Volume: 0.4m3<br />
    /// Mass: 1314kg<br />
    /// Profession: Capacitor Transfer<br />
    /// </summary>
    public sealed class BithomSmallEnergyTransfererPrototype : ModuleBase
    {
        /// <summary>
        /// Module activation. The prototype differs from the Niani transferer only in its summary
        /// stats, such as a transfer of 35 against 25.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2, the same group as the other energy transferers and the neutralizers.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None size, which must match the other Slot2 transferers for them to fill the same
        /// positions.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
