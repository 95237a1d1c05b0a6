namespace Core.Resources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis exécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Traduction {
        static global::System.Resources.ResourceManager resourceMan;
        
        static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Traduction() {
        }
        
        /// <summary>
        ///   Retourne l'instance de ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Core.Resources.Traduction", typeof(Traduction).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour tous
        ///   les accès de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string attributes_economics {
            get {
                return ResourceManager.GetString("attributes_economics", resourceCulture);
            }
        }
        
        public static string attributes_industry {
            get {
                return ResourceManager.GetString("attributes_industry", resourceCulture);
            }
        }

        public static string attributes_mechatronics {
            get {
                return ResourceManager.GetString("attributes_mechatronics", resourceCulture);
            }
        }
        
        public static string attributes_not_defined {
            get {
                return ResourceManager.GetString("attributes_not_defined", resourceCulture);
            }
        }
        
        public static string attributes_politics {
            get {
                return ResourceManager.GetString("attributes_politics", resourceCulture);
            }
        }
        
        public static string attributes_research {
            get {
                return ResourceManager.GetString("attributes_research", resourceCulture);
            }
        }
        
        public static string attributes_tactics {
            get {
                return ResourceManager.GetString("attributes_tactics", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_chemoactive {
            get {
                return ResourceManager.GetString("desc_ammo_slug_chemoactive", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_composite {
            get {
                return ResourceManager.GetString("desc_ammo_slug_composite", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_incendiary {
            get {
                return ResourceManager.GetString("desc_ammo_slug_incendiary", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_liquidecore {
            get {
                return ResourceManager.GetString("desc_ammo_slug_liquidecore", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_magnedart {
            get {
                return ResourceManager.GetString("desc_ammo_slug_magnedart", resourceCulture);
            }
        }
        
        public static string desc_ammo_slug_udc {
            get {
                return ResourceManager.GetString("desc_ammo_slug_udc", resourceCulture);
            }
        }
        
        public static string desc_arbalest {
            get {
                return ResourceManager.GetString("desc_arbalest", resourceCulture);
            }
        }
        
        public static string desc_argano {
            get {
                return ResourceManager.GetString("desc_argano", resourceCulture);
            }
        }
        
        public static string desc_arkhe {
            get {
                return ResourceManager.GetString("desc_arkhe", resourceCulture);
            }
        }
        
        public static string desc_artemis {
            get {
                return ResourceManager.GetString("desc_artemis", resourceCulture);
            }
        }
        
        public static string desc_baphomet {
            get {
                return ResourceManager.GetString("desc_baphomet", resourceCulture);
            }
        }
        
        public static string desc_cameleon {
            get {
                return ResourceManager.GetString("desc_cameleon", resourceCulture);
            }
        }
        
        public static string desc_castel {
            get {
                return ResourceManager.GetString("desc_castel", resourceCulture);
            }
        }
        
        public static string desc_gargoyle {
            get {
                return ResourceManager.GetString("desc_gargoyle", resourceCulture);
            }
        }
        
        public static string desc_gropho {
            get {
                return ResourceManager.GetString("desc_gropho", resourceCulture);
            }
        }
        
        public static string desc_ictus {
            get {
                return ResourceManager.GetString("desc_ictus", resourceCulture);
            }
        }
        
        public static string desc_intakt {
            get {
                return ResourceManager.GetString("desc_intakt", resourceCulture);
            }
        }
        
        public static string desc_kain {
            get {
                return ResourceManager.GetString("desc_kain", resourceCulture);
            }
        }
        
        public static string desc_laird {
            get {
                return ResourceManager.GetString("desc_laird", resourceCulture);
            }
        }
        
        public static string desc_lithus {
            get {
                return ResourceManager.GetString("desc_lithus", resourceCulture);
            }
        }
        
        public static string desc_mesmer {
            get {
                return ResourceManager.GetString("desc_mesmer", resourceCulture);
            }
        }
        
        public static string desc_prometheus {
            get {
                return ResourceManager.GetString("desc_prometheus", resourceCulture);
            }
        }
        
        public static string desc_riveler {
            get {
                return ResourceManager.GetString("desc_riveler", resourceCulture);
            }
        }
        
        public static string desc_sequer {
            get {
                return ResourceManager.GetString("desc_sequer", resourceCulture);
            }
        }
        
        public static string desc_seth {
            get {
                return ResourceManager.GetString("desc_seth", resourceCulture);
            }
        }
        
        public static string desc_symbiont {
            get {
                return ResourceManager.GetString("desc_symbiont", resourceCulture);
            }
        }
        
        public static string desc_termis {
            get {
                return ResourceManager.GetString("desc_termis", resourceCulture);
            }
        }
        
        public static string desc_troiar {
            get {
                return ResourceManager.GetString("desc_troiar", resourceCulture);
            }
        }
        
        public static string desc_tyrannos {
            get {
                return ResourceManager.GetString("desc_tyrannos", resourceCulture);
            }
        }
        
        public static string desc_vagabond {
            get {
                return ResourceManager.GetString("desc_vagabond", resourceCulture);
            }
        }
        
        public static string desc_waspish {
            get {
                return ResourceManager.GetString("desc_waspish", resourceCulture);
            }
        }
        
        public static string desc_yagel {
            get {
                return ResourceManager.GetString("desc_yagel", resourceCulture);
            }
        }
        
        public static string desc_zenith {
            get {
                return ResourceManager.GetString("desc_zenith", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_armor_repair {
            get {
                return ResourceManager.GetString("extensions_accelerated_armor_repair", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_armor_repair_description {
            get {
                return ResourceManager.GetString("extensions_accelerated_armor_repair_description", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_reloading {
            get {
                return ResourceManager.GetString("extensions_accelerated_reloading", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_reloading_description {
            get {
                return ResourceManager.GetString("extensions_accelerated_reloading_description", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_target_locking {
            get {
                return ResourceManager.GetString("extensions_accelerated_target_locking", resourceCulture);
            }
        }
        
        public static string extensions_accelerated_target_locking_description {
            get {
                return ResourceManager.GetString("extensions_accelerated_target_locking_description", resourceCulture);
            }
        }
        
        public static string extensions_accounting {
            get {
                return ResourceManager.GetString("extensions_accounting", resourceCulture);
            }
        }
        
        public static string extensions_accounting_description {
            get {
                return ResourceManager.GetString("extensions_accounting_description", resourceCulture);
            }
        }
        
        public static string extensions_accumulator_expansion {
            get {
                return ResourceManager.GetString("extensions_accumulator_expansion", resourceCulture);
            }
        }
        
        public static string extensions_accumulator_expansion_description {
            get {
                return ResourceManager.GetString("extensions_accumulator_expansion_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_ballistics {
            get {
                return ResourceManager.GetString("extensions_advanced_ballistics", resourceCulture);
            }
        }
        
        public static string extensions_advanced_ballistics_description {
            get {
                return ResourceManager.GetString("extensions_advanced_ballistics_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_corporation_management {
            get {
                return ResourceManager.GetString("extensions_advanced_corporation_management", resourceCulture);
            }
        }
        
        public static string extensions_advanced_corporation_management_description {
            get {
                return ResourceManager.GetString("extensions_advanced_corporation_management_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_efficient_mass_production {
            get {
                return ResourceManager.GetString("extensions_advanced_efficient_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_advanced_efficient_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_advanced_efficient_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_efficient_prototype_production {
            get {
                return ResourceManager.GetString("extensions_advanced_efficient_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_advanced_efficient_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_advanced_efficient_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_extensive_mass_production {
            get {
                return ResourceManager.GetString("extensions_advanced_extensive_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_advanced_extensive_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_advanced_extensive_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_extensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_advanced_extensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_advanced_extensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_advanced_extensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_factory_calibration {
            get {
                return ResourceManager.GetString("extensions_advanced_factory_calibration", resourceCulture);
            }
        }
        
        public static string extensions_advanced_factory_calibration_description {
            get {
                return ResourceManager.GetString("extensions_advanced_factory_calibration_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_geology {
            get {
                return ResourceManager.GetString("extensions_advanced_geology", resourceCulture);
            }
        }
        
        public static string extensions_advanced_geology_description {
            get {
                return ResourceManager.GetString("extensions_advanced_geology_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_harvesting {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_mining {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_mining", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_mining_description {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_prototype_production {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_advanced_intensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_advanced_intensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_kinematics {
            get {
                return ResourceManager.GetString("extensions_advanced_kinematics", resourceCulture);
            }
        }
        
        public static string extensions_advanced_kinematics_description {
            get {
                return ResourceManager.GetString("extensions_advanced_kinematics_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_magnetostatics {
            get {
                return ResourceManager.GetString("extensions_advanced_magnetostatics", resourceCulture);
            }
        }
        
        public static string extensions_advanced_magnetostatics_description {
            get {
                return ResourceManager.GetString("extensions_advanced_magnetostatics_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_marketing {
            get {
                return ResourceManager.GetString("extensions_advanced_marketing", resourceCulture);
            }
        }
        
        public static string extensions_advanced_marketing_description {
            get {
                return ResourceManager.GetString("extensions_advanced_marketing_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_optics {
            get {
                return ResourceManager.GetString("extensions_advanced_optics", resourceCulture);
            }
        }
        
        public static string extensions_advanced_optics_description {
            get {
                return ResourceManager.GetString("extensions_advanced_optics_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_purchasing {
            get {
                return ResourceManager.GetString("extensions_advanced_purchasing", resourceCulture);
            }
        }
        
        public static string extensions_advanced_purchasing_description {
            get {
                return ResourceManager.GetString("extensions_advanced_purchasing_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_robotics {
            get {
                return ResourceManager.GetString("extensions_advanced_robotics", resourceCulture);
            }
        }
        
        public static string extensions_advanced_robotics_description {
            get {
                return ResourceManager.GetString("extensions_advanced_robotics_description", resourceCulture);
            }
        }
        
        public static string extensions_advanced_squad_management {
            get {
                return ResourceManager.GetString("extensions_advanced_squad_management", resourceCulture);
            }
        }
        
        public static string extensions_advanced_squad_management_description {
            get {
                return ResourceManager.GetString("extensions_advanced_squad_management_description", resourceCulture);
            }
        }
        
        public static string extensions_artifact_scanning {
            get {
                return ResourceManager.GetString("extensions_artifact_scanning", resourceCulture);
            }
        }
        
        public static string extensions_artifact_scanning_description {
            get {
                return ResourceManager.GetString("extensions_artifact_scanning_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_ballistics {
            get {
                return ResourceManager.GetString("extensions_basic_ballistics", resourceCulture);
            }
        }
        
        public static string extensions_basic_ballistics_description {
            get {
                return ResourceManager.GetString("extensions_basic_ballistics_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_corporation_management {
            get {
                return ResourceManager.GetString("extensions_basic_corporation_management", resourceCulture);
            }
        }
        
        public static string extensions_basic_corporation_management_description {
            get {
                return ResourceManager.GetString("extensions_basic_corporation_management_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_efficient_mass_production {
            get {
                return ResourceManager.GetString("extensions_basic_efficient_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_basic_efficient_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_basic_efficient_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_efficient_prototype_production {
            get {
                return ResourceManager.GetString("extensions_basic_efficient_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_basic_efficient_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_basic_efficient_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_mass_production {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_prototype_production {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_basic_extensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_basic_extensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_factory_calibration {
            get {
                return ResourceManager.GetString("extensions_basic_factory_calibration", resourceCulture);
            }
        }
        
        public static string extensions_basic_factory_calibration_description {
            get {
                return ResourceManager.GetString("extensions_basic_factory_calibration_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_geochemistry {
            get {
                return ResourceManager.GetString("extensions_basic_geochemistry", resourceCulture);
            }
        }
        
        public static string extensions_basic_geochemistry_description {
            get {
                return ResourceManager.GetString("extensions_basic_geochemistry_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_geology {
            get {
                return ResourceManager.GetString("extensions_basic_geology", resourceCulture);
            }
        }
        
        public static string extensions_basic_geology_description {
            get {
                return ResourceManager.GetString("extensions_basic_geology_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_harvesting {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_mining {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_mining", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_mining_description {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_prototype_production {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_basic_intensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_basic_intensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_kinematics {
            get {
                return ResourceManager.GetString("extensions_basic_kinematics", resourceCulture);
            }
        }
        
        public static string extensions_basic_kinematics_description {
            get {
                return ResourceManager.GetString("extensions_basic_kinematics_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_magnetostatics {
            get {
                return ResourceManager.GetString("extensions_basic_magnetostatics", resourceCulture);
            }
        }
        
        public static string extensions_basic_magnetostatics_description {
            get {
                return ResourceManager.GetString("extensions_basic_magnetostatics_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_marketing {
            get {
                return ResourceManager.GetString("extensions_basic_marketing", resourceCulture);
            }
        }
        
        public static string extensions_basic_marketing_description {
            get {
                return ResourceManager.GetString("extensions_basic_marketing_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_optics {
            get {
                return ResourceManager.GetString("extensions_basic_optics", resourceCulture);
            }
        }
        
        public static string extensions_basic_optics_description {
            get {
                return ResourceManager.GetString("extensions_basic_optics_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_parallel_assignments {
            get {
                return ResourceManager.GetString("extensions_basic_parallel_assignments", resourceCulture);
            }
        }
        
        public static string extensions_basic_parallel_assignments_description {
            get {
                return ResourceManager.GetString("extensions_basic_parallel_assignments_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_purchasing {
            get {
                return ResourceManager.GetString("extensions_basic_purchasing", resourceCulture);
            }
        }
        
        public static string extensions_basic_purchasing_description {
            get {
                return ResourceManager.GetString("extensions_basic_purchasing_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_repair_technologies {
            get {
                return ResourceManager.GetString("extensions_basic_repair_technologies", resourceCulture);
            }
        }
        
        public static string extensions_basic_repair_technologies_description {
            get {
                return ResourceManager.GetString("extensions_basic_repair_technologies_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_robotics {
            get {
                return ResourceManager.GetString("extensions_basic_robotics", resourceCulture);
            }
        }
        
        public static string extensions_basic_robotics_description {
            get {
                return ResourceManager.GetString("extensions_basic_robotics_description", resourceCulture);
            }
        }
        
        public static string extensions_basic_squad_management {
            get {
                return ResourceManager.GetString("extensions_basic_squad_management", resourceCulture);
            }
        }
        
        public static string extensions_basic_squad_management_description {
            get {
                return ResourceManager.GetString("extensions_basic_squad_management_description", resourceCulture);
            }
        }
        
        public static string extensions_calibration_template_extraction_efficiency {
            get {
                return ResourceManager.GetString("extensions_calibration_template_extraction_efficiency", resourceCulture);
            }
        }
        
        public static string extensions_calibration_template_extraction_efficiency_description {
            get {
                return ResourceManager.GetString("extensions_calibration_template_extraction_efficiency_description", resourceCulture);
            }
        }
        
        public static string extensions_complex_jamming_electronics {
            get {
                return ResourceManager.GetString("extensions_complex_jamming_electronics", resourceCulture);
            }
        }
        
        public static string extensions_complex_jamming_electronics_description {
            get {
                return ResourceManager.GetString("extensions_complex_jamming_electronics_description", resourceCulture);
            }
        }
        
        public static string extensions_complex_mechanics {
            get {
                return ResourceManager.GetString("extensions_complex_mechanics", resourceCulture);
            }
        }
        
        public static string extensions_complex_mechanics_description {
            get {
                return ResourceManager.GetString("extensions_complex_mechanics_description", resourceCulture);
            }
        }
        
        public static string extensions_complex_missile_launch {
            get {
                return ResourceManager.GetString("extensions_complex_missile_launch", resourceCulture);
            }
        }
        
        public static string extensions_complex_missile_launch_description {
            get {
                return ResourceManager.GetString("extensions_complex_missile_launch_description", resourceCulture);
            }
        }
        
        public static string extensions_convergent_electrostatics {
            get {
                return ResourceManager.GetString("extensions_convergent_electrostatics", resourceCulture);
            }
        }
        
        public static string extensions_convergent_electrostatics_description {
            get {
                return ResourceManager.GetString("extensions_convergent_electrostatics_description", resourceCulture);
            }
        }
        
        public static string extensions_critical_hit {
            get {
                return ResourceManager.GetString("extensions_critical_hit", resourceCulture);
            }
        }
        
        public static string extensions_critical_hit_description {
            get {
                return ResourceManager.GetString("extensions_critical_hit_description", resourceCulture);
            }
        }
        
        public static string extensions_data_processing {
            get {
                return ResourceManager.GetString("extensions_data_processing", resourceCulture);
            }
        }
        
        public static string extensions_data_processing_description {
            get {
                return ResourceManager.GetString("extensions_data_processing_description", resourceCulture);
            }
        }
        
        public static string extensions_demobilization {
            get {
                return ResourceManager.GetString("extensions_demobilization", resourceCulture);
            }
        }
        
        public static string extensions_demobilization_description {
            get {
                return ResourceManager.GetString("extensions_demobilization_description", resourceCulture);
            }
        }
        
        public static string extensions_diplomacy {
            get {
                return ResourceManager.GetString("extensions_diplomacy", resourceCulture);
            }
        }
        
        public static string extensions_diplomacy_description {
            get {
                return ResourceManager.GetString("extensions_diplomacy_description", resourceCulture);
            }
        }
        
        public static string extensions_economic_industrial_engineering {
            get {
                return ResourceManager.GetString("extensions_economic_industrial_engineering", resourceCulture);
            }
        }
        
        public static string extensions_economic_industrial_engineering_description {
            get {
                return ResourceManager.GetString("extensions_economic_industrial_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_economical_armor_usage {
            get {
                return ResourceManager.GetString("extensions_economical_armor_usage", resourceCulture);
            }
        }
        
        public static string extensions_economical_armor_usage_description {
            get {
                return ResourceManager.GetString("extensions_economical_armor_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_economical_shield_usage {
            get {
                return ResourceManager.GetString("extensions_economical_shield_usage", resourceCulture);
            }
        }
        
        public static string extensions_economical_shield_usage_description {
            get {
                return ResourceManager.GetString("extensions_economical_shield_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_economical_weapon_usage {
            get {
                return ResourceManager.GetString("extensions_economical_weapon_usage", resourceCulture);
            }
        }
        
        public static string extensions_economical_weapon_usage_description {
            get {
                return ResourceManager.GetString("extensions_economical_weapon_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_efficient_ecm_technology {
            get {
                return ResourceManager.GetString("extensions_efficient_ecm_technology", resourceCulture);
            }
        }
        
        public static string extensions_efficient_ecm_technology_description {
            get {
                return ResourceManager.GetString("extensions_efficient_ecm_technology_description", resourceCulture);
            }
        }
        
        public static string extensions_efficient_energy_transfer {
            get {
                return ResourceManager.GetString("extensions_efficient_energy_transfer", resourceCulture);
            }
        }
        
        public static string extensions_efficient_energy_transfer_description {
            get {
                return ResourceManager.GetString("extensions_efficient_energy_transfer_description", resourceCulture);
            }
        }
        
        public static string extensions_efficient_harvesting {
            get {
                return ResourceManager.GetString("extensions_efficient_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_efficient_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_efficient_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_efficient_mining {
            get {
                return ResourceManager.GetString("extensions_efficient_mining", resourceCulture);
            }
        }
        
        public static string extensions_efficient_mining_description {
            get {
                return ResourceManager.GetString("extensions_efficient_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_energy_management {
            get {
                return ResourceManager.GetString("extensions_energy_management", resourceCulture);
            }
        }
        
        public static string extensions_energy_management_description {
            get {
                return ResourceManager.GetString("extensions_energy_management_description", resourceCulture);
            }
        }
        
        public static string extensions_expanded_insurance_quota {
            get {
                return ResourceManager.GetString("extensions_expanded_insurance_quota", resourceCulture);
            }
        }
        
        public static string extensions_expanded_insurance_quota_description {
            get {
                return ResourceManager.GetString("extensions_expanded_insurance_quota_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_corporation_management {
            get {
                return ResourceManager.GetString("extensions_expert_corporation_management", resourceCulture);
            }
        }
        
        public static string extensions_expert_corporation_management_description {
            get {
                return ResourceManager.GetString("extensions_expert_corporation_management_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_efficient_mass_production {
            get {
                return ResourceManager.GetString("extensions_expert_efficient_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_expert_efficient_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_expert_efficient_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_efficient_prototype_production {
            get {
                return ResourceManager.GetString("extensions_expert_efficient_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_expert_efficient_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_expert_efficient_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_extensive_mass_production {
            get {
                return ResourceManager.GetString("extensions_expert_extensive_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_expert_extensive_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_expert_extensive_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_extensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_expert_extensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_expert_extensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_expert_extensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_factory_calibration {
            get {
                return ResourceManager.GetString("extensions_expert_factory_calibration", resourceCulture);
            }
        }
        
        public static string extensions_expert_factory_calibration_description {
            get {
                return ResourceManager.GetString("extensions_expert_factory_calibration_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_mining {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_mining", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_mining_description {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_prototype_production {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_prototype_production", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_prototype_production_description {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_prototype_production_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_reverse_engineering {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_reverse_engineering", resourceCulture);
            }
        }
        
        public static string extensions_expert_intensive_reverse_engineering_description {
            get {
                return ResourceManager.GetString("extensions_expert_intensive_reverse_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_marketing {
            get {
                return ResourceManager.GetString("extensions_expert_marketing", resourceCulture);
            }
        }
        
        public static string extensions_expert_marketing_description {
            get {
                return ResourceManager.GetString("extensions_expert_marketing_description", resourceCulture);
            }
        }
        
        public static string extensions_expert_purchasing {
            get {
                return ResourceManager.GetString("extensions_expert_purchasing", resourceCulture);
            }
        }
        
        public static string extensions_expert_purchasing_description {
            get {
                return ResourceManager.GetString("extensions_expert_purchasing_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_agriculture {
            get {
                return ResourceManager.GetString("extensions_extensive_agriculture", resourceCulture);
            }
        }
        
        public static string extensions_extensive_agriculture_description {
            get {
                return ResourceManager.GetString("extensions_extensive_agriculture_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_epriton_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_epriton_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_epriton_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_epriton_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_hdt_exploitation {
            get {
                return ResourceManager.GetString("extensions_extensive_hdt_exploitation", resourceCulture);
            }
        }
        
        public static string extensions_extensive_hdt_exploitation_description {
            get {
                return ResourceManager.GetString("extensions_extensive_hdt_exploitation_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_helioptris_harvesting {
            get {
                return ResourceManager.GetString("extensions_extensive_helioptris_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_extensive_helioptris_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_extensive_helioptris_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_imentium_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_imentium_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_imentium_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_imentium_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_liquizit_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_liquizit_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_liquizit_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_liquizit_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_noralgis_harvesting {
            get {
                return ResourceManager.GetString("extensions_extensive_noralgis_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_extensive_noralgis_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_extensive_noralgis_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_stermonit_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_stermonit_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_stermonit_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_stermonit_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_titan_mining {
            get {
                return ResourceManager.GetString("extensions_extensive_titan_mining", resourceCulture);
            }
        }
        
        public static string extensions_extensive_titan_mining_description {
            get {
                return ResourceManager.GetString("extensions_extensive_titan_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_extensive_triandlus_harvesting {
            get {
                return ResourceManager.GetString("extensions_extensive_triandlus_harvesting", resourceCulture);
            }
        }
        
        public static string extensions_extensive_triandlus_harvesting_description {
            get {
                return ResourceManager.GetString("extensions_extensive_triandlus_harvesting_description", resourceCulture);
            }
        }
        
        public static string extensions_general_firing {
            get {
                return ResourceManager.GetString("extensions_general_firing", resourceCulture);
            }
        }
        
        public static string extensions_general_firing_description {
            get {
                return ResourceManager.GetString("extensions_general_firing_description", resourceCulture);
            }
        }
        
        public static string extensions_headhunter_bonus {
            get {
                return ResourceManager.GetString("extensions_headhunter_bonus", resourceCulture);
            }
        }
        
        public static string extensions_headhunter_bonus_description {
            get {
                return ResourceManager.GetString("extensions_headhunter_bonus_description", resourceCulture);
            }
        }
        
        public static string extensions_highgrade_recycling {
            get {
                return ResourceManager.GetString("extensions_highgrade_recycling", resourceCulture);
            }
        }
        
        public static string extensions_highgrade_recycling_description {
            get {
                return ResourceManager.GetString("extensions_highgrade_recycling_description", resourceCulture);
            }
        }
        
        public static string extensions_improved_armor_repair {
            get {
                return ResourceManager.GetString("extensions_improved_armor_repair", resourceCulture);
            }
        }
        
        public static string extensions_improved_armor_repair_description {
            get {
                return ResourceManager.GetString("extensions_improved_armor_repair_description", resourceCulture);
            }
        }
        
        public static string extensions_improved_energy_drain {
            get {
                return ResourceManager.GetString("extensions_improved_energy_drain", resourceCulture);
            }
        }
        
        public static string extensions_improved_energy_drain_description {
            get {
                return ResourceManager.GetString("extensions_improved_energy_drain_description", resourceCulture);
            }
        }
        
        public static string extensions_improved_energy_neutralization {
            get {
                return ResourceManager.GetString("extensions_improved_energy_neutralization", resourceCulture);
            }
        }
        
        public static string extensions_improved_energy_neutralization_description {
            get {
                return ResourceManager.GetString("extensions_improved_energy_neutralization_description", resourceCulture);
            }
        }
        
        public static string extensions_improved_falloff {
            get {
                return ResourceManager.GetString("extensions_improved_falloff", resourceCulture);
            }
        }
        
        public static string extensions_improved_falloff_description {
            get {
                return ResourceManager.GetString("extensions_improved_falloff_description", resourceCulture);
            }
        }
        
        public static string extensions_improved_shield_technology {
            get {
                return ResourceManager.GetString("extensions_improved_shield_technology", resourceCulture);
            }
        }
        
        public static string extensions_improved_shield_technology_description {
            get {
                return ResourceManager.GetString("extensions_improved_shield_technology_description", resourceCulture);
            }
        }
        
        public static string extensions_industrial_robot_control {
            get {
                return ResourceManager.GetString("extensions_industrial_robot_control", resourceCulture);
            }
        }
        
        public static string extensions_industrial_robot_control_description {
            get {
                return ResourceManager.GetString("extensions_industrial_robot_control_description", resourceCulture);
            }
        }
        
        public static string extensions_industrial_specialization {
            get {
                return ResourceManager.GetString("extensions_industrial_specialization", resourceCulture);
            }
        }
        
        public static string extensions_industrial_specialization_description {
            get {
                return ResourceManager.GetString("extensions_industrial_specialization_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_epriton_mining {
            get {
                return ResourceManager.GetString("extensions_intensive_epriton_mining", resourceCulture);
            }
        }
        
        public static string extensions_intensive_epriton_mining_description {
            get {
                return ResourceManager.GetString("extensions_intensive_epriton_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_hdt_exploitation {
            get {
                return ResourceManager.GetString("extensions_intensive_hdt_exploitation", resourceCulture);
            }
        }
        
        public static string extensions_intensive_hdt_exploitation_description {
            get {
                return ResourceManager.GetString("extensions_intensive_hdt_exploitation_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_imentium_mining {
            get {
                return ResourceManager.GetString("extensions_intensive_imentium_mining", resourceCulture);
            }
        }
        
        public static string extensions_intensive_imentium_mining_description {
            get {
                return ResourceManager.GetString("extensions_intensive_imentium_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_liquizit_mining {
            get {
                return ResourceManager.GetString("extensions_intensive_liquizit_mining", resourceCulture);
            }
        }
        
        public static string extensions_intensive_liquizit_mining_description {
            get {
                return ResourceManager.GetString("extensions_intensive_liquizit_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_mass_production {
            get {
                return ResourceManager.GetString("extensions_intensive_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_intensive_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_intensive_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_stermonit_mining {
            get {
                return ResourceManager.GetString("extensions_intensive_stermonit_mining", resourceCulture);
            }
        }
        
        public static string extensions_intensive_stermonit_mining_description {
            get {
                return ResourceManager.GetString("extensions_intensive_stermonit_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_intensive_titan_mining {
            get {
                return ResourceManager.GetString("extensions_intensive_titan_mining", resourceCulture);
            }
        }
        
        public static string extensions_intensive_titan_mining_description {
            get {
                return ResourceManager.GetString("extensions_intensive_titan_mining_description", resourceCulture);
            }
        }
        
        public static string extensions_interference_modulation {
            get {
                return ResourceManager.GetString("extensions_interference_modulation", resourceCulture);
            }
        }
        
        public static string extensions_interference_modulation_description {
            get {
                return ResourceManager.GetString("extensions_interference_modulation_description", resourceCulture);
            }
        }
        
        public static string extensions_jamming_electronics {
            get {
                return ResourceManager.GetString("extensions_jamming_electronics", resourceCulture);
            }
        }
        
        public static string extensions_jamming_electronics_description {
            get {
                return ResourceManager.GetString("extensions_jamming_electronics_description", resourceCulture);
            }
        }
        
        public static string extensions_logistics_specialization {
            get {
                return ResourceManager.GetString("extensions_logistics_specialization", resourceCulture);
            }
        }
        
        public static string extensions_logistics_specialization_description {
            get {
                return ResourceManager.GetString("extensions_logistics_specialization_description", resourceCulture);
            }
        }
        
        public static string extensions_long_distance_electronic_warfare {
            get {
                return ResourceManager.GetString("extensions_long_distance_electronic_warfare", resourceCulture);
            }
        }
        
        public static string extensions_long_distance_electronic_warfare_description {
            get {
                return ResourceManager.GetString("extensions_long_distance_electronic_warfare_description", resourceCulture);
            }
        }
        
        public static string extensions_long_range_engineering {
            get {
                return ResourceManager.GetString("extensions_long_range_engineering", resourceCulture);
            }
        }
        
        public static string extensions_long_range_engineering_description {
            get {
                return ResourceManager.GetString("extensions_long_range_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_long_range_targeting {
            get {
                return ResourceManager.GetString("extensions_long_range_targeting", resourceCulture);
            }
        }
        
        public static string extensions_long_range_targeting_description {
            get {
                return ResourceManager.GetString("extensions_long_range_targeting_description", resourceCulture);
            }
        }
        
        public static string extensions_longterm_insurance {
            get {
                return ResourceManager.GetString("extensions_longterm_insurance", resourceCulture);
            }
        }
        
        public static string extensions_longterm_insurance_description {
            get {
                return ResourceManager.GetString("extensions_longterm_insurance_description", resourceCulture);
            }
        }
        
        public static string extensions_mechanics {
            get {
                return ResourceManager.GetString("extensions_mechanics", resourceCulture);
            }
        }
        
        public static string extensions_mechanics_description {
            get {
                return ResourceManager.GetString("extensions_mechanics_description", resourceCulture);
            }
        }
        
        public static string extensions_missile_guidance {
            get {
                return ResourceManager.GetString("extensions_missile_guidance", resourceCulture);
            }
        }
        
        public static string extensions_missile_guidance_description {
            get {
                return ResourceManager.GetString("extensions_missile_guidance_description", resourceCulture);
            }
        }
        
        public static string extensions_missile_launch {
            get {
                return ResourceManager.GetString("extensions_missile_launch", resourceCulture);
            }
        }
        
        public static string extensions_missile_launch_description {
            get {
                return ResourceManager.GetString("extensions_missile_launch_description", resourceCulture);
            }
        }
        
        public static string extensions_navigation {
            get {
                return ResourceManager.GetString("extensions_navigation", resourceCulture);
            }
        }
        
        public static string extensions_navigation_description {
            get {
                return ResourceManager.GetString("extensions_navigation_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_accelerated_target_locking {
            get {
                return ResourceManager.GetString("extensions_nexus_accelerated_target_locking", resourceCulture);
            }
        }
        
        public static string extensions_nexus_accelerated_target_locking_description {
            get {
                return ResourceManager.GetString("extensions_nexus_accelerated_target_locking_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_accumulator_recharge {
            get {
                return ResourceManager.GetString("extensions_nexus_accumulator_recharge", resourceCulture);
            }
        }
        
        public static string extensions_nexus_accumulator_recharge_description {
            get {
                return ResourceManager.GetString("extensions_nexus_accumulator_recharge_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_armor_repair {
            get {
                return ResourceManager.GetString("extensions_nexus_armor_repair", resourceCulture);
            }
        }
        
        public static string extensions_nexus_armor_repair_description {
            get {
                return ResourceManager.GetString("extensions_nexus_armor_repair_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_assault {
            get {
                return ResourceManager.GetString("extensions_nexus_assault", resourceCulture);
            }
        }
        
        public static string extensions_nexus_assault_description {
            get {
                return ResourceManager.GetString("extensions_nexus_assault_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_critical_hit {
            get {
                return ResourceManager.GetString("extensions_nexus_critical_hit", resourceCulture);
            }
        }
        
        public static string extensions_nexus_critical_hit_description {
            get {
                return ResourceManager.GetString("extensions_nexus_critical_hit_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_defense {
            get {
                return ResourceManager.GetString("extensions_nexus_defense", resourceCulture);
            }
        }
        
        public static string extensions_nexus_defense_description {
            get {
                return ResourceManager.GetString("extensions_nexus_defense_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_electronic_warfare {
            get {
                return ResourceManager.GetString("extensions_nexus_electronic_warfare", resourceCulture);
            }
        }
        
        public static string extensions_nexus_electronic_warfare_description {
            get {
                return ResourceManager.GetString("extensions_nexus_electronic_warfare_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_fast_extraction {
            get {
                return ResourceManager.GetString("extensions_nexus_fast_extraction", resourceCulture);
            }
        }
        
        public static string extensions_nexus_fast_extraction_description {
            get {
                return ResourceManager.GetString("extensions_nexus_fast_extraction_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_hit_evasion {
            get {
                return ResourceManager.GetString("extensions_nexus_hit_evasion", resourceCulture);
            }
        }
        
        public static string extensions_nexus_hit_evasion_description {
            get {
                return ResourceManager.GetString("extensions_nexus_hit_evasion_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_improved_shield_technology {
            get {
                return ResourceManager.GetString("extensions_nexus_improved_shield_technology", resourceCulture);
            }
        }
        
        public static string extensions_nexus_improved_shield_technology_description {
            get {
                return ResourceManager.GetString("extensions_nexus_improved_shield_technology_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_industrial {
            get {
                return ResourceManager.GetString("extensions_nexus_industrial", resourceCulture);
            }
        }
        
        public static string extensions_nexus_industrial_description {
            get {
                return ResourceManager.GetString("extensions_nexus_industrial_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_long_range_targeting {
            get {
                return ResourceManager.GetString("extensions_nexus_long_range_targeting", resourceCulture);
            }
        }
        
        public static string extensions_nexus_long_range_targeting_description {
            get {
                return ResourceManager.GetString("extensions_nexus_long_range_targeting_description", resourceCulture);
            }
        }
        
        public static string extensions_nexus_navigation {
            get {
                return ResourceManager.GetString("extensions_nexus_navigation", resourceCulture);
            }
        }
        
        public static string extensions_nexus_navigation_description {
            get {
                return ResourceManager.GetString("extensions_nexus_navigation_description", resourceCulture);
            }
        }
        
        public static string extensions_nuimqol_robot_control {
            get {
                return ResourceManager.GetString("extensions_nuimqol_robot_control", resourceCulture);
            }
        }
        
        public static string extensions_nuimqol_robot_control_description {
            get {
                return ResourceManager.GetString("extensions_nuimqol_robot_control_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_armor_usage {
            get {
                return ResourceManager.GetString("extensions_optimized_armor_usage", resourceCulture);
            }
        }
        
        public static string extensions_optimized_armor_usage_description {
            get {
                return ResourceManager.GetString("extensions_optimized_armor_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_electronic_warfare {
            get {
                return ResourceManager.GetString("extensions_optimized_electronic_warfare", resourceCulture);
            }
        }
        
        public static string extensions_optimized_electronic_warfare_description {
            get {
                return ResourceManager.GetString("extensions_optimized_electronic_warfare_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_engineering {
            get {
                return ResourceManager.GetString("extensions_optimized_engineering", resourceCulture);
            }
        }
        
        public static string extensions_optimized_engineering_description {
            get {
                return ResourceManager.GetString("extensions_optimized_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_industrial_engineering {
            get {
                return ResourceManager.GetString("extensions_optimized_industrial_engineering", resourceCulture);
            }
        }
        
        public static string extensions_optimized_industrial_engineering_description {
            get {
                return ResourceManager.GetString("extensions_optimized_industrial_engineering_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_shield_usage {
            get {
                return ResourceManager.GetString("extensions_optimized_shield_usage", resourceCulture);
            }
        }
        
        public static string extensions_optimized_shield_usage_description {
            get {
                return ResourceManager.GetString("extensions_optimized_shield_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_signal_detection {
            get {
                return ResourceManager.GetString("extensions_optimized_signal_detection", resourceCulture);
            }
        }
        
        public static string extensions_optimized_signal_detection_description {
            get {
                return ResourceManager.GetString("extensions_optimized_signal_detection_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_signal_masking {
            get {
                return ResourceManager.GetString("extensions_optimized_signal_masking", resourceCulture);
            }
        }
        
        public static string extensions_optimized_signal_masking_description {
            get {
                return ResourceManager.GetString("extensions_optimized_signal_masking_description", resourceCulture);
            }
        }
        
        public static string extensions_optimized_weapon_usage {
            get {
                return ResourceManager.GetString("extensions_optimized_weapon_usage", resourceCulture);
            }
        }
        
        public static string extensions_optimized_weapon_usage_description {
            get {
                return ResourceManager.GetString("extensions_optimized_weapon_usage_description", resourceCulture);
            }
        }
        
        public static string extensions_pelistal_robot_control {
            get {
                return ResourceManager.GetString("extensions_pelistal_robot_control", resourceCulture);
            }
        }
        
        public static string extensions_pelistal_robot_control_description {
            get {
                return ResourceManager.GetString("extensions_pelistal_robot_control_description", resourceCulture);
            }
        }
        
        public static string extensions_precision_firing {
            get {
                return ResourceManager.GetString("extensions_precision_firing", resourceCulture);
            }
        }
        
        public static string extensions_precision_firing_description {
            get {
                return ResourceManager.GetString("extensions_precision_firing_description", resourceCulture);
            }
        }
        
        public static string extensions_programmed_mass_production {
            get {
                return ResourceManager.GetString("extensions_programmed_mass_production", resourceCulture);
            }
        }
        
        public static string extensions_programmed_mass_production_description {
            get {
                return ResourceManager.GetString("extensions_programmed_mass_production_description", resourceCulture);
            }
        }
        
        public static string extensions_propellant_mixing {
            get {
                return ResourceManager.GetString("extensions_propellant_mixing", resourceCulture);
            }
        }
        
        public static string extensions_propellant_mixing_description {
            get {
                return ResourceManager.GetString("extensions_propellant_mixing_description", resourceCulture);
            }
        }
        
        public static string extensions_rapidfiring {
            get {
                return ResourceManager.GetString("extensions_rapidfiring", resourceCulture);
            }
        }
        
        public static string extensions_rapidfiring_description {
            get {
                return ResourceManager.GetString("extensions_rapidfiring_description", resourceCulture);
            }
        }
        
        public static string extensions_reactor_expansion {
            get {
                return ResourceManager.GetString("extensions_reactor_expansion", resourceCulture);
            }
        }
        
        public static string extensions_reactor_expansion_description {
            get {
                return ResourceManager.GetString("extensions_reactor_expansion_description", resourceCulture);
            }
        }
        
        public static string extensions_recycling {
            get {
                return ResourceManager.GetString("extensions_recycling", resourceCulture);
            }
        }
        
        public static string extensions_recycling_description {
            get {
                return ResourceManager.GetString("extensions_recycling_description", resourceCulture);
            }
        }
        
        public static string extensions_refining {
            get {
                return ResourceManager.GetString("extensions_refining", resourceCulture);
            }
        }
        
        public static string extensions_refining_description {
            get {
                return ResourceManager.GetString("extensions_refining_description", resourceCulture);
            }
        }
        
        public static string extensions_remote_armor_repair {
            get {
                return ResourceManager.GetString("extensions_remote_armor_repair", resourceCulture);
            }
        }
        
        public static string extensions_remote_armor_repair_description {
            get {
                return ResourceManager.GetString("extensions_remote_armor_repair_description", resourceCulture);
            }
        }
        
        public static string extensions_remote_sensor_amplification {
            get {
                return ResourceManager.GetString("extensions_remote_sensor_amplification", resourceCulture);
            }
        }
        
        public static string extensions_remote_sensor_amplification_description {
            get {
                return ResourceManager.GetString("extensions_remote_sensor_amplification_description", resourceCulture);
            }
        }
        
        public static string extensions_research {
            get {
                return ResourceManager.GetString("extensions_research", resourceCulture);
            }
        }
        
        public static string extensions_research_description {
            get {
                return ResourceManager.GetString("extensions_research_description", resourceCulture);
            }
        }
        
        public static string extensions_seismics {
            get {
                return ResourceManager.GetString("extensions_seismics", resourceCulture);
            }
        }
        
        public static string extensions_seismics_description {
            get {
                return ResourceManager.GetString("extensions_seismics_description", resourceCulture);
            }
        }
        
        public static string extensions_sensor_connection {
            get {
                return ResourceManager.GetString("extensions_sensor_connection", resourceCulture);
            }
        }
        
        public static string extensions_sensor_connection_description {
            get {
                return ResourceManager.GetString("extensions_sensor_connection_description", resourceCulture);
            }
        }
        
        public static string extensions_sensor_suppressing {
            get {
                return ResourceManager.GetString("extensions_sensor_suppressing", resourceCulture);
            }
        }
        
        public static string extensions_sensor_suppressing_description {
            get {
                return ResourceManager.GetString("extensions_sensor_suppressing_description", resourceCulture);
            }
        }
        
        public static string extensions_sharpshooting {
            get {
                return ResourceManager.GetString("extensions_sharpshooting", resourceCulture);
            }
        }
        
        public static string extensions_sharpshooting_description {
            get {
                return ResourceManager.GetString("extensions_sharpshooting_description", resourceCulture);
            }
        }
        
        public static string extensions_signal_detection {
            get {
                return ResourceManager.GetString("extensions_signal_detection", resourceCulture);
            }
        }
        
        public static string extensions_signal_detection_description {
            get {
                return ResourceManager.GetString("extensions_signal_detection_description", resourceCulture);
            }
        }
        
        public static string extensions_signal_masking {
            get {
                return ResourceManager.GetString("extensions_signal_masking", resourceCulture);
            }
        }
        
        public static string extensions_signal_masking_description {
            get {
                return ResourceManager.GetString("extensions_signal_masking_description", resourceCulture);
            }
        }
        
        public static string extensions_specops_robot_control {
            get {
                return ResourceManager.GetString("extensions_specops_robot_control", resourceCulture);
            }
        }
        
        public static string extensions_specops_robot_control_description {
            get {
                return ResourceManager.GetString("extensions_specops_robot_control_description", resourceCulture);
            }
        }
        
        public static string extensions_tactics_specialization {
            get {
                return ResourceManager.GetString("extensions_tactics_specialization", resourceCulture);
            }
        }
        
        public static string extensions_tactics_specialization_description {
            get {
                return ResourceManager.GetString("extensions_tactics_specialization_description", resourceCulture);
            }
        }
        
        public static string extensions_target_analysis {
            get {
                return ResourceManager.GetString("extensions_target_analysis", resourceCulture);
            }
        }
        
        public static string extensions_target_analysis_description {
            get {
                return ResourceManager.GetString("extensions_target_analysis_description", resourceCulture);
            }
        }
        
        public static string extensions_targeting {
            get {
                return ResourceManager.GetString("extensions_targeting", resourceCulture);
            }
        }
        
        public static string extensions_targeting_description {
            get {
                return ResourceManager.GetString("extensions_targeting_description", resourceCulture);
            }
        }
        
        public static string extensions_tax_reduction {
            get {
                return ResourceManager.GetString("extensions_tax_reduction", resourceCulture);
            }
        }
        
        public static string extensions_tax_reduction_description {
            get {
                return ResourceManager.GetString("extensions_tax_reduction_description", resourceCulture);
            }
        }
        
        public static string extensions_thelodica_robot_control {
            get {
                return ResourceManager.GetString("extensions_thelodica_robot_control", resourceCulture);
            }
        }
        
        public static string extensions_thelodica_robot_control_description {
            get {
                return ResourceManager.GetString("extensions_thelodica_robot_control_description", resourceCulture);
            }
        }
        
        public static string feature_group_defence {
            get {
                return ResourceManager.GetString("feature_group_defence", resourceCulture);
            }
        }
        
        public static string feature_group_electronics {
            get {
                return ResourceManager.GetString("feature_group_electronics", resourceCulture);
            }
        }
        
        public static string feature_group_engine {
            get {
                return ResourceManager.GetString("feature_group_engine", resourceCulture);
            }
        }
        
        public static string feature_group_general {
            get {
                return ResourceManager.GetString("feature_group_general", resourceCulture);
            }
        }
        
        public static string label_acc_usage {
            get {
                return ResourceManager.GetString("label_acc_usage", resourceCulture);
            }
        }
        
        public static string label_cpu {
            get {
                return ResourceManager.GetString("label_cpu", resourceCulture);
            }
        }
        
        public static string label_cycle_time {
            get {
                return ResourceManager.GetString("label_cycle_time", resourceCulture);
            }
        }
        
        public static string label_EP {
            get {
                return ResourceManager.GetString("label_EP", resourceCulture);
            }
        }
        
        public static string label_extension_points {
            get {
                return ResourceManager.GetString("label_extension_points", resourceCulture);
            }
        }
        
        public static string label_falloff {
            get {
                return ResourceManager.GetString("label_falloff", resourceCulture);
            }
        }
        
        public static string label_new_agent {
            get {
                return ResourceManager.GetString("label_new_agent", resourceCulture);
            }
        }
        
        public static string label_NIC {
            get {
                return ResourceManager.GetString("label_NIC", resourceCulture);
            }
        }
        
        public static string label_none {
            get {
                return ResourceManager.GetString("label_none", resourceCulture);
            }
        }
        
        public static string label_optimal {
            get {
                return ResourceManager.GetString("label_optimal", resourceCulture);
            }
        }
        
        public static string label_optimal_range {
            get {
                return ResourceManager.GetString("label_optimal_range", resourceCulture);
            }
        }
        
        public static string label_reactor {
            get {
                return ResourceManager.GetString("label_reactor", resourceCulture);
            }
        }
        
        public static string label_unit_AP {
            get {
                return ResourceManager.GetString("label_unit_AP", resourceCulture);
            }
        }
        
        public static string label_unit_ap_per_second {
            get {
                return ResourceManager.GetString("label_unit_ap_per_second", resourceCulture);
            }
        }
        
        public static string label_unit_APHP {
            get {
                return ResourceManager.GetString("label_unit_APHP", resourceCulture);
            }
        }
        
        public static string label_unit_B {
            get {
                return ResourceManager.GetString("label_unit_B", resourceCulture);
            }
        }
        
        public static string label_unit_degree {
            get {
                return ResourceManager.GetString("label_unit_degree", resourceCulture);
            }
        }
        
        public static string label_unit_hp {
            get {
                return ResourceManager.GetString("label_unit_hp", resourceCulture);
            }
        }
        
        public static string label_unit_hw {
            get {
                return ResourceManager.GetString("label_unit_hw", resourceCulture);
            }
        }
        
        public static string label_unit_kg {
            get {
                return ResourceManager.GetString("label_unit_kg", resourceCulture);
            }
        }
        
        public static string label_unit_meters {
            get {
                return ResourceManager.GetString("label_unit_meters", resourceCulture);
            }
        }
        
        public static string label_unit_percent {
            get {
                return ResourceManager.GetString("label_unit_percent", resourceCulture);
            }
        }
        
        public static string label_unit_points {
            get {
                return ResourceManager.GetString("label_unit_points", resourceCulture);
            }
        }
        
        public static string label_unit_rf {
            get {
                return ResourceManager.GetString("label_unit_rf", resourceCulture);
            }
        }
        
        public static string label_unit_RP {
            get {
                return ResourceManager.GetString("label_unit_RP", resourceCulture);
            }
        }
        
        public static string label_unit_sec {
            get {
                return ResourceManager.GetString("label_unit_sec", resourceCulture);
            }
        }
        
        public static string label_unit_speed {
            get {
                return ResourceManager.GetString("label_unit_speed", resourceCulture);
            }
        }
        
        public static string label_unit_TF {
            get {
                return ResourceManager.GetString("label_unit_TF", resourceCulture);
            }
        }
        
        public static string label_unit_u {
            get {
                return ResourceManager.GetString("label_unit_u", resourceCulture);
            }
        }
        
        public static string description_areaBasedGeoscannerChargeLiquizit {
            get {
                return ResourceManager.GetString("description_areaBasedGeoscannerChargeLiquizit", resourceCulture);
            }
        }
        
        public static string description_mediumUdcSlug {
            get {
                return ResourceManager.GetString("description_mediumUdcSlug", resourceCulture);
            }
        }
        
        public static string description_smallIncendiarySlug {
            get {
                return ResourceManager.GetString("description_smallIncendiarySlug", resourceCulture);
            }
        }
        
        public static string description_smallSonicEnergyCell {
            get {
                return ResourceManager.GetString("description_smallSonicEnergyCell", resourceCulture);
            }
        }
        
        public static string description_smallUdcSlug {
            get {
                return ResourceManager.GetString("description_smallUdcSlug", resourceCulture);
            }
        }
    }
}
