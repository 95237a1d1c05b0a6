using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal heavy robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Ictus : PlaceholderRobot
    {
        public Ictus()
            : base("Ictus", Traduction.desc_ictus, FactionsEnum.Pelistal, RobotSizesEnum.Heavy,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
