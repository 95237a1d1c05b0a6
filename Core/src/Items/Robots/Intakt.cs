using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Thelodica heavy robot. Its armor gains 5% per level of the pilot's ThelodicaRobotControl.
    /// </summary>
    public class Intakt : PlaceholderRobot
    {
        public Intakt()
            : base("Intakt", Traduction.desc_intakt, FactionsEnum.Thelodica, RobotSizesEnum.Heavy,
                   new BonusModifier<ThelodicaRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
