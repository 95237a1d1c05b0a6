/*
 * Builds agents, each with its own newly created set of extension objects, and exposes those
 * extensions split by group. CreateNew settles the name and instantiates every extension class
 * listed in GetExtensions. It hands both to the private constructor, which passes them on to
 * AgentBase. The group properties then query the base Extensions collection, filtering on Group
 * and ordering by Name each time they are enumerated. Six level properties remain as inert
 * obsolete members, and equality is left to AgentBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Base;
using Core.Contracts.Interfaces;
using Core.Extensions;
using Core.Resources;
using Res = Core.Resources.Traduction;

namespace Core
{
    /// <summary>
    /// Sealed, with only a private constructor, so no subclass or outside code can build an Agent
    /// except through CreateNew. Agent declares no fields, so all of its state is held by
    /// AgentBase.
    /// </summary>
    public sealed class Agent : AgentBase, IEquatable<Agent>
    {
        /// <summary>
        /// A null or empty name is replaced by the label_new_agent resource string. A
        /// whitespace-only name such as " " is not empty, so it is kept as given. Each call builds
        /// a fresh extension array, so two agents created here never start with the same extension
        /// instances.
        /// </summary>
        public static Agent CreateNew(string name)
        {
            return new Agent(string.IsNullOrEmpty(name) ? Res.label_new_agent : name,
                             GetExtensions());
        }

        /// <summary>
        /// Returns a new array on every call, each element built with its parameterless
        /// constructor, so changes to one agent's extensions cannot reach another agent through
        /// this list. Adding an extension class to agents means adding it here. A class left out
        /// appears neither in Extensions nor in any group property. The array order is the order
        /// handed to AgentBase, but the group properties re-sort by Name, so position here has no
        /// effect on their output.
        /// </summary>
        private static IEnumerable<IExtension> GetExtensions()
        {
            // Each entry is constructed on the spot, so the cost of building an agent grows with
            // this list and with whatever each extension's constructor does.
            return new IExtension[]
                       {
                           new AcceleratedArmorRepair(),
                           new AcceleratedReloading(),
                           new AcceleratedTargetLocking(),
                           new Accounting(),
                           new AccumulatorExpansion(),
                           new AdvancedBallistics(),
                           new AdvancedCorporationManagement(),
                           new AdvancedEfficientMassProduction(),
                           new AdvancedEfficientPrototypeProduction(),
                           new AdvancedExtensiveMassProduction(),
                           new AdvancedExtensiveReverseEngineering(),
                           new AdvancedFactoryCalibration(),
                           new AdvancedGeology(),
                           new AdvancedIntensiveHarvesting(),
                           new AdvancedIntensiveMining(),
                           new AdvancedIntensivePrototypeProduction(),
                           new AdvancedIntensiveReverseEngineering(),
                           new AdvancedKinematics(),
                           new AdvancedMagnetostatics(),
                           new AdvancedMarketing(),
                           new AdvancedOptics(),
                           new AdvancedPurchasing(),
                           new AdvancedRobotics(),
                           new AdvancedSquadManagement(),
                           new ArtifactScanning(),
                           new BasicBallistics(),
                           new BasicCorporationManagement(),
                           new BasicEfficientMassProduction(),
                           new BasicEfficientPrototypeProduction(),
                           new BasicExtensiveMassProduction(),
                           new BasicExtensivePrototypeProduction(),
                           new BasicExtensiveReverseEngineering(),
                           new BasicFactoryCalibration(),
                           new BasicGeochemistry(),
                           new BasicGeology(),
                           new BasicIntensiveHarvesting(),
                           new BasicIntensiveMining(),
                           new BasicIntensivePrototypeProduction(),
                           new BasicIntensiveReverseEngineering(),
                           new BasicKinematics(),
                           new BasicMagnetostatics(),
                           new BasicMarketing(),
                           new BasicOptics(),
                           new BasicParallelAssignments(),
                           new BasicPurchasing(),
                           new BasicRepairTechnologies(),
                           new BasicRobotics(),
                           new BasicSquadManagement(),
                           new CalibrationTemplateExtractionEfficiency(),
                           new ComplexJammingElectronics(),
                           new ComplexMechanics(),
                           new ComplexMissileLaunch(),
                           new ConvergentElectrostatics(),
                           new CriticalHit(),
                           new DataProcessing(),
                           new Demobilization(),
                           new Diplomacy(),
                           new EconomicIndustrialEngineering(),
                           new EconomicalArmorUsage(),
                           new EconomicalShieldUsage(),
                           new EconomicalWeaponUsage(),
                           new EfficientECMTechnology(),
                           new EfficientEnergyTransfer(),
                           new EfficientHarvesting(),
                           new EfficientMining(),
                           new EnergyManagement(),
                           new ExpandedInsuranceQuota(),
                           new ExpertCorporationManagement(),
                           new ExpertEfficientMassProduction(),
                           new ExpertEfficientPrototypeProduction(),
                           new ExpertExtensiveMassProduction(),
                           new ExpertExtensiveReverseEngineering(),
                           new ExpertFactoryCalibration(),
                           new ExpertIntensiveMining(),
                           new ExpertIntensivePrototypeProduction(),
                           new ExpertIntensiveReverseEngineering(),
                           new ExpertMarketing(),
                           new ExpertPurchasing(),
                           new ExtensiveAgriculture(),
                           new ExtensiveEpritonMining(),
                           new ExtensiveHDTExploitation(),
                           new ExtensiveHelioptrisHarvesting(),
                           new ExtensiveImentiumMining(),
                           new ExtensiveLiquizitMining(),
                           new ExtensiveMining(),
                           new ExtensiveNoralgisHarvesting(),
                           new ExtensiveStermonitMining(),
                           new ExtensiveTitanMining(),
                           new ExtensiveTriandlusHarvesting(),
                           new GeneralFiring(),
                           new HeadhunterBonus(),
                           new HighgradeRecycling(),
                           new ImprovedArmorRepair(),
                           new ImprovedEnergyDrain(),
                           new ImprovedEnergyNeutralization(),
                           new ImprovedFalloff(),
                           new ImprovedShieldTechnology(),
                           new IndustrialRobotControl(),
                           new IndustrialSpecialization(),
                           new IntensiveEpritonMining(),
                           new IntensiveHDTExploitation(),
                           new IntensiveImentiumMining(),
                           new IntensiveLiquizitMining(),
                           new IntensiveMassProduction(),
                           new IntensiveStermonitMining(),
                           new IntensiveTitanMining(),
                           new InterferenceModulation(),
                           new JammingElectronics(),
                           new LogisticsSpecialization(),
                           new LongDistanceElectronicWarfare(),
                           new LongRangeEngineering(),
                           new LongRangeTargeting(),
                           new LongtermInsurance(),
                           new Mechanics(),
                           new MissileGuidance(),
                           new MissileLaunch(),
                           new Navigation(),
                           new NexusAcceleratedTargetLocking(),
                           new NexusAccumulatorRecharge(),
                           new NexusArmorRepair(),
                           new NexusAssault(),
                           new NexusCriticalHit(),
                           new NexusDefense(),
                           new NexusElectronicWarfare(),
                           new NexusFastExtraction(),
                           new NexusHitEvasion(),
                           new NexusImprovedShieldTechnology(),
                           new NexusIndustrial(),
                           new NexusLongRangeTargeting(),
                           new NexusNavigation(),
                           new NuimqolRobotControl(),
                           new OptimizedArmorUsage(),
                           new OptimizedElectronicWarfare(),
                           new OptimizedEngineering(),
                           new OptimizedIndustrialEngineering(),
                           new OptimizedShieldUsage(),
                           new OptimizedSignalDetection(),
                           new OptimizedSignalMasking(),
                           new OptimizedWeaponUsage(),
                           new PelistalRobotControl(),
                           new PrecisionFiring(),
                           new ProgrammedMassProduction(),
                           new PropellantMixing(),
                           new Rapidfiring(),
                           new ReactorExpansion(),
                           new Recycling(),
                           new Refining(),
                           new RemoteArmorRepair(),
                           new RemoteSensorAmplification(),
                           new Research(),
                           new Seismics(),
                           new SensorConnection(),
                           new SensorSuppressing(),
                           new Sharpshooting(),
                           new SignalDetection(),
                           new SignalMasking(),
                           new SpecOpsRobotControl(),
                           new TacticsSpecialization(),
                           new TargetAnalysis(),
                           new Targeting(),
                           new TaxReduction(),
                           new ThelodicaRobotControl()
                       };
        }

        /// <summary>
        /// Passes the resolved name and extension sequence straight to AgentBase; nothing is
        /// validated or counted here.
        /// </summary>
        private Agent(string name, IEnumerable<IExtension> extensions)
            : base(name, extensions)
        {
        }

        /// <summary>
        /// The getter always reports 0 and the setter drops its value, so setting 5 and reading
        /// back still yields 0. The [Obsolete] attribute has no message and no error flag, so each
        /// use compiles with a warning rather than failing. The five properties that follow behave
        /// the same way.
        /// </summary>
        [Obsolete]
        public uint TacticsLevel
        {
            get { return 0; }
            set { }
        }

        [Obsolete]
        public uint MechatronicsLevel
        {
            get { return 0; }
            set { }
        }

        [Obsolete]
        public uint IndustryLevel
        {
            get { return 0; }
            set { }
        }

        [Obsolete]
        public uint ResearchLevel
        {
            get { return 0; }
            set { }
        }

        [Obsolete]
        public uint PoliticsLevel
        {
            get { return 0; }
            set { }
        }

        [Obsolete]
        public uint EconomicsLevel
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// Builds a deferred query over Extensions that keeps the Corporation group and sorts by
        /// Name. It runs afresh on every enumeration, so it reflects the collection and names as
        /// they are at that moment. Enumerating the result twice repeats both the filter and the
        /// sort. The nine properties below follow the same pattern for their own groups, and an
        /// extension whose group none of them names is reachable only through Extensions.
        /// </summary>
        public IEnumerable<IExtension> CorporationExtensions
        {
            get
            {
                // OrderBy is a stable sort, so two extensions with equal names keep the relative
                // order they have in Extensions.
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Corporation)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> ElectronicsExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Electronics)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> EngineeringExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Engineering)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> FinancesExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Finances)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> IndustryExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Industry)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> MineralExtractionExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.MineralExtraction)
                    .OrderBy(e => e.Name);
            }
        }

        /// <summary>
        /// Nexus-named classes such as NexusArmorRepair land here only if their Group is
        /// NexusManagement; the class name plays no part in the filter.
        /// </summary>
        public IEnumerable<IExtension> NexusManagementExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.NexusManagement)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> RelationsExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.Relations)
                    .OrderBy(e => e.Name);
            }
        }

        /// <summary>
        /// Which robot-control classes appear depends only on each one's Group value, not on the
        /// RobotControl in its class name.
        /// </summary>
        public IEnumerable<IExtension> RobotControlExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.RobotControl)
                    .OrderBy(e => e.Name);
            }
        }

        public IEnumerable<IExtension> WeaponUsageExtensions
        {
            get
            {
                return Extensions
                    .Where(e => e.Group == Contracts.Enums.ExtensionGroupsEnum.WeaponUsage)
                    .OrderBy(e => e.Name);
            }
        }

        #region IEquatable<Agent> Members

        /// <summary>
        /// Delegates to the AgentBase Equals overload that accepts an Agent argument. Agent adds
        /// nothing to the comparison, so two agents are equal exactly when AgentBase says so.
        /// </summary>
        public bool Equals(Agent other)
        {
            return base.Equals(other);
        }

        #endregion
    }
}
