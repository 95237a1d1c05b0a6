using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Nuimqol medium robot. Its armor gains 5% per level of the pilot's NuimqolRobotControl.
    /// </summary>
    public class Riveler : PlaceholderRobot
    {
        public Riveler()
            : base("Riveler", Traduction.desc_riveler, FactionsEnum.Nuimqol, RobotSizesEnum.Medium,
                   new BonusModifier<NuimqolRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
