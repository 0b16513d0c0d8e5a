namespace ResourcesToolsTalkTELLENOR.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Esta clase fue generada automáticamente por la clase StronglyTypedResourceBuilder
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    internal partial class Resources {
        internal static string IDS_TRANSFER_DEVICE_PC_PSET_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PSET_DUPLICATED", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_PSET_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PSET_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_PSETS_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PSETS_DUPLICATED", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_TOOL_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_TOOL_DUPLICATED", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_TOOL_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_TOOL_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_TOOLS_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_TOOLS_DUPLICATED", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_DEVICE_PC_TRANSDUCER_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_TRANSDUCER_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DELTA_DEVICE_WARNING {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DELTA_DEVICE_WARNING", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_ITEM_ERROR {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_ITEM_ERROR", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_LEGACY_MODE_WARNING {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_LEGACY_MODE_WARNING", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_PARAM_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_PARAM_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_PSET_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_PSET_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_TOOL_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_TOOL_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_DEVICE_TRANSDUCER_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_DEVICE_TRANSDUCER_ERROR_LIST", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_PC_WRENCH_DEVICE_WARNING {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_PC_WRENCH_DEVICE_WARNING", resourceCulture);
            }
        }
        internal static string IDS_TRANSFER_WRENCH_DEVICE_PC_WARNING {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_WRENCH_DEVICE_PC_WARNING", resourceCulture);
            }
        }
        internal static string IDS_TYPE_DATE_0 {
            get {
                return ResourceManager.GetString("IDS_TYPE_DATE_0", resourceCulture);
            }
        }
        internal static string IDS_TYPE_DATE_1 {
            get {
                return ResourceManager.GetString("IDS_TYPE_DATE_1", resourceCulture);
            }
        }
        internal static string IDS_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_UNDEFINED", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_0 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_0", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_0_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_0_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_1 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_1", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_1_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_1_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_10 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_10", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_10_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_10_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_2 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_2", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_2_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_2_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_3 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_3", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_3_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_3_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_4 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_4", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_4_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_4_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_5 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_5", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_5_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_5_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_6 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_6", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_6_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_6_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_7 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_7", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_7_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_7_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_8 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_8", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_8_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_8_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_9 {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_9", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_9_CONV {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_9_CONV", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_CURVE_COMPARING_DEG {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_CURVE_COMPARING_DEG", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_CURVE_COMPARING_MS {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_CURVE_COMPARING_MS", resourceCulture);
            }
        }
        internal static string IDS_UNIT_MEASURE_CURVE_COMPARING_NM {
            get {
                return ResourceManager.GetString("IDS_UNIT_MEASURE_CURVE_COMPARING_NM", resourceCulture);
            }
        }
        internal static string IDS_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("IDS_UNKNOWN_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WARNING {
            get {
                return ResourceManager.GetString("IDS_WARNING", resourceCulture);
            }
        }
        internal static string IDS_WARNING_2 {
            get {
                return ResourceManager.GetString("IDS_WARNING_2", resourceCulture);
            }
        }
        internal static string IDS_WARNING_CHANGE_SCREW {
            get {
                return ResourceManager.GetString("IDS_WARNING_CHANGE_SCREW", resourceCulture);
            }
        }
        internal static string IDS_WIFI_AUTOMATIC {
            get {
                return ResourceManager.GetString("IDS_WIFI_AUTOMATIC", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONFIGURATION_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONFIGURATION_READ_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONFIGURATION_WRITE_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONFIGURATION_WRITE_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_DISABLE {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_DISABLE", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_DISABLED {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_DISABLED", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_ENABLE {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_ENABLE", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_ENABLED {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_ENABLED", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_READ_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONNECTION_STATUS_WRITE_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONNECTION_STATUS_WRITE_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_CONVERSION_NOT_ALLOWED {
            get {
                return ResourceManager.GetString("IDS_WIFI_CONVERSION_NOT_ALLOWED", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_01 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_01", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_02 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_02", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_03 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_03", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_04 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_04", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_05 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_05", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_06 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_06", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_07 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_07", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_08 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_08", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_09 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_09", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_10 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_10", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_11 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_11", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_12 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_12", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_13 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_13", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_14 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_14", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_15 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_15", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_16 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_16", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_17 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_17", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_18 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_18", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_19 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_19", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DATA_RATE_20 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DATA_RATE_20", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DEVICE_BUSY {
            get {
                return ResourceManager.GetString("IDS_WIFI_DEVICE_BUSY", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DHCP_MODE_0 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DHCP_MODE_0", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DHCP_MODE_1 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DHCP_MODE_1", resourceCulture);
            }
        }
        internal static string IDS_WIFI_DHCP_MODE_2 {
            get {
                return ResourceManager.GetString("IDS_WIFI_DHCP_MODE_2", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ETSI_WARNING {
            get {
                return ResourceManager.GetString("IDS_WIFI_ETSI_WARNING", resourceCulture);
            }
        }
        internal static string IDS_WIFI_HEXADECIMAL_ALLOWED {
            get {
                return ResourceManager.GetString("IDS_WIFI_HEXADECIMAL_ALLOWED", resourceCulture);
            }
        }
        internal static string IDS_WIFI_MODE_1 {
            get {
                return ResourceManager.GetString("IDS_WIFI_MODE_1", resourceCulture);
            }
        }
        internal static string IDS_WIFI_MODE_2 {
            get {
                return ResourceManager.GetString("IDS_WIFI_MODE_2", resourceCulture);
            }
        }
        internal static string IDS_WIFI_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("IDS_WIFI_NOT_SUPPORTED", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_EMPTY {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_EMPTY", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_INCORRECT_FIXED_LENGTH {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_INCORRECT_FIXED_LENGTH", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_INCORRECT_LENGTH {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_INCORRECT_LENGTH", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_INVALID_NET_ADDRESS {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_INVALID_NET_ADDRESS", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_INVALID_NET_PORT {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_INVALID_NET_PORT", resourceCulture);
            }
        }
        internal static string IDS_WIFI_PARAMETER_TOO_LONG {
            get {
                return ResourceManager.GetString("IDS_WIFI_PARAMETER_TOO_LONG", resourceCulture);
            }
        }
        internal static string IDS_WIFI_POWER_MODE_01 {
            get {
                return ResourceManager.GetString("IDS_WIFI_POWER_MODE_01", resourceCulture);
            }
        }
        internal static string IDS_WIFI_POWER_MODE_02 {
            get {
                return ResourceManager.GetString("IDS_WIFI_POWER_MODE_02", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_INFO_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_INFO_READ_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_0 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_0", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_1 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_1", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_2 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_2", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_255 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_255", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_3 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_3", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_4 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_4", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_5 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_5", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_6 {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_6", resourceCulture);
            }
        }
        internal static string IDS_WIFI_RADIO_MODULE_VERSION_ERROR {
            get {
                return ResourceManager.GetString("IDS_WIFI_RADIO_MODULE_VERSION_ERROR", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_01 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_01", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_02 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_02", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_03 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_03", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_04 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_04", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_10 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_10", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_11 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_11", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_12 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_12", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_13 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_13", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_14 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_14", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_15 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_15", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_16 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_16", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_01 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_01", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_02 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_02", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_03 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_03", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_04 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_04", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_10 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_10", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_11 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_11", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_12 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_12", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_13 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_13", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_14 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_14", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_15 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_15", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_16 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_16", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_20 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_20", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_40 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_40", resourceCulture);
            }
        }
        internal static string IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_80 {
            get {
                return ResourceManager.GetString("IDS_WIFI_REGULATORY_DOMAIN_CHANNELS_80", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_100 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_100", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_101 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_101", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_102 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_102", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_103 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_103", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_104 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_104", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_105 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_105", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_106 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_106", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_107 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_107", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_108 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_108", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_109 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_109", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_110 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_110", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_111 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_111", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_112 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_112", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_113 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_113", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_38 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_38", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_39 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_39", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_40 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_40", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_41 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_41", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_42 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_42", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_43 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_43", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_44 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_44", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_45 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_45", resourceCulture);
            }
        }
        internal static string IDS_WIFI_ROAMING_THRESHOLD_46 {
            get {
                return ResourceManager.GetString("IDS_WIFI_ROAMING_THRESHOLD_46", resourceCulture);
            }
        }
    }
}
