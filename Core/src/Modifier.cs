/*
 * Holds one modifier record, made of the feature type and feature it targets, a numeric value, a
 * display unit and an activation state, and renders it as text. The three-argument constructor
 * sets only the type, the feature and the value. The unit, the activation state and the name keep
 * their defaults until a caller sets them. DisplayName falls back to the feature's enum name, and
 * ToString returns DisplayName, so an unnamed modifier prints as its feature. FormattedValue
 * chooses a format from Unit and formats Value with the current culture.
 */
using System;
using System.Globalization;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;
using Core.Resources;

namespace Core {
	public class Modifier : IModifier {
		private FeatureTypesEnum _modifiedFeatureType;
		/// <summary>
		/// It starts as true, so a modifier counts as visible unless IsVisible is explicitly set to
		/// false.
		/// </summary>
		private bool _isVisible = true;
		private FeaturesEnum _feature;
		private ModuleActivationTypesEnum _activationState;
		private double _value;
		private UnitsEnum _displayUnit;
		private string _displayName;

		public Modifier() {
		}

		public Modifier(FeatureTypesEnum modifiedFeatureType, FeaturesEnum feature, Double value) {
			ModifiedFeatureType = modifiedFeatureType;
			Feature = feature;
			Value = value;
		}

		public virtual bool IsVisible {
			get { return _isVisible; }
			set { _isVisible = value; }
		}

		public virtual string DisplayName {
			// A null name and an empty name both count as unset. For example, a modifier on
			// FeaturesEnum.Speed with no name shows "Speed".
			get { return string.IsNullOrEmpty(_displayName) ? _feature.ToString() : _displayName; }
			set { _displayName = value; }
		}

		public UnitsEnum Unit {
			get { return _displayUnit; }
			set { _displayUnit = value; }
		}

		public FeatureTypesEnum ModifiedFeatureType {
			get { return _modifiedFeatureType; }
			set { _modifiedFeatureType = value; }
		}

		public FeaturesEnum Feature {
			get { return _feature; }
			set { _feature = value; }
		}

		public Double Value {
			get { return _value; }
			set { _value = value; }
		}

		public string FormattedValue {
			get {
				string formatted = null;
				// Percent uses P0, which multiplies by 100 and rounds to a whole number, so 0.03
				// becomes 3 with a percent sign whose placement follows the culture. The named
				// units put a resource label after the raw number. Any unit not listed prints the
				// bare number, just as SimpleValue does.
				switch (_displayUnit) {
					case UnitsEnum.SimpleValue:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0}", Value);
						break;
					case UnitsEnum.Percent:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0:P0}", Value);
						break;
					case UnitsEnum.Energy:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_AP);
						break;
					case UnitsEnum.Angle:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_degree);
						break;
					case UnitsEnum.Power:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_hp);
						break;
					case UnitsEnum.Mass:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_kg);
						break;
					case UnitsEnum.Distance:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_meters);
						break;
					case UnitsEnum.Speed:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_speed);
						break;
					case UnitsEnum.Time:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_sec);
						break;
					case UnitsEnum.Points:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0} {1}", Value, Traduction.label_unit_points);
						break;
					default:
						formatted = string.Format(CultureInfo.CurrentCulture, "{0}", Value);
						break;
				}
				return formatted;
			}
		}

		public ModuleActivationTypesEnum ActivationState {
			get { return _activationState; }
			set { _activationState = value; }
		}

		public override string ToString() {
			return DisplayName;
		}
	}
}
