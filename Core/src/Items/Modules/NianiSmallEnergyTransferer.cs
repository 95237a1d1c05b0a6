using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 15<br />
    /// Cost per Cycle: 30<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 10.0 km<br />
    /// RemoteCapacitorTransfer: 25<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Capacitor Transfer<br />
    /// </summary>
    public sealed class NianiSmallEnergyTransferer : ModuleBase
    {
        /// <summary>
        /// Module activation, the same as the other capacitor transfer modules.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot2 places the transferers apart from the Slot1 nexus recharger, even though both move
        /// capacitor remotely.
        /// </summary>
        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Slot2; }
        }

        /// <summary>
        /// None is the size every Slot2 module in this catalogue returns except the remote armour
        /// repairer, which returns Half.
        /// </summary>
        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.None; }
        }
    }
}
