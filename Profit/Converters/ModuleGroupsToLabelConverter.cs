/*
 * Turns a ModuleGroupsEnum value into the English label shown for it in WPF bindings, one way
 * only. A value of the enum hits a switch case and gets a fixed string; an enum value with no case
 * falls back to its member name, and anything that is not the enum, including null, yields null.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Core.Contracts.Enums;

namespace Profit.Converters
{
	/// <summary>
	/// Declares the source and target types for designers and tools; the conversion logic does not
	/// read it.
	/// </summary>
	[ValueConversion(typeof(ModuleGroupsEnum), typeof(String))]
	public class ModuleGroupsToLabelConverter : IValueConverter
	{
		#region IValueConverter Members

		/// <summary>
		/// The label comes only from the returned string, not from the member name, and several
		/// differ, so SignatureAmplifiers is shown as Lightweight frames; to change what users see,
		/// edit the string. The culture and parameter are ignored, so labels are not localized.
		/// </summary>
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// The type test guards the cast; a boxed int or a string never reaches the switch and
			// ends in the null return below.
			if (value is ModuleGroupsEnum)
				switch ((ModuleGroupsEnum) value)
				{
					case ModuleGroupsEnum.AccuracyPrecisionHybridTransporters:
						return "Accumulator rechargers";

					case ModuleGroupsEnum.ArmorReinforcers:
						return "Armor hardeners";

					case ModuleGroupsEnum.ArmorPlates:
						return "Armor plates";

					case ModuleGroupsEnum.LocalArmorRepairers:
						return "Armor repairers";

					case ModuleGroupsEnum.ArmorRepairerTunings:
						return "Armor repairer tunings";

					case ModuleGroupsEnum.AuxiliaryAccumulators:
						return "Auxiliary accumulators";

					case ModuleGroupsEnum.CargoScanners:
						return "Cargo scanners";

					case ModuleGroupsEnum.ChassisScanners:
						return "Chassis scanners";

					case ModuleGroupsEnum.ElectronicModules:
						return "Electronic modules";

					case ModuleGroupsEnum.ElectronicWarfareModules:
						return "Electronic warfare modules";

					case ModuleGroupsEnum.EnergyDrainers:
						return "Energy drainers";

					case ModuleGroupsEnum.EnergyInjectors:
						return "Energy injectors";

					case ModuleGroupsEnum.EnergyNeutralizers:
						return "Energy neutralizers";

					case ModuleGroupsEnum.LocalShieldBoosters:
						return "Energy transferers";

					case ModuleGroupsEnum.EvasiveManeuverModules:
						return "Evasive modules";

					case ModuleGroupsEnum.HarvesterModules:
						return "Harvester modules";

					case ModuleGroupsEnum.IndustrialTunings:
						return "Industrial tunings";

					case ModuleGroupsEnum.SignatureAmplifiers:
						return "Lightweight frames";

					case ModuleGroupsEnum.MagneticFieldStabilizers:
						return "Magnetic weapons";

					case ModuleGroupsEnum.MiningModules:
						return "Miner modules";

					case ModuleGroupsEnum.MissileGuidanceEnhancers:
						return "Missile launchers";

					case ModuleGroupsEnum.NexusModules:
						return "NEXUS modules";

					case ModuleGroupsEnum.MissileLaunchingControlSystems:
						return "Range extenders";

					case ModuleGroupsEnum.ArmorRepairers:
						return "Remote armor repairers";

					case ModuleGroupsEnum.RemoteSensorAmplifiers:
						return "Remote sensor amplifiers";

					case ModuleGroupsEnum.Stasis:
						return "SAP modules";

					case ModuleGroupsEnum.ScanResolutionAmplifiers:
						return "Sensor amplifiers";

					case ModuleGroupsEnum.ScanResolutionSuppressors:
						return "Sensor suppressors";

					case ModuleGroupsEnum.ShieldExtenders:
						return "Shield generators";

					case ModuleGroupsEnum.ShieldReinforcers:
						return "Shield hardeners";

					case ModuleGroupsEnum.SignatureDetectors:
						return "Signal detectors";

					case ModuleGroupsEnum.TargetTrackingMarkers:
						return "Signal markers";

					case ModuleGroupsEnum.GPStabilizers:
						return "Signal maskers";

					case ModuleGroupsEnum.WeaponTunings:
						return "Weapon tunings";

					case ModuleGroupsEnum.InterferenceModules:
						return "Interference Modules";

					case ModuleGroupsEnum.Armor:
						return "Armor";

					case ModuleGroupsEnum.Assault:
						return "Assault";

					case ModuleGroupsEnum.CriticalHit:
						return "Critical hit";

					case ModuleGroupsEnum.Evasive:
						return "Evasive";

					case ModuleGroupsEnum.EW:
						return "EW";

					case ModuleGroupsEnum.Farlock:
						return "Farlock";

					case ModuleGroupsEnum.FastExtractor:
						return "Fast extractor";

					case ModuleGroupsEnum.Industrial:
						return "Industrial";

					case ModuleGroupsEnum.LockBooster:
						return "Lock booster";

					case ModuleGroupsEnum.Recharger:
						return "Recharger";

					case ModuleGroupsEnum.Repairer:
						return "Repairer";

					case ModuleGroupsEnum.Shield:
						return "Shield";

					case ModuleGroupsEnum.Velocity:
						return "Velocity";

					case ModuleGroupsEnum.TargetMarkers:
						return "Target markers";

					// A member added to the enum without a case still shows, but as its identifier
					// written as is rather than a friendly label.
					default:
						return value.ToString();
				}
			// Null tells the binding there is no label for a value that is not the enum.
			return null;
		}

		/// <summary>
		/// Labels cannot be mapped back to enum values, so any TwoWay or OneWayToSource binding
		/// using this converter throws here.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
