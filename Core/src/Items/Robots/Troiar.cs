using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal heavy robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Troiar : PlaceholderRobot
    {
        public Troiar()
            : base("Troiar", Traduction.desc_troiar, FactionsEnum.Pelistal, RobotSizesEnum.Heavy,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
