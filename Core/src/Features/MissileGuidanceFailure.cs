/*
 * Defines the agent-group feature for missile guidance failure chance, held as a fraction and
 * shown as a percentage. SetModifiedValue lowers the base value by the agent's restraint
 * modifiers, and FormattedValue shows that result once IsModified is set.
 */
namespace Core.Features
{
    using Core.Base;
    using Core.Contracts.Enums;
    using Core.Contracts.Interfaces;
    using Core.Extensions;
    using Traduction = Core.Resources.Traduction;

    public sealed class MissileGuidanceFailure<T> : FeatureBase<object>
    {
        #region ● Constructors

        public MissileGuidanceFailure() { }

        public MissileGuidanceFailure(T value) : base(value) { }

        #endregion
        #region ● Overriding

        public override string Name { get { return "Missile guidance failure"; } }
        public override FeatureGroupsEnum FeatureGroup { get { return FeatureGroupsEnum.Agents; } }
        public override FeaturesEnum FeatureType { get { return FeaturesEnum.MissileGuidanceFailureChance; } }
        public override string Unit { get { return Traduction.label_unit_percent; } }
        public override string FormattedValue { get { return string.Format("{0} {1}", (IsModified ? (double)ModifiedValue * 100 : (double)Value * 100), Unit); } }
        public override void SetModifiedValue(IAgent agent, IRobot robot)
        {
            // Both an agent and a robot are required; if either is null, ModifiedValue keeps
            // whatever it held before.
            if (agent == null || robot == null) { return; }
			// The modifier sum is made absolute, so a sum of 0.05 or of -0.05 both take a base of
			// 0.25 down to 0.2.
			var withoutBonus = (double)Value - System.Math.Abs(agent.Extensions.SumModifiersValues(FeatureTypesEnum.RestraintModifier, FeatureType));
            // With IsRounded the result becomes a whole number, halves away from zero; otherwise
            // it keeps two decimals.
            ModifiedValue = IsRounded ? System.Math.Round(withoutBonus, 0, System.MidpointRounding.AwayFromZero) : System.Math.Round(withoutBonus, 2);
        }
        #endregion
    }
}
