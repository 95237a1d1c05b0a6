using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Thelodica light robot. Its armor gains 5% per level of the pilot's ThelodicaRobotControl.
    /// </summary>
    public class Arkhe : PlaceholderRobot
    {
        public Arkhe()
            : base("Arkhe", Traduction.desc_arkhe, FactionsEnum.Thelodica, RobotSizesEnum.Light,
                   new BonusModifier<ThelodicaRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
