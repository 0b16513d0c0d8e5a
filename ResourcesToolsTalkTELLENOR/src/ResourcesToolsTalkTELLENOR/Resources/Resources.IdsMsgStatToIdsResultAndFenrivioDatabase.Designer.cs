namespace ResourcesToolsTalkTELLENOR.Resources {
    internal partial class Resources {
        
        internal static string IDS_MSG_STAT_NOT_ENOUGH_BATCHES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_NOT_ENOUGH_BATCHES", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_NOT_ENOUGH_MEASURES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_NOT_ENOUGH_MEASURES", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_NOT_NORMAL_DISTRIBUTION {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_NOT_NORMAL_DISTRIBUTION", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_POPULATION_HOMOGENEOUS {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_POPULATION_HOMOGENEOUS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_POPULATION_NOT_HOMOGENEOUS {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_POPULATION_NOT_HOMOGENEOUS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_PROCESS_CAPABLE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_PROCESS_CAPABLE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_PROCESS_NOT_CAPABLE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_PROCESS_NOT_CAPABLE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_PROCESS_REPEATABILITY_KO {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_PROCESS_REPEATABILITY_KO", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_PROCESS_REPEATABILITY_OK {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_PROCESS_REPEATABILITY_OK", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_REMOVE_TOOL_DECREASE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_REMOVE_TOOL_DECREASE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_REMOVE_TOOL_INCREASE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_REMOVE_TOOL_INCREASE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_REMOVE_TOOL_REPAIR {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_REMOVE_TOOL_REPAIR", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_REPAIR_TOOL {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_REPAIR_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_RULE_DISPLAYED {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_RULE_DISPLAYED", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_RULE_OK {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_RULE_OK", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_1 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_1", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_2 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_2", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_3 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_3", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_4 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_4", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_5 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_5", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_6 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_6", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_7 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_7", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SPC_RULE_8 {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SPC_RULE_8", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_STATION_CAPABLE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_STATION_CAPABLE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_STATION_NOT_CAPABLE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_STATION_NOT_CAPABLE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_STATION_REPEATABILITY_KO {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_STATION_REPEATABILITY_KO", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_STATION_REPEATABILITY_OK {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_STATION_REPEATABILITY_OK", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_SUCCESS {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_TITLE_CAPABILITY_CHART {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_TITLE_CAPABILITY_CHART", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_TITLE_CONTRL_CHART {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_TITLE_CONTRL_CHART", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_TITLE_GRAPHICAL_DISPLAY {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_TITLE_GRAPHICAL_DISPLAY", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_TITLE_HISTOGRAM {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_TITLE_HISTOGRAM", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STAT_TOOL_OK {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_TOOL_OK", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STATISTICS_OPTION_REQUIRED {
            get {
                return ResourceManager.GetString("IDS_MSG_STATISTICS_OPTION_REQUIRED", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_STATISTICS_REPORT_FREE_ANGLE {
            get {
                return ResourceManager.GetString("IDS_MSG_STATISTICS_REPORT_FREE_ANGLE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_CURVES {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_CURVES", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_FINISH {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_FINISH", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_PSETS {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_PSETS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_RESULTS {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_TOOLS {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_TOOLS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_SYNCHRO_TRANSDUCERS {
            get {
                return ResourceManager.GetString("IDS_MSG_SYNCHRO_TRANSDUCERS", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_CAMPAIGN", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_CAMPAIGN_EXIT {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_CAMPAIGN_EXIT", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_DEVICE {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_DEVICE", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_DEVICE_EXIT {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_DEVICE_EXIT", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_PSET {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_PSET", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_PSET_EXIT {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_PSET_EXIT", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_TOOL {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_TOOL_EXIT {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_TOOL_EXIT", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_TRANSDUCER {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_TRANSDUCER", resourceCulture);
            }
        }
        
        internal static string IDS_MSG_UNSAVED_TRANSDUCER_EXIT {
            get {
                return ResourceManager.GetString("IDS_MSG_UNSAVED_TRANSDUCER_EXIT", resourceCulture);
            }
        }
        
        internal static string IDS_MULTISTAGE_INITIALLING {
            get {
                return ResourceManager.GetString("IDS_MULTISTAGE_INITIALLING", resourceCulture);
            }
        }
        
        internal static string IDS_NO_CURVE_TO_READ {
            get {
                return ResourceManager.GetString("IDS_NO_CURVE_TO_READ", resourceCulture);
            }
        }
        
        internal static string IDS_NO_CURVES_TO_READ {
            get {
                return ResourceManager.GetString("IDS_NO_CURVES_TO_READ", resourceCulture);
            }
        }
        
        internal static string IDS_NO_NEW_RESULTS_TO_READ {
            get {
                return ResourceManager.GetString("IDS_NO_NEW_RESULTS_TO_READ", resourceCulture);
            }
        }
        
        internal static string IDS_NO_RESULTS {
            get {
                return ResourceManager.GetString("IDS_NO_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_NOT_REQUIRED {
            get {
                return ResourceManager.GetString("IDS_NOT_REQUIRED", resourceCulture);
            }
        }
        
        internal static string IDS_OP_CONFIGURATION_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_OP_CONFIGURATION_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_OP_CONFIGURATION_WRITE_ERROR {
            get {
                return ResourceManager.GetString("IDS_OP_CONFIGURATION_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_OP_CONNECTION_STATUS_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_OP_CONNECTION_STATUS_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_OP_CONNECTION_STATUS_WRITE_ERROR {
            get {
                return ResourceManager.GetString("IDS_OP_CONNECTION_STATUS_WRITE_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_OP_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("IDS_OP_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string IDS_OPERATION_IN_PROGRESS {
            get {
                return ResourceManager.GetString("IDS_OPERATION_IN_PROGRESS", resourceCulture);
            }
        }
        
        internal static string IDS_PARAM_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_PARAM_READ_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_PARAMETER_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("IDS_PARAMETER_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_DETECTION_0 {
            get {
                return ResourceManager.GetString("IDS_PEAK_DETECTION_0", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_DETECTION_1 {
            get {
                return ResourceManager.GetString("IDS_PEAK_DETECTION_1", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_MIN_0 {
            get {
                return ResourceManager.GetString("IDS_PEAK_MIN_0", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_MIN_1 {
            get {
                return ResourceManager.GetString("IDS_PEAK_MIN_1", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_MIN_AVERAGE {
            get {
                return ResourceManager.GetString("IDS_PEAK_MIN_AVERAGE", resourceCulture);
            }
        }
        
        internal static string IDS_PEAK_MIN_INSTANTANEOUS {
            get {
                return ResourceManager.GetString("IDS_PEAK_MIN_INSTANTANEOUS", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_ACQ_WAIT {
            get {
                return ResourceManager.GetString("IDS_PSET_ACQ_WAIT", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_ALREADY_LINKED_TO_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_PSET_ALREADY_LINKED_TO_CAMPAIGN", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_ALREADY_LINKED_TO_TOOL {
            get {
                return ResourceManager.GetString("IDS_PSET_ALREADY_LINKED_TO_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_CHECK_TYPE_ANGLE {
            get {
                return ResourceManager.GetString("IDS_PSET_CHECK_TYPE_ANGLE", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_CHECK_TYPE_TORQUE {
            get {
                return ResourceManager.GetString("IDS_PSET_CHECK_TYPE_TORQUE", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_CHECK_TYPE_TORQUE_ANGLE {
            get {
                return ResourceManager.GetString("IDS_PSET_CHECK_TYPE_TORQUE_ANGLE", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_INITIALLING {
            get {
                return ResourceManager.GetString("IDS_PSET_INITIALLING", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_READ_PROG {
            get {
                return ResourceManager.GetString("IDS_PSET_READ_PROG", resourceCulture);
            }
        }
        
        internal static string IDS_PSET_STRATEGY_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("IDS_PSET_STRATEGY_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string IDS_PSETS_LINKED_TO_SEVERAL_ROUTES {
            get {
                return ResourceManager.GetString("IDS_PSETS_LINKED_TO_SEVERAL_ROUTES", resourceCulture);
            }
        }
        
        internal static string IDS_Q_DB_OPENUSB {
            get {
                return ResourceManager.GetString("IDS_Q_DB_OPENUSB", resourceCulture);
            }
        }
        
        internal static string IDS_Q_DELETEITEM {
            get {
                return ResourceManager.GetString("IDS_Q_DELETEITEM", resourceCulture);
            }
        }
        
        internal static string IDS_Q_OPENEXPORTEDFILE {
            get {
                return ResourceManager.GetString("IDS_Q_OPENEXPORTEDFILE", resourceCulture);
            }
        }
        
        internal static string IDS_Q_OVERWRITEFILESOURCE {
            get {
                return ResourceManager.GetString("IDS_Q_OVERWRITEFILESOURCE", resourceCulture);
            }
        }
        
        internal static string IDS_Q_OWERWRITE_DEVICE_SAME_IP {
            get {
                return ResourceManager.GetString("IDS_Q_OWERWRITE_DEVICE_SAME_IP", resourceCulture);
            }
        }
        
        internal static string IDS_Q_OWERWRITE_DEVICE_SAME_NAME {
            get {
                return ResourceManager.GetString("IDS_Q_OWERWRITE_DEVICE_SAME_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_QSHIELD_CIPHER_LAYER_WARNING {
            get {
                return ResourceManager.GetString("IDS_QSHIELD_CIPHER_LAYER_WARNING", resourceCulture);
            }
        }
        
        internal static string IDS_QSHIELD_DISCONNECTED_WARNING {
            get {
                return ResourceManager.GetString("IDS_QSHIELD_DISCONNECTED_WARNING", resourceCulture);
            }
        }
        
        internal static string IDS_READ_PROG {
            get {
                return ResourceManager.GetString("IDS_READ_PROG", resourceCulture);
            }
        }
        
        internal static string IDS_REPORT_DATA_OFFLINE_NOT_ACCESSIBE {
            get {
                return ResourceManager.GetString("IDS_REPORT_DATA_OFFLINE_NOT_ACCESSIBE", resourceCulture);
            }
        }
        
        internal static string IDS_RESETSTRATEGY_1 {
            get {
                return ResourceManager.GetString("IDS_RESETSTRATEGY_1", resourceCulture);
            }
        }
        
        internal static string IDS_RESETSTRATEGY_2 {
            get {
                return ResourceManager.GetString("IDS_RESETSTRATEGY_2", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_CONF_0 {
            get {
                return ResourceManager.GetString("IDS_RESULT_CONF_0", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_CONF_1 {
            get {
                return ResourceManager.GetString("IDS_RESULT_CONF_1", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_CONF_2 {
            get {
                return ResourceManager.GetString("IDS_RESULT_CONF_2", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_CONFIRMATION_OPTION {
            get {
                return ResourceManager.GetString("IDS_RESULT_CONFIRMATION_OPTION", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_0 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_0", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_1 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_1", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_10 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_10", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_11 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_11", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_12 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_12", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_13 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_13", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_14 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_14", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_15 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_15", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_16 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_16", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_17 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_17", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_2 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_2", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_3 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_3", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_4 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_4", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_5 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_5", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_6 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_6", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_7 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_7", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_8 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_8", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_9 {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_9", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_DETAIL_STATUS_NOT_DETECTED {
            get {
                return ResourceManager.GetString("IDS_RESULT_DETAIL_STATUS_NOT_DETECTED", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_FILTER_ID {
            get {
                return ResourceManager.GetString("IDS_RESULT_FILTER_ID", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_FILTER_MAX_SELECTIONS {
            get {
                return ResourceManager.GetString("IDS_RESULT_FILTER_MAX_SELECTIONS", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_FILTER_NAME {
            get {
                return ResourceManager.GetString("IDS_RESULT_FILTER_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_FILTER_TYPE {
            get {
                return ResourceManager.GetString("IDS_RESULT_FILTER_TYPE", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_HIGH {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_HIGH", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_LOW {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_LOW", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_NOK {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_NOK", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_NOT_APPLICABLE {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_NOT_APPLICABLE", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_OK {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_OK", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_LABEL_UNDEFINED {
            get {
                return ResourceManager.GetString("IDS_RESULT_LABEL_UNDEFINED", resourceCulture);
            }
        }
        
        internal static string IDS_RESULT_READ_PROG {
            get {
                return ResourceManager.GetString("IDS_RESULT_READ_PROG", resourceCulture);
            }
        }
        
        internal static string IDS_RESULTS_VIEW_MODE_0 {
            get {
                return ResourceManager.GetString("IDS_RESULTS_VIEW_MODE_0", resourceCulture);
            }
        }
        
        internal static string IDS_RESULTS_VIEW_MODE_1 {
            get {
                return ResourceManager.GetString("IDS_RESULTS_VIEW_MODE_1", resourceCulture);
            }
        }
        
        internal static string IDS_SEQUENCE_NOT_EQUAL_TO_ZERO {
            get {
                return ResourceManager.GetString("IDS_SEQUENCE_NOT_EQUAL_TO_ZERO", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_COMPLETED {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_COMPLETED", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_BACKUP_FILTER {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_BACKUP_FILTER", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_BACKUP_KO {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_BACKUP_KO", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_BACKUP_OK {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_BACKUP_OK", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_IMPORT_KO {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_IMPORT_KO", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_IMPORT_NO_FILE {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_IMPORT_NO_FILE", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_IMPORT_OK {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_IMPORT_OK", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_RESTORE_KO {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_RESTORE_KO", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_RESTORE_OK {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_RESTORE_OK", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DATABASE_RESTORE_QUESTION {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DATABASE_RESTORE_QUESTION", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DELETE_PSETS {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DELETE_PSETS", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DELETE_RESULTS {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DELETE_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_DELETE_ROUTES {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_DELETE_ROUTES", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_ERROR_DELETE_ROUTE {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_ERROR_DELETE_ROUTE", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_ERROR_DELETE_ROUTE_RESULTS {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_ERROR_DELETE_ROUTE_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_ERROR_EXPORT_ROUTE_EMPTY {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_ERROR_EXPORT_ROUTE_EMPTY", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_ERROR_EXPORT_ROUTE_RESULTS {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_ERROR_EXPORT_ROUTE_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXCEL_ERROR {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXCEL_ERROR", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXCEL_ERROR_TITLE {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXCEL_ERROR_TITLE", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXCEL_FILTER {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXCEL_FILTER", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXCEPTION_MESSAGE_DATABASEERROR {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXCEPTION_MESSAGE_DATABASEERROR", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXCEPTION_TITLE_DATABASEERROR {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXCEPTION_TITLE_DATABASEERROR", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXPORT_CHECKOUT_MISSING {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXPORT_CHECKOUT_MISSING", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXPORT_COMPLETE {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXPORT_COMPLETE", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXPORT_COMPLETE_TITLE {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXPORT_COMPLETE_TITLE", resourceCulture);
            }
        }
        
        internal static string IDS_FENRIVIO_EXPORT_CRAFT_MISSING {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_EXPORT_CRAFT_MISSING", resourceCulture);
            }
        }
    }
}
