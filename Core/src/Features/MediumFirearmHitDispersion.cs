/*
 * Computes the hit dispersion in degrees by scaling the base value by the agent's PrecisionFiring
 * extension, the robot's own modifiers and each fitted module's modifiers. If the agent or the
 * robot is null, ModifiedValue is left unchanged.
 */
using System;
using System.Linq;
using Core.Base;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Items.Modules;
using Core.Resources;

namespace Core.Features
{
	public sealed class MediumFirearmHitDispersion<T> : FeatureBase<object>
	{
		public MediumFirearmHitDispersion() { }

		public MediumFirearmHitDispersion(T value)
			: base(value) { }

		public override string Name
		{
			get { return "Hit dispersion"; }
		}

		public override FeatureGroupsEnum FeatureGroup
		{
			get { return FeatureGroupsEnum.Modification; }
		}

		public override FeaturesEnum FeatureType
		{
			get { return FeaturesEnum.MediumFirearmHitDispersionFeature; }
		}

		public override string Unit
		{
			get { return Traduction.label_unit_degree; }
		}

		public override void SetModifiedValue(IAgent agent, IRobot robot)
		{
			if (agent == null || robot == null)
			{
				return;
			}

			var megaFactor = 1.0;
			// The exact type comparison keeps only PrecisionFiring itself; its modifiers for this
			// feature are summed, so they stack additively.
			var precisionFiringExtension = agent.Extensions.Where(e => e.GetType() == typeof(PrecisionFiring));
			megaFactor *= 1 + precisionFiringExtension.SumModifiersValues(FeatureTypesEnum.Extension, FeatureType);
			// The two sources multiply together: sums of -0.1 and 0 give a factor of 0.9.
			megaFactor *= 1 + robot.Modifiers.SumModifiersValues(agent.Extensions, FeatureTypesEnum.Extension, FeatureType);

			var dispersion = (double)Value * megaFactor;
			// Each matching module modifier then multiplies in turn: a base of 10 times 0.9 is 9,
			// and one module at -0.05 yields 8.55.
			dispersion = robot.Modules.Where(m => m.Modifiers != null && m.Modifiers.Any())
				.Select(module => module.Modifiers.Where(m => m.ModifiedFeatureType == FeatureTypesEnum.Extension && m.Feature == FeatureType))
				.Where(mods => mods.Any())
				.Aggregate(dispersion, (current1, mods) => mods.Aggregate(current1, (current, modifier) => current * (1 + modifier.Value)));
			
			// When IsRounded is set, the result becomes a whole number with halves rounded away
			// from zero, so 8.55 becomes 9; otherwise it keeps two decimals and stays 8.55.
			ModifiedValue = IsRounded ? Math.Round(dispersion, 0, MidpointRounding.AwayFromZero) : Math.Round(dispersion, 2);
		}
	}
}
