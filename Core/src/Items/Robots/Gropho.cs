using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Nuimqol heavy robot. Its armor gains 5% per level of the pilot's NuimqolRobotControl.
    /// </summary>
    public class Gropho : PlaceholderRobot
    {
        public Gropho()
            : base("Gropho", Traduction.desc_gropho, FactionsEnum.Nuimqol, RobotSizesEnum.Heavy,
                   new BonusModifier<NuimqolRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
