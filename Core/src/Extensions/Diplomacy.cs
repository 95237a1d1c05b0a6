/*
 * Declares an Assistant-group extension with no condition list and no modifiers, built from a
 * localized name, the integers 4 and 0, and a cost of 80000 and 0.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class Diplomacy : ExtensionBase
    {
        public Diplomacy()
            : base(
            Traduction.extensions_diplomacy,
            ExtensionGroupsEnum.Assistant,
            4,
            0,
            new ExtensionCost(80000m, 0),
            null)
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_diplomacy_description;
            }
        }
    }
}
