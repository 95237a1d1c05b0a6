using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    /// <summary>
    /// <img src="Extensions/Remote_Armor_Repair.png" />
    /// Train remote armor repair for 2h (need Accelerated Armor Repair 4)
    /// </summary>
    public sealed class RemoteArmorRepair : ExtensionBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteArmorRepair"/> class.
        /// </summary>
        public RemoteArmorRepair()
            : base(Traduction.extensions_remote_armor_repair, ExtensionGroupsEnum.Taking,
            2, 0, new ExtensionCost(20000, 0), new ICondition<IExtension>[]
            {
                new ExtensionCondition<AcceleratedArmorRepair>(4)
            })
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            // The text comes from a resource key, so its wording changes with the localized
            // resources. The constructor passes group Taking, a 2 matching the summary's 2h, a
            // cost of 20000, and a single condition requiring AcceleratedArmorRepair at 4.
            get { return Traduction.extensions_remote_armor_repair_description; }
        }

        #endregion Methods
    }
}
