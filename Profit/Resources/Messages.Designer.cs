namespace Profit.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Profit.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string label_acc_stability {
            get {
                return ResourceManager.GetString("label_acc_stability", resourceCulture);
            }
        }

        public static string label_ammunitions {
            get {
                return ResourceManager.GetString("label_ammunitions", resourceCulture);
            }
        }
        
        public static string label_cancel {
            get {
                return ResourceManager.GetString("label_cancel", resourceCulture);
            }
        }
        
        public static string label_checking_new_version {
            get {
                return ResourceManager.GetString("label_checking_new_version", resourceCulture);
            }
        }

        public static string label_class {
            get {
                return ResourceManager.GetString("label_class", resourceCulture);
            }
        }
        
        public static string label_close {
            get {
                return ResourceManager.GetString("label_close", resourceCulture);
            }
        }
        
        public static string label_complexity {
            get {
                return ResourceManager.GetString("label_complexity", resourceCulture);
            }
        }
        
        public static string label_confirmation {
            get {
                return ResourceManager.GetString("label_confirmation", resourceCulture);
            }
        }
        
        public static string label_copyrights {
            get {
                return ResourceManager.GetString("label_copyrights", resourceCulture);
            }
        }
        
        public static string label_cpu_usage {
            get {
                return ResourceManager.GetString("label_cpu_usage", resourceCulture);
            }
        }

        public static string label_current_agent {
            get {
                return ResourceManager.GetString("label_current_agent", resourceCulture);
            }
        }
        
        public static string label_current_fitting {
            get {
                return ResourceManager.GetString("label_current_fitting", resourceCulture);
            }
        }
        
        public static string label_current_level {
            get {
                return ResourceManager.GetString("label_current_level", resourceCulture);
            }
        }
        
        public static string label_decrease_level {
            get {
                return ResourceManager.GetString("label_decrease_level", resourceCulture);
            }
        }
        
        public static string label_delete {
            get {
                return ResourceManager.GetString("label_delete", resourceCulture);
            }
        }
        
        public static string label_description {
            get {
                return ResourceManager.GetString("label_description", resourceCulture);
            }
        }
        
        public static string label_dont_save {
            get {
                return ResourceManager.GetString("label_dont_save", resourceCulture);
            }
        }
        
        public static string label_economics {
            get {
                return ResourceManager.GetString("label_economics", resourceCulture);
            }
        }
        
        public static string label_error {
            get {
                return ResourceManager.GetString("label_error", resourceCulture);
            }
        }

        public static string label_export_fitting {
            get {
                return ResourceManager.GetString("label_export_fitting", resourceCulture);
            }
        }

        public static string label_extension_group_corporation {
            get {
                return ResourceManager.GetString("label_extension_group_corporation", resourceCulture);
            }
        }
        
        public static string label_extension_group_electronics {
            get {
                return ResourceManager.GetString("label_extension_group_electronics", resourceCulture);
            }
        }
        
        public static string label_extension_group_engineering {
            get {
                return ResourceManager.GetString("label_extension_group_engineering", resourceCulture);
            }
        }
        
        public static string label_extension_group_finances {
            get {
                return ResourceManager.GetString("label_extension_group_finances", resourceCulture);
            }
        }
        
        public static string label_extension_group_industry {
            get {
                return ResourceManager.GetString("label_extension_group_industry", resourceCulture);
            }
        }
        
        public static string label_extension_group_mineral_extraction {
            get {
                return ResourceManager.GetString("label_extension_group_mineral_extraction", resourceCulture);
            }
        }
        
        public static string label_extension_group_nexus_management {
            get {
                return ResourceManager.GetString("label_extension_group_nexus_management", resourceCulture);
            }
        }
        
        public static string label_extension_group_relations {
            get {
                return ResourceManager.GetString("label_extension_group_relations", resourceCulture);
            }
        }
        
        public static string label_extension_group_robot_control {
            get {
                return ResourceManager.GetString("label_extension_group_robot_control", resourceCulture);
            }
        }
        
        public static string label_extension_group_weapon_usage {
            get {
                return ResourceManager.GetString("label_extension_group_weapon_usage", resourceCulture);
            }
        }
        
        public static string label_faction {
            get {
                return ResourceManager.GetString("label_faction", resourceCulture);
            }
        }
        
        public static string label_fittings_list {
            get {
                return ResourceManager.GetString("label_fittings_list", resourceCulture);
            }
        }

        public static string label_import_fitting {
            get {
                return ResourceManager.GetString("label_import_fitting", resourceCulture);
            }
        }

        public static string label_increase_level {
            get {
                return ResourceManager.GetString("label_increase_level", resourceCulture);
            }
        }
        
        public static string label_Industry {
            get {
                return ResourceManager.GetString("label_Industry", resourceCulture);
            }
        }
        
        public static string label_load {
            get {
                return ResourceManager.GetString("label_load", resourceCulture);
            }
        }

        public static string label_load_agent {
            get {
                return ResourceManager.GetString("label_load_agent", resourceCulture);
            }
        }

        public static string label_mechatronic {
            get {
                return ResourceManager.GetString("label_mechatronic", resourceCulture);
            }
        }
        
        public static string label_name {
            get {
                return ResourceManager.GetString("label_name", resourceCulture);
            }
        }

        public static string label_new_agent_name {
            get {
                return ResourceManager.GetString("label_new_agent_name", resourceCulture);
            }
        }

        public static string label_no {
            get {
                return ResourceManager.GetString("label_no", resourceCulture);
            }
        }
        
        public static string label_ok {
            get {
                return ResourceManager.GetString("label_ok", resourceCulture);
            }
        }
        
        public static string label_politics {
            get {
                return ResourceManager.GetString("label_politics", resourceCulture);
            }
        }
        
        public static string label_reactor_usage {
            get {
                return ResourceManager.GetString("label_reactor_usage", resourceCulture);
            }
        }
        
        public static string label_research {
            get {
                return ResourceManager.GetString("label_research", resourceCulture);
            }
        }
        
        public static string label_save {
            get {
                return ResourceManager.GetString("label_save", resourceCulture);
            }
        }

        public static string label_save_agent {
            get {
                return ResourceManager.GetString("label_save_agent", resourceCulture);
            }
        }

        public static string label_select_agent {
            get {
                return ResourceManager.GetString("label_select_agent", resourceCulture);
            }
        }

        public static string label_select_directory {
            get {
                return ResourceManager.GetString("label_select_directory", resourceCulture);
            }
        }
        
        public static string label_settings {
            get {
                return ResourceManager.GetString("label_settings", resourceCulture);
            }
        }
        
        public static string label_show_module_details {
            get {
                return ResourceManager.GetString("label_show_module_details", resourceCulture);
            }
        }
        
        public static string label_show_robot_details {
            get {
                return ResourceManager.GetString("label_show_robot_details", resourceCulture);
            }
        }

        public static string label_slot_group_chassis {
            get {
                return ResourceManager.GetString("label_slot_group_chassis", resourceCulture);
            }
        }
        
        public static string label_slot_group_head {
            get {
                return ResourceManager.GetString("label_slot_group_head", resourceCulture);
            }
        }
        
        public static string label_slot_group_legs {
            get {
                return ResourceManager.GetString("label_slot_group_legs", resourceCulture);
            }
        }
        
        public static string label_slot_size_medium {
            get {
                return ResourceManager.GetString("label_slot_size_medium", resourceCulture);
            }
        }

        public static string label_slot_size_small {
            get {
                return ResourceManager.GetString("label_slot_size_small", resourceCulture);
            }
        }
        
        public static string label_slot_type_industry {
            get {
                return ResourceManager.GetString("label_slot_type_industry", resourceCulture);
            }
        }
        
        public static string label_slot_type_misc {
            get {
                return ResourceManager.GetString("label_slot_type_misc", resourceCulture);
            }
        }
        
        public static string label_slot_type_missile {
            get {
                return ResourceManager.GetString("label_slot_type_missile", resourceCulture);
            }
        }
        
        public static string label_slot_type_turret {
            get {
                return ResourceManager.GetString("label_slot_type_turret", resourceCulture);
            }
        }
        
        public static string label_tactics {
            get {
                return ResourceManager.GetString("label_tactics", resourceCulture);
            }
        }
        
        public static string label_version {
            get {
                return ResourceManager.GetString("label_version", resourceCulture);
            }
        }
        
        public static string label_yes {
            get {
                return ResourceManager.GetString("label_yes", resourceCulture);
            }
        }
        
        public static string menu_about {
            get {
                return ResourceManager.GetString("menu_about", resourceCulture);
            }
        }
        
        public static string menu_agents {
            get {
                return ResourceManager.GetString("menu_agents", resourceCulture);
            }
        }
        
        public static string menu_delete_agent {
            get {
                return ResourceManager.GetString("menu_delete_agent", resourceCulture);
            }
        }
        
        public static string menu_delete_fitting {
            get {
                return ResourceManager.GetString("menu_delete_fitting", resourceCulture);
            }
        }
        
        public static string menu_exit {
            get {
                return ResourceManager.GetString("menu_exit", resourceCulture);
            }
        }
        
        public static string menu_file {
            get {
                return ResourceManager.GetString("menu_file", resourceCulture);
            }
        }
        
        public static string menu_fittings {
            get {
                return ResourceManager.GetString("menu_fittings", resourceCulture);
            }
        }
        
        public static string menu_help {
            get {
                return ResourceManager.GetString("menu_help", resourceCulture);
            }
        }

        public static string menu_new_agent {
            get {
                return ResourceManager.GetString("menu_new_agent", resourceCulture);
            }
        }
        
        public static string menu_new_bot_fitting {
            get {
                return ResourceManager.GetString("menu_new_bot_fitting", resourceCulture);
            }
        }
        
        public static string menu_remove_module {
            get {
                return ResourceManager.GetString("menu_remove_module", resourceCulture);
            }
        }
        
        public static string menu_rename_fitting {
            get {
                return ResourceManager.GetString("menu_rename_fitting", resourceCulture);
            }
        }
        
        public static string menu_save_fitting {
            get {
                return ResourceManager.GetString("menu_save_fitting", resourceCulture);
            }
        }
        
        public static string menu_settings {
            get {
                return ResourceManager.GetString("menu_settings", resourceCulture);
            }
        }
        
        public static string menu_tools {
            get {
                return ResourceManager.GetString("menu_tools", resourceCulture);
            }
        }

        public static string message_confirmation_delete_agent {
            get {
                return ResourceManager.GetString("message_confirmation_delete_agent", resourceCulture);
            }
        }

        public static string message_confirmation_delete_fitting {
            get {
                return ResourceManager.GetString("message_confirmation_delete_fitting", resourceCulture);
            }
        }

        public static string message_confirmation_import_fitting {
            get {
                return ResourceManager.GetString("message_confirmation_import_fitting", resourceCulture);
            }
        }

        public static string message_fitting_name_already_exists {
            get {
                return ResourceManager.GetString("message_fitting_name_already_exists", resourceCulture);
            }
        }

        public static string message_save_fitting_pending_changes {
            get {
                return ResourceManager.GetString("message_save_fitting_pending_changes", resourceCulture);
            }
        }
        
        public static string messsage_confirmation_new_version {
            get {
                return ResourceManager.GetString("messsage_confirmation_new_version", resourceCulture);
            }
        }
        
        public static string settings_agents_directory {
            get {
                return ResourceManager.GetString("settings_agents_directory", resourceCulture);
            }
        }
        
        public static string settings_auto_save_fittings {
            get {
                return ResourceManager.GetString("settings_auto_save_fittings", resourceCulture);
            }
        }
        
        public static string settings_check_new_version {
            get {
                return ResourceManager.GetString("settings_check_new_version", resourceCulture);
            }
        }
        
        public static string settings_fittings_directory {
            get {
                return ResourceManager.GetString("settings_fittings_directory", resourceCulture);
            }
        }
        
        public static string settings_log_directory {
            get {
                return ResourceManager.GetString("settings_log_directory", resourceCulture);
            }
        }
        
        public static string settings_restore_defaults {
            get {
                return ResourceManager.GetString("settings_restore_defaults", resourceCulture);
            }
        }
        
        public static string settings_tooltip_restore_defaults {
            get {
                return ResourceManager.GetString("settings_tooltip_restore_defaults", resourceCulture);
            }
        }
        
        public static string settings_use_log {
            get {
                return ResourceManager.GetString("settings_use_log", resourceCulture);
            }
        }
        
        public static string view_title_main {
            get {
                return ResourceManager.GetString("view_title_main", resourceCulture);
            }
        }
    }
}
