/*
 * Reports Passive activation, the Defensive slot group and the Sector slot type, and declares no
 * fields.
 */
using Core.Base;
using Core.Contracts.Enums;

namespace Core.Items.Modules
{
    /// <summary>
    /// Activator.CreateInstance in DefaultRepository needs a parameterless constructor; the
    /// implicit one serves.
    /// </summary>
    public sealed class PlatinumAlchemistTycoonChemicalArmor : ModuleBase
    {
        #region Properties
        public override ModuleActivationTypesEnum ActivationType
        {
            get { return ModuleActivationTypesEnum.Passive; }
        }

        public override SlotGroupsEnum SlotGroup
        {
            get { return SlotGroupsEnum.Defensive; }
        }

        public override SlotTypesEnum SlotType
        {
            get { return SlotTypesEnum.Sector; }
        }
        #endregion
    }
}
