using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Serialization;
using Core.Contracts.Enums;
using Core.Contracts.Interfaces;

namespace Core.Base
{
	/// <summary>
	/// Base for every fittable module. Name, size, tech level, groups and modifiers are fixed at
	/// construction; activity, conditions and loaded ammunition can change and raise change
	/// notifications.
	/// </summary>
	public abstract class ModuleBase : PropertyChangedBase, IModule, IEquatable<ModuleBase>
	{
		private readonly string _name;
		private readonly string _description;
		private readonly SizesEnum _size;
		private readonly TechnologyLevelsEnum _technologyLevel;
		private readonly IModifier[] _modifiers;
		private readonly ModuleGroupsEnum _group;
		private readonly ModuleMetaGroupsEnum _metaGroup;

		/// <summary>
		/// Features are kept lazy and are read through GetFeatures on every query, so each derived
		/// stat below sees whatever the features hold at the time of the call.
		/// </summary>
		private IEnumerable<LazyFeature> _lazyFeatures;
		private IEnumerable<ICondition<IExtension>> _conditions;
		private bool _isActive;
		private IAmmunition _loadedAmmunition;
		private ObservableCollection<IAmmunition> _usableAmmunitions;

		/// <summary>
		/// Each module class's name in the catalogue (modules.xml), by class name.
		/// </summary>
		private static readonly Dictionary<string, string> CatalogueNames =
			XDocument.Load(typeof(ModuleBase).Assembly.GetManifestResourceStream("Core.Items.Modules.modules.xml"))
				.Descendants("module").ToDictionary(m => m.Attribute("type").Value, m => m.Value);

		/// <summary>
		/// The parameterless constructor skips every check, takes the name its class's catalogue
		/// entry gives it and starts with no features; a derived module adds its own with Add.
		/// </summary>
		protected ModuleBase()
		{
			CatalogueNames.TryGetValue(GetType().Name, out _name);
			_lazyFeatures = new LazyFeature[0];
		}

		/// <summary>
		/// Adds a feature to this module; it is kept as a lazy feature of the same type and value.
		/// </summary>
		protected void Add(IFeature<object> feature)
		{
			_lazyFeatures = _lazyFeatures.Concat(new[] { new LazyFeature(feature.GetType(), feature.Value) }).ToArray();
		}

		/// <summary>
		/// 	Constructs a new <see cref="ModuleBase"/> instance.
		/// </summary>
		/// <param name="name">
		/// 	The name of this module.
		/// </param>
		/// <param name="description">
		/// 	The description of the module.
		/// </param>
		/// <param name="metaGroup">
		///		The meta group of the module. E.G:
		///		CPU Upgrade,
		///		Shield boost amplifier,
		///		Weapon upgrades etc.
		/// </param>
		/// <param name="group">
		/// 	The module group, E.G: Blaster.
		/// </param>
		/// <param name="technologyLevel">
		///		The technology level of the module, E.G: Prototype, Advanced etc.
		/// </param>
		/// <param name="size">
		///		The size of the module, See: <see cref="SizesEnum"/>.
		/// </param>
		/// <param name="features">
		///		A collection of the features of this module.
		///		Can be null.
		/// </param>
		/// <param name="conditions">
		/// 	A list of the conditions defined for this module, <see cref="ICondition{TExtension}"/>.
		/// </param>
		/// <param name="modifiers">
		/// 	The modifiers which this module has.
		/// </param>
		/// <exception cref="System.ArgumentNullException"/>
		/// <exception cref="System.ComponentModel.InvalidEnumArgumentException"/>
		protected ModuleBase(string name, string description, ModuleMetaGroupsEnum metaGroup, ModuleGroupsEnum group,
		                     TechnologyLevelsEnum technologyLevel, SizesEnum size, IEnumerable<LazyFeature> features,
		                     IEnumerable<ICondition<IExtension>> conditions, IModifier[] modifiers)
		{
			// An empty name is refused here as well as null, because equality and ToString both
			// depend on the name.
			if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
			if (technologyLevel == TechnologyLevelsEnum.Unknown)
				throw new InvalidEnumArgumentException("technologyLevel");
			// Each enum sentinel (Unknown or None) is refused, so a module built through this
			// constructor always has a real size, tech level, group and meta group.
			if (size == SizesEnum.None) throw new InvalidEnumArgumentException("size");
			if (group == ModuleGroupsEnum.Unknown) throw new InvalidEnumArgumentException("group");
			if (metaGroup == ModuleMetaGroupsEnum.Unknown) throw new InvalidEnumArgumentException("metaGroup");

			_name = name;
			_description = description;
			_metaGroup = metaGroup;
			_group = group;
			_technologyLevel = technologyLevel;
			_size = size;
			// Null features and modifiers are swapped for empty arrays, so Any() and enumeration
			// never meet null on this path. Conditions are stored as given and may stay null.
			_lazyFeatures = features ?? new LazyFeature[0];
			_modifiers = modifiers ?? new IModifier[0];

			_conditions = conditions;
		}

		/// <summary>
		///		Specifies whether this module has conditions.
		/// </summary>
		[XmlIgnore]
		public bool HasConditions
		{
			// Conditions may be null, so the check must come before Any(). An empty sequence
			// counts the same as no conditions.
			get { return _conditions != null && _conditions.Any(); }
		}

		/// <summary>
		/// 	Gets this module's conditions.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<ICondition<IExtension>> Conditions
		{
			get { return _conditions; }
			set
			{
				_conditions = value;
				NotifyPropertyChange(() => Conditions);
			}
		}

		/// <summary>
		/// 	Gets the features of this module.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<IFeature<object>> Features
		{
			get { return GetFeatures(); }
		}

		/// <summary>
		///		Specifies whether this module has features.
		/// </summary>
		[XmlIgnore]
		public bool HasFeatures
		{
			get { return _lazyFeatures.Any(); }
		}

		/// <summary>
		/// 	Gets the modifiers of this module.
		/// </summary>
		[XmlIgnore]
		public IEnumerable<IModifier> Modifiers
		{
			get { return _modifiers; }
		}

		/// <summary>
		///		Specifies whether this module has visible modifiers
		///		such as cooldown increase and capacitor usage.
		/// </summary>
		[XmlIgnore]
		public bool HasVisibleModifiers
		{
			get
			{
				// Modifiers is never null after the full constructor, but this check also covers
				// instances made without arguments.
				if (Modifiers != null)
					return Modifiers.Where(m => m.IsVisible).Any();

				return false;
			}
		}

		/// <summary>
		/// 	Gets the name of this module.
		/// </summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// 	Gets the description of this module.
		/// </summary>
		public string Description
		{
			get { return _description; }
		}

		/// <summary>
		/// 	Gets the size of this module.
		/// </summary>
		public SizesEnum Size
		{
			get { return _size; }
		}

		/// <summary>
		/// 	Gets the activation type of this module, <see cref="ModuleActivationTypesEnum"/>.
		/// </summary>
		public abstract ModuleActivationTypesEnum ActivationType { get; }

		/// <summary>
		/// 	Gets the slot group of this module.
		/// </summary>
		public abstract SlotGroupsEnum SlotGroup { get; }

		/// <summary>
		/// 	Gets the slot type of this module, <see cref="SlotTypesEnum"/>.
		/// </summary>
		public abstract SlotTypesEnum SlotType { get; }

		/// <summary>
		/// 	Gets the technology level of this module.
		/// </summary>
		public TechnologyLevelsEnum TechnologyLevel
		{
			get { return _technologyLevel; }
		}

		/// <summary>
		/// 	Determines if this module is active.
		/// </summary>
		public virtual bool IsActive
		{
			get { return _isActive; }
			set
			{
				_isActive = value;
				NotifyPropertyChange(() => IsActive);
			}
		}

		/// <summary>
		/// 	Gets the group of this module.
		/// </summary>
		public virtual ModuleGroupsEnum Group
		{
			get { return _group; }
		}

		/// <summary>
		/// 	Gets the meta group of the module.
		/// </summary>
		public virtual ModuleMetaGroupsEnum MetaGroup
		{
			get { return _metaGroup; }
		}

		/// <summary>
		///		Specifies whether this module can have ammunitions loaded.
		/// </summary>
		public bool CanHaveAmmunitions
		{
			// The HasAmmunition feature does two jobs: it marks the module as able to take
			// ammunition, and its Value holds the ammunition type.
			get { return GetFeatures(f => f.FeatureType == FeaturesEnum.HasAmmunition).Any(); }
		}

		/// <summary>
		///		Specifies whether this module has
		///		ammunitions loaded.
		/// </summary>
		public bool HasAmmunitionsLoaded
		{
			// NullAmmunition.Instance counts as empty, just like null, so either can be used to
			// unload the module.
			get { return _loadedAmmunition != null && _loadedAmmunition != NullAmmunition.Instance; }
		}

		/// <summary>
		///		Gets/sets the ammunitions loded in the module <see cref="IAmmunition"/>.
		/// </summary>
		public IAmmunition Ammunitions
		{
			get { return _loadedAmmunition; }
			set
			{
				_loadedAmmunition = value;
				// HasAmmunitionsLoaded is derived from this field, so both property names are
				// raised together to keep bindings in step.
				NotifyPropertyChange(() => HasAmmunitionsLoaded, () => Ammunitions);
			}
		}

		/// <summary>
		///		Gets/sets the usable ammunition by
		///		this module.
		/// </summary>
		public ObservableCollection<IAmmunition> UsableAmmunitions
		{
			get { return _usableAmmunitions; }
			set { _usableAmmunitions = value; }
		}

		/// <summary>
		///		If this module can be loaded with ammunitions,
		///		this function returns the type of ammunition
		///		which this module can be loaded with,
		///		otherwise it returns the type
		///		<see cref="AmmunitionTypesEnum.Unknown"/>.
		/// </summary>
		public AmmunitionTypesEnum UsableAmmunitionType
		{
			get
			{
				if (!CanHaveAmmunitions) return AmmunitionTypesEnum.Unknown;
				// The first matching feature wins. The cast needs Value to be a boxed
				// AmmunitionTypesEnum, or an int boxed to match the enum's type.
				return (AmmunitionTypesEnum) GetFeatures(f => f.FeatureType == FeaturesEnum.HasAmmunition).First().Value;
			}
		}

		/// <summary>
		///		Gets the CPU usage of this module, or
		///		null if this module doesn't consume CPU.
		/// </summary>
		public double? CpuUsage
		{
			get
			{
				// Each stat getter takes the first feature, in stored order, whose type is in its
				// list. If a module has two matching features, only the earlier one counts.
				var cpuFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.CpuCost) ||
					                 (f.FeatureType == FeaturesEnum.EffectBeamCpu) ||
					                 (f.FeatureType == FeaturesEnum.MissileLauncherOperationCpu) ||
					                 (f.FeatureType == FeaturesEnum.MiningLaserCpu) ||
					                 (f.FeatureType == FeaturesEnum.TurretWeaponCpu)).FirstOrDefault();

				if (cpuFeature == null) return null;
				// The modified value is used whenever IsModified is set, and the base value
				// otherwise. The unboxing cast needs a boxed double, since a boxed int or float
				// throws InvalidCastException.
				return cpuFeature.IsModified ? (double) cpuFeature.ModifiedValue : (double) cpuFeature.Value;
			}
		}

		/// <summary>
		///		Gets the powergrid (megawatts) usage of this
		///		module, or null if this module doesn't consume powergrid.
		/// </summary>
		public double? ReactorUsage
		{
			get
			{
				var powergridFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.PowerGridUsage) ||
									 (f.FeatureType == FeaturesEnum.ReactorPowerNeeded) ||
									 (f.FeatureType == FeaturesEnum.MiningLaserReactorOperationCost) ||
									 (f.FeatureType == FeaturesEnum.TurretReactorOperationCost) ||
									 (f.FeatureType == FeaturesEnum.MissileLauncherReactorOperationCost)).FirstOrDefault();

				if (powergridFeature == null) return null;
				return powergridFeature.IsModified ? (double)powergridFeature.ModifiedValue : (double)powergridFeature.Value;
			}
		}

		/// <summary>
		///		Gets the optiomal range of this
		///		module, or null if this module
		///		doesn't have an optimal range.
		/// </summary>
		public double? OptimalRange
		{
			get
			{
				var featureOptimalRange =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.OptimalDistance) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierBurstEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.ArmorRepairDistance) ||
					                 (f.FeatureType == FeaturesEnum.TurretRange) ||
					                 (f.FeatureType == FeaturesEnum.MissileLauncherRange) ||
					                 (f.FeatureType == FeaturesEnum.MiningLaserRange) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierBurstAdditionalRange) ||
					                 (f.FeatureType == FeaturesEnum.SalvagingLaserRange) ||
					                 (f.FeatureType == FeaturesEnum.JammerOptimalRange) ||
					                 (f.FeatureType == FeaturesEnum.JammerTrackingRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanResolutionEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanRadarStrengthEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanMagnetoStrengthEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanLadarStrengthEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanGravimetricStrengthEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostMaxTargetingRange) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairShieldRange) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairArmorRange) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairCapRange) ||
					                 (f.FeatureType == FeaturesEnum.TractorBeamMaxRange) ||
					                 (f.FeatureType == FeaturesEnum.MiningLaserMaxRange)).FirstOrDefault();

				if (featureOptimalRange == null) return null;
				return featureOptimalRange.IsModified
				       	? (double) featureOptimalRange.ModifiedValue
				       	: (double) featureOptimalRange.Value;
			}
		}

		/// <summary>
		///		Gets the falloff range of this
		///		module, or null if this module
		///		doesn't have a falloff range.
		/// </summary>
		public double? Falloff
		{
			get
			{
				// The range lists are exclusive to each property. A feature type listed here will
				// never feed OptimalRange, and the reverse also holds.
				var featureOptimalRange =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.Falloff) ||
					                 (f.FeatureType == FeaturesEnum.EcmEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.TargetPainterEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.StasisWebifierEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.TrackingDisruptorEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.SensorDampenerFalloff) ||
					                 (f.FeatureType == FeaturesEnum.WarpScrambleEffectRange) ||
					                 (f.FeatureType == FeaturesEnum.ShipScanRange) ||
					                 (f.FeatureType == FeaturesEnum.SurveyScanRange)).FirstOrDefault();

				if (featureOptimalRange == null) return null;
				return featureOptimalRange.IsModified
				       	? (double) featureOptimalRange.ModifiedValue
				       	: (double) featureOptimalRange.Value;
			}
		}

		/// <summary>
		///		Gets the capacitor usage of this
		///		module, or null if this module
		///		doesn't consume capacitor power.
		/// </summary>
		public double? AccumulatorUsage
		{
			get
			{
				var capacitorNeededFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.CapacitorNeed) ||
					                 (f.FeatureType == FeaturesEnum.ArmorRepairCapCostPerHp) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstCapCost) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierCapitalShipCapCost) ||
					                 (f.FeatureType == FeaturesEnum.PropulsionJammingDurationCapCost)).FirstOrDefault();

				if (capacitorNeededFeature == null) return null;
				return capacitorNeededFeature.IsModified ? 
					(double) capacitorNeededFeature.ModifiedValue : 
					(double) capacitorNeededFeature.Value;
			}
		}

		/// <summary>
		///		Gets the damage of this module per cycle
		///		or per thrust, or null if this
		///		module doesn't have any damage.
		/// </summary>
		public double? Damage
		{
			get
			{
				var damageFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.ArmorRepairRate) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierBurstRate) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostRate) ||
					                 (f.FeatureType == FeaturesEnum.ShipRepairRate) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairRate) ||
					                 (f.FeatureType == FeaturesEnum.SalvagingLaserRate)).FirstOrDefault();

				if (damageFeature == null) return null;
				return damageFeature.IsModified ? 
					(double) damageFeature.ModifiedValue : 
					(double) damageFeature.Value;
			}
		}

		/// <summary>
		///		Gets the cycle time of this module in seconds
		///		or null if this module doesn't have a cycle time.
		/// </summary>
		public double? CycleTime
		{
			get
			{
				// The same list appears again in AccumulatorUsagePerSecond. Both must be changed
				// together, or CycleTime and the drain rate will read different features.
				var damageFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.CycleTime) ||
					                 (f.FeatureType == FeaturesEnum.PulseDuration) ||
					                 (f.FeatureType == FeaturesEnum.ReloadTime) ||
					                 (f.FeatureType == FeaturesEnum.CycleTimeAfterAmmunition) ||
					                 (f.FeatureType == FeaturesEnum.MissileLaucherDamageDuration) ||
					                 (f.FeatureType == FeaturesEnum.ArmorRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.TrackingSpeed) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstCycleTime) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierBurstDelay) ||
					                 (f.FeatureType == FeaturesEnum.CapitalCargoManagementSystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.CommandBurstCapitalCargoManagementSystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostAmplifierScanSpeed) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairCapRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileThermalMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileKineticMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileExplosiveMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileEMMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.BuoyancySystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.MicroJumpDisruptorEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.ProbeLauncherNumberOfProbesActive) ||
					                 (f.FeatureType == FeaturesEnum.AgilityBonus) ||
					                 (f.FeatureType == FeaturesEnum.CargoscanModuleDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShipRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.SalvagingLaserDuration) ||
					                 (f.FeatureType == FeaturesEnum.EcmEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.TargetPainterEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.StasisWebifierEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.TrackingDisruptorEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorDampenerDuration) ||
					                 (f.FeatureType == FeaturesEnum.WarpScrambleEffectDuration)).FirstOrDefault();

				if (damageFeature == null) return null;
				return damageFeature.IsModified ? 
					(double) damageFeature.ModifiedValue : 
					(double) damageFeature.Value;
			}
		}

		/// <summary>
		///		If this module is active (running)
		///		it returns the total amount of GigaJoules
		///		drained from the capacitor in a second.
		///		Othewise, if inactive, it returns null.
		/// </summary>
		public double? AccumulatorUsagePerSecond
		{
			get
			{
				// The drain rate is only reported while the module is active. It is also null when
				// no cycle time or no capacitor cost can be found.
				if (!IsActive) return null;
				var cycleTimeFeature =
					GetFeatures(f => (f.FeatureType == FeaturesEnum.CycleTime) ||
					                 (f.FeatureType == FeaturesEnum.PulseDuration) ||
					                 (f.FeatureType == FeaturesEnum.ReloadTime) ||
					                 (f.FeatureType == FeaturesEnum.CycleTimeAfterAmmunition) ||
					                 (f.FeatureType == FeaturesEnum.MissileLaucherDamageDuration) ||
					                 (f.FeatureType == FeaturesEnum.ArmorRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.TrackingSpeed) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstCycleTime) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierBurstDelay) ||
					                 (f.FeatureType == FeaturesEnum.CapitalCargoManagementSystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.CommandBurstCapitalCargoManagementSystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostAmplifierScanSpeed) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.RemoteRepairCapRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileThermalMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileKineticMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileExplosiveMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.DamageProfileEMMaxDamage) ||
					                 (f.FeatureType == FeaturesEnum.BuoyancySystemDuration) ||
					                 (f.FeatureType == FeaturesEnum.MicroJumpDisruptorEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.ProbeLauncherNumberOfProbesActive) ||
					                 (f.FeatureType == FeaturesEnum.AgilityBonus) ||
					                 (f.FeatureType == FeaturesEnum.CargoscanModuleDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorBoostScanDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostDuration) ||
					                 (f.FeatureType == FeaturesEnum.ShipRepairDuration) ||
					                 (f.FeatureType == FeaturesEnum.SalvagingLaserDuration) ||
					                 (f.FeatureType == FeaturesEnum.EcmEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.TargetPainterEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.StasisWebifierEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.TrackingDisruptorEffectDuration) ||
					                 (f.FeatureType == FeaturesEnum.SensorDampenerDuration) ||
					                 (f.FeatureType == FeaturesEnum.WarpScrambleEffectDuration)).FirstOrDefault();

				if (cycleTimeFeature == null) return null;
				var capcitorNeededFeature = 
					GetFeatures(f => (f.FeatureType == FeaturesEnum.CapacitorNeed) ||
					                 (f.FeatureType == FeaturesEnum.ArmorRepairCapCostPerHp) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierAmplifyBurstCapCost) ||
					                 (f.FeatureType == FeaturesEnum.ShieldBoostAmplifierCapitalShipCapCost) ||
					                 (f.FeatureType == FeaturesEnum.PropulsionJammingDurationCapCost)).FirstOrDefault();

				if (capcitorNeededFeature == null) return null;

				// Drain per second is the capacitor cost divided by the cycle time. For example, a
				// cost of 30 over a 4 s cycle gives 7.5. A cycle time of 0 gives Infinity or NaN,
				// because floating-point division does not throw.
				double calc = (capcitorNeededFeature.IsModified ? (double) capcitorNeededFeature.ModifiedValue : (double) capcitorNeededFeature.Value) /
							  (cycleTimeFeature.IsModified ? (double) cycleTimeFeature.ModifiedValue : (double) cycleTimeFeature.Value);
				// The result is rounded to 2 decimals with midpoints going away from zero, so for
				// example 1.005 becomes 1.01, provided that value is exactly representable.
				return Math.Round(calc, 2, MidpointRounding.AwayFromZero);
			}
		}

		/// <summary>
		/// 	Determines whether the specified module is equal to this module.
		/// </summary>
		public bool Equals(ModuleBase other)
		{
			if (ReferenceEquals(null, other)) return false;
			// Two modules are equal when they have the same name, whatever their concrete type.
			// Comparing this way with the Equals(IModule) overload gives the same result.
			return ReferenceEquals(this, other) || Equals(other._name, _name);
		}

		/// <summary>
		/// 	This member overrides Object.Equals(Object).
		/// </summary>
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// This only matches when the runtime type is exactly ModuleBase. ModuleBase is
			// abstract, so every instance is a subclass and this overload returns false for any
			// object other than this one.
			return obj.GetType() == typeof (ModuleBase) && Equals((ModuleBase) obj);
		}

		/// <summary>
		/// 	This member overrides Object.GetHashCode().
		/// </summary>
		public override int GetHashCode()
		{
			// ReSharper disable BaseObjectGetHashCodeCallInGetHashCode
			return base.GetHashCode();
			// ReSharper restore BaseObjectGetHashCodeCallInGetHashCode
		}

		/// <summary>
		/// 	Creates a copy of this object.
		/// </summary>
		/// <returns>An object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The copy comes from the parameterless constructor, so it has its class's catalogue
			// name and none of the source's features, modifiers, conditions or ammunition. Each
			// concrete type needs a public parameterless constructor.
			return Activator.CreateInstance(GetType());
		}

		/// <summary>
		/// 	Determines whether the specified module is equal to this module.
		/// </summary>
		public bool Equals(IModule other)
		{
			if (ReferenceEquals(null, other)) return false;
			// Name comparison uses string equality, which is ordinal and case-sensitive.
			return ReferenceEquals(this, other) || Equals(other.Name, _name);
		}

		/// <summary>
		/// 	Returns an System.String that represents the System.Object.
		/// </summary>
		/// <returns>An System.String that represents the System.Object.</returns>
		public override string ToString()
		{
			return _name;
		}

		/// <summary>
		/// This is a lazy iterator, so the predicate runs again on each enumeration. A null
		/// predicate yields every feature. The Feature getter is called once for the check and
		/// again for the yield.
		/// </summary>
		private IEnumerable<IFeature<object>> GetFeatures(Predicate<IFeature<object>> predicate = null)
		{
			using (IEnumerator<LazyFeature> enu = _lazyFeatures.GetEnumerator())
			{
				while (enu.MoveNext())
				{
					if (predicate == null)
					{
						yield return enu.Current.Feature;
					}
					else if (predicate(enu.Current.Feature))
					{
						yield return enu.Current.Feature;
					}
				}
			}
		}
	}
}
