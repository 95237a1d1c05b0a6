using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Thelodica medium robot. Its armor gains 5% per level of the pilot's ThelodicaRobotControl.
    /// </summary>
    public class Seth : PlaceholderRobot
    {
        public Seth()
            : base("Seth", Traduction.desc_seth, FactionsEnum.Thelodica, RobotSizesEnum.Medium,
                   new BonusModifier<ThelodicaRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
