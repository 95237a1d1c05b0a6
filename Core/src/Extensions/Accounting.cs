/*
 * Declares a fixed extension in the Wallet group: tier 1, depth 0, cost ExtensionCost(5000), and
 * null passed for conditions, all set through the base constructor.
 */
namespace Core.Extensions
{
    using Base;
    using Contracts.Interfaces;
    using Resources;

    /// <summary>
    /// <see cref="IExtension"/> accounting.
    /// </summary>
    public sealed class Accounting : ExtensionBase
    {
        /// <summary>
        /// Basic cosntructor.
        /// </summary>
        public Accounting()
            : base(label: Traduction.extensions_accounting, group: Contracts.Enums.ExtensionGroupsEnum.Wallet, tier: 1, depth: 0, cost: new ExtensionCost(5000), conditions: null)
        {
        }

        /// <summary>
        /// See <see cref="IExtension.Description"/>.
        /// </summary>
        public override string Description
        {
            // Read from Traduction on each get rather than stored in the instance, so it follows
            // the resource text.
            get
            {
                return Traduction.extensions_accounting_description;
            }
        }
    }
}
