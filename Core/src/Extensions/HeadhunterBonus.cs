/*
 * Declares an Assistant-group extension with one condition, Diplomacy with 4, and no modifiers.
 * Its integers and its cost of 80000 and 0 match those of Diplomacy in this document.
 */
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core.Extensions
{
    public sealed class HeadhunterBonus : ExtensionBase
    {
        public HeadhunterBonus()
            : base(
            Traduction.extensions_headhunter_bonus,
            ExtensionGroupsEnum.Assistant,
            4,
            0,
            new ExtensionCost(80000m, 0),
            new[] { new ExtensionCondition<Diplomacy>(4) })
        {
        }

        public override string Description
        {
            get
            {
                return Traduction.extensions_headhunter_bonus_description;
            }
        }
    }
}
