namespace ResourcesToolsTalkTELLENOR.Resources {
    internal partial class Resources {
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_47 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_47", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_48 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_48", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_49 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_49", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_50 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_50", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_51 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_51", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_52 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_52", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_53 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_53", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_54 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_54", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_55 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_55", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_56 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_56", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_57 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_57", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_58 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_58", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_59 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_59", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_60 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_60", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_61 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_61", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_62 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_62", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_63 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_63", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_64 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_64", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_65 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_65", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_66 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_66", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_67 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_67", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_68 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_68", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_69 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_69", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_70 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_70", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_71 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_71", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_72 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_72", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_73 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_73", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_74 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_74", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_75 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_75", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_76 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_76", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_77 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_77", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_78 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_78", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_79 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_79", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_80 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_80", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_81 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_81", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_82 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_82", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_83 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_83", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_84 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_84", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_85 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_85", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_86 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_86", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_87 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_87", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_88 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_88", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_89 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_89", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_90 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_90", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_91 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_91", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_92 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_92", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_93 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_93", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_94 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_94", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_95 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_95", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_96 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_96", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_97 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_97", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_98 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_98", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_ROAMING_THRESHOLD_99 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_99", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_0 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_0", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_1 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_1", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_10 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_10", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_11 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_11", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_12 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_12", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_13 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_13", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_2 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_2", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_3 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_3", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_4 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_4", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_5 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_5", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_6 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_6", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_7 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_7", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_8 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_8", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SECURITY_9 {
            get {
                return ResourceManager.GetString("IDS_WIFI_SECURITY_9", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SEMICOLON_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("IDS_WIFI_SEMICOLON_NOT_ALLOWED", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_SETTINGS_NOT_SAVED {
            get {
                return ResourceManager.GetString("IDS_WIFI_SETTINGS_NOT_SAVED", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TCP_CLIENT {
            get {
                return ResourceManager.GetString("IDS_WIFI_TCP_CLIENT", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TCP_LISTENER {
            get {
                return ResourceManager.GetString("IDS_WIFI_TCP_LISTENER", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TCP_SERVER {
            get {
                return ResourceManager.GetString("IDS_WIFI_TCP_SERVER", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_CERTIFICATE_FILE {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_CERTIFICATE_FILE", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_CERTIFICATE_FILE_EXTENDED {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_CERTIFICATE_FILE_EXTENDED", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_INFO_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_INFO_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_KEY_FILE {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_KEY_FILE", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_NAME_TOO_LONG {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_NAME_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_SIZE_TOO_LONG {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_SIZE_TOO_LONG", resourceCulture);
            }
        }
        
        internal static string IDS_WIFI_TLS_WRITE_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_TLS_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_DRIVER {
            get {
                return ResourceManager.GetString("IDS_WRENCH_DRIVER", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_0 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_0", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_1 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_1", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_2 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_2", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_3 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_3", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_4 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_4", resourceCulture);
            }
        }
        
        internal static string IDS_WRENCH_LANGUAGE_5 {
            get {
                return ResourceManager.GetString("IDS_WRENCH_LANGUAGE_5", resourceCulture);
            }
        }
        
        internal static string IDS_WRT_DISCONNECTED_WARNING {
            get {
                return ResourceManager.GetString("IDS_WRT_DISCONNECTED_WARNING", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_AP {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_AP", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_AR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_AR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_AT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_AT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_av {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_av", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_BR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_BR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_BS {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_BS", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CI {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CI", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CK {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CK", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CL {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CL", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CP {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CP", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_CT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_CT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_DR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_DR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_DT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_DT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ER {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ER", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ET {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ET", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GA {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GA", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GD {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GD", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GL {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GL", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GN {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GN", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GP {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GP", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_GS {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_GS", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_IC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_IC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_IR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_IR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_KC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_KC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_LR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_LR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_MC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_MC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_NG {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_NG", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_NS {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_NS", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_OK {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_OK", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ON {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ON", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_OR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_OR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_PC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_PC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_PG {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_PG", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_PS {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_PS", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_PV {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_PV", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_RA {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_RA", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_RT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_RT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ru {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ru", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SA {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SA", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SC {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SC", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SD {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SD", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SG {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SG", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SL {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SL", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SR {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SR", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_SS {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_SS", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ST {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ST", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_TD {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_TD", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_TE {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_TE", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_TL {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_TL", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_TP {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_TP", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_TT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_TT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_ur {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_ur", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_VE {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_VE", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_WT {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_WT", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_COMMAND_XX {
            get {
                return ResourceManager.GetString("IDX_DELTA_COMMAND_XX", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_0 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_0", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_1 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_1", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_10 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_10", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_11 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_11", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_12 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_12", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_2 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_2", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_3 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_3", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_32 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_32", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_33 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_33", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_34 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_34", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_35 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_35", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_4 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_4", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_43 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_43", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_5 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_5", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_6 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_6", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_7 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_7", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_8 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_8", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_80 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_80", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_81 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_81", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_82 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_82", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_83 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_83", resourceCulture);
            }
        }
        
        internal static string IDX_DELTA_ERROR_84 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_84", resourceCulture);
            }
        }
    }
}
