using System.Collections.Generic;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Features;
using Traduction = Core.Resources.Traduction;

namespace Core.Items.Robots
{
    /// <summary>
    /// Thelodica medium robot: 3 head, 3 chassis and 2 leg slots. Its armor gains 5% per
    /// level of the pilot's ThelodicaRobotControl. The figures are placeholders.
    /// </summary>
    public class Seth : RobotBase
    {
        public Seth()
            : base("Seth", Traduction.desc_seth, FactionsEnum.Thelodica, RobotSizesEnum.Medium,
                new ISlot[]
                {
                    new Slot(1, SlotGroupsEnum.Tuning, SlotTypesEnum.S, SizesEnum.None),
                    new Slot(2, SlotGroupsEnum.HighPowerSlots, SlotTypesEnum.UtilitySlot, SizesEnum.None),
                    new Slot(3, SlotGroupsEnum.Power, SlotTypesEnum.Utility, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(4, SlotGroupsEnum.Right, SlotTypesEnum.Others, SizesEnum.None),
                    new Slot(5, SlotGroupsEnum.Slot1, SlotTypesEnum.Quarter, SizesEnum.None),
                    new Slot(6, SlotGroupsEnum.Defensive, SlotTypesEnum.Sector, SizesEnum.None)
                },
                new ISlot[]
                {
                    new Slot(7, SlotGroupsEnum.Low, SlotTypesEnum.SKIN, SizesEnum.None),
                    new Slot(8, SlotGroupsEnum.Left, SlotTypesEnum.Special, SizesEnum.None)
                },
                new List<LazyFeature>
                {
                    new LazyFeature(typeof(ArmorAmount<double>), 2000),
                    new LazyFeature(typeof(AccumulatorCapacity<double>), 1000),
                    new LazyFeature(typeof(CpuPerformance<double>), 300),
                    new LazyFeature(typeof(ReactorPerformance<double>), 500),
                    new LazyFeature(typeof(CargoCapacity<double>), 10),
                    new LazyFeature(typeof(RobotMass<double>), 10000),
                    new LazyFeature(typeof(LockingRange<double>), 400)
                },
                new IBonusModifier[]
                {
                    new BonusModifier<ThelodicaRobotControl>(FeatureTypesEnum.NumericalBonus, FeaturesEnum.ArmorAmount, 0.05)
                })
        {
        }
    }
}
