using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Industrial light robot. Its armor gains 5% per level of the pilot's IndustrialRobotControl.
    /// </summary>
    public class Prometheus : PlaceholderRobot
    {
        public Prometheus()
            : base("Prometheus", Traduction.desc_prometheus, FactionsEnum.Industrial, RobotSizesEnum.Light,
                   new BonusModifier<IndustrialRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
