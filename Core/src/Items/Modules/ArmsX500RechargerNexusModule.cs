using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Cost of Operation: 20<br />
    /// Cost per Cycle: 40<br />
    /// 
    /// Capacitor Usage: 1<br />
    /// Optimal Range: 25.0 km<br />
    /// RemoteCapacitorTransfer: 40<br />
    /// Scan Strength: 2<br />
    /// Scan Degradation: 0%<br />
    /// Chance of Success: 100%<br />
    /// Locked Down * Chance: 4 % * 2.5<br />
    /// Asteroids Chance: 0.007%<br />
    /// Volume: 0.01m3<br />
    /// Mass: 986kg<br />
    /// Profession: Remote Capacitors<br />
    /// </summary>
    public sealed class ArmsX500RechargerNexusModule : ModuleBase
    {
        /// <summary>
        /// Module activation is shared by every nexus module in this catalogue. The remote
        /// capacitor transfer figure of 40 stays in the summary only and never reaches the code.
        /// </summary>
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Module; }
        }

        /// <summary>
        /// Slot1 Quarter is the common pairing for nexus modules. The remote capacitor transfer
        /// here differs from the energy transferers, which return Slot2 None.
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
