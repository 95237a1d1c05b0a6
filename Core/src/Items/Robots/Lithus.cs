using Core.Contracts.Enums;
using Core.Extensions;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Pelistal light robot. Its armor gains 5% per level of the pilot's PelistalRobotControl.
    /// </summary>
    public class Lithus : PlaceholderRobot
    {
        public Lithus()
            : base("Lithus", Traduction.desc_lithus, FactionsEnum.Pelistal, RobotSizesEnum.Light,
                   new BonusModifier<PelistalRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05))
        {
        }
    }
}
