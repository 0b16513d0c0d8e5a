namespace ResourcesToolsTalkTELLENOR.Resources {
    internal partial class Resources {
        internal static string IDS_LABEL_SELECT_DEVICE {
            get {
                return ResourceManager.GetString("IDS_LABEL_SELECT_DEVICE", resourceCulture);
            }
        }
        internal static string IDS_LABEL_SET_DEVICE_DATETIME {
            get {
                return ResourceManager.GetString("IDS_LABEL_SET_DEVICE_DATETIME", resourceCulture);
            }
        }
        internal static string IDS_LABEL_SETTINGS {
            get {
                return ResourceManager.GetString("IDS_LABEL_SETTINGS", resourceCulture);
            }
        }
        internal static string IDS_LABEL_FENRIVIO_BOX {
            get {
                return ResourceManager.GetString("IDS_LABEL_FENRIVIO_BOX", resourceCulture);
            }
        }
        internal static string IDS_LABEL_SOURCE_TYPE {
            get {
                return ResourceManager.GetString("IDS_LABEL_SOURCE_TYPE", resourceCulture);
            }
        }
        internal static string IDS_LABEL_STATISTIC_OPTIONS {
            get {
                return ResourceManager.GetString("IDS_LABEL_STATISTIC_OPTIONS", resourceCulture);
            }
        }
        internal static string IDS_LABEL_SYNCHRONIZE_ALL {
            get {
                return ResourceManager.GetString("IDS_LABEL_SYNCHRONIZE_ALL", resourceCulture);
            }
        }
        internal static string IDS_LABEL_TAG_IDENTIFIER {
            get {
                return ResourceManager.GetString("IDS_LABEL_TAG_IDENTIFIER", resourceCulture);
            }
        }
        internal static string IDS_LABEL_TAG_REQUIRED {
            get {
                return ResourceManager.GetString("IDS_LABEL_TAG_REQUIRED", resourceCulture);
            }
        }
        internal static string IDS_LABEL_TOOLS {
            get {
                return ResourceManager.GetString("IDS_LABEL_TOOLS", resourceCulture);
            }
        }
        internal static string IDS_LABEL_UNDO {
            get {
                return ResourceManager.GetString("IDS_LABEL_UNDO", resourceCulture);
            }
        }
        internal static string IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS {
            get {
                return ResourceManager.GetString("IDS_LABEL_WRENCH_LOCK_CONNECTION_LOSS", resourceCulture);
            }
        }
        internal static string IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS {
            get {
                return ResourceManager.GetString("IDS_LABEL_WRENCH_LOCK_NUMBER_RESULTS", resourceCulture);
            }
        }
        internal static string IDS_LABEL_WRENCH_POWER_OFF {
            get {
                return ResourceManager.GetString("IDS_LABEL_WRENCH_POWER_OFF", resourceCulture);
            }
        }
        internal static string IDS_LAST_CURVE {
            get {
                return ResourceManager.GetString("IDS_LAST_CURVE", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_ADVANCED {
            get {
                return ResourceManager.GetString("IDS_LICENSE_ADVANCED", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_EVALUATION {
            get {
                return ResourceManager.GetString("IDS_LICENSE_EVALUATION", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_FREE {
            get {
                return ResourceManager.GetString("IDS_LICENSE_FREE", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_LICENSED {
            get {
                return ResourceManager.GetString("IDS_LICENSE_LICENSED", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_REGISTERED {
            get {
                return ResourceManager.GetString("IDS_LICENSE_REGISTERED", resourceCulture);
            }
        }
        internal static string IDS_LICENSE_UNREGISTERED {
            get {
                return ResourceManager.GetString("IDS_LICENSE_UNREGISTERED", resourceCulture);
            }
        }
        internal static string IDS_LINKED_TOOL_REMOVED {
            get {
                return ResourceManager.GetString("IDS_LINKED_TOOL_REMOVED", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_CLEAR_LIST {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_CLEAR_LIST", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_COPY_ALL {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_COPY_ALL", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_COPY_LINES {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_COPY_LINES", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_DELETE_LINES {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_DELETE_LINES", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_SELECT_ALL {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_SELECT_ALL", resourceCulture);
            }
        }
        internal static string IDS_LOG_MENU_UNSELECT_ALL {
            get {
                return ResourceManager.GetString("IDS_LOG_MENU_UNSELECT_ALL", resourceCulture);
            }
        }
        internal static string IDS_MAX_MIN_TORQUE_TOOL_INVALID {
            get {
                return ResourceManager.GetString("IDS_MAX_MIN_TORQUE_TOOL_INVALID", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_LINKED_TO_TOOL_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_LINKED_TO_TOOL_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_CAMPAIGN_REACHED_DB {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_CAMPAIGN_REACHED_DB", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_CAMPAIGN_SELECTED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_CAMPAIGN_SELECTED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_CAMPAIGN_TYPE_SELECTED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_CAMPAIGN_TYPE_SELECTED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_CURVES_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_CURVES_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_PSET_LINKED_TO_CAMPAIGN_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_PSET_LINKED_TO_CAMPAIGN_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_PSETS_OUT_OF_RANGE {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_PSETS_OUT_OF_RANGE", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_PSETS_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_PSETS_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_PSETS_REACHED_DB {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_PSETS_REACHED_DB", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_RESULTS_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_RESULTS_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_TOOL_LINKED_TO_CAMPAIGN_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_TOOL_LINKED_TO_CAMPAIGN_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_TOOL_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_TOOL_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_TOOL_REACHED_DB {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_TOOL_REACHED_DB", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED", resourceCulture);
            }
        }
        internal static string IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED_DB {
            get {
                return ResourceManager.GetString("IDS_MAX_NUMBER_OF_TRANSDUCER_REACHED_DB", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_0 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_0", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_1 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_1", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_2 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_2", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_3 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_3", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_4 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_4", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_5 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_5", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_6 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_6", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_7 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_7", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_8 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_8", resourceCulture);
            }
        }
        internal static string IDS_MAXCOHERENTNOKRESULTS_9 {
            get {
                return ResourceManager.GetString("IDS_MAXCOHERENTNOKRESULTS_9", resourceCulture);
            }
        }
        internal static string IDS_MEASURE_PEAK_AT_ANGLE {
            get {
                return ResourceManager.GetString("IDS_MEASURE_PEAK_AT_ANGLE", resourceCulture);
            }
        }
        internal static string IDS_MEASURE_PEAK_AT_TORQUE {
            get {
                return ResourceManager.GetString("IDS_MEASURE_PEAK_AT_TORQUE", resourceCulture);
            }
        }
        internal static string IDS_MEASUREANGAT_0 {
            get {
                return ResourceManager.GetString("IDS_MEASUREANGAT_0", resourceCulture);
            }
        }
        internal static string IDS_MEASUREANGAT_1 {
            get {
                return ResourceManager.GetString("IDS_MEASUREANGAT_1", resourceCulture);
            }
        }
        internal static string IDS_MEASUREANGAT_2 {
            get {
                return ResourceManager.GetString("IDS_MEASUREANGAT_2", resourceCulture);
            }
        }
        internal static string IDS_MEASURETQAT_0 {
            get {
                return ResourceManager.GetString("IDS_MEASURETQAT_0", resourceCulture);
            }
        }
        internal static string IDS_MEASURETQAT_1 {
            get {
                return ResourceManager.GetString("IDS_MEASURETQAT_1", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_CAMPAIGN_DEVICE_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_CAMPAIGN_DEVICE_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_CAMPAIGN_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_CAMPAIGN_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_CONNECT_NEW_DATABASE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_CONNECT_NEW_DATABASE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_CONNECT_OLD_DATABASE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_CONNECT_OLD_DATABASE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_CURVE_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_CURVE_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_DEVICE_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_DEVICE_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_ERRORS {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_ERRORS", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_FAILURE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_FAILURE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_HEADER {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_HEADER", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_PSET_CAMPAIGN_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_PSET_CAMPAIGN_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_PSET_DEVICE_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_PSET_DEVICE_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_PSET_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_PSET_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_PSET_TOOL_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_PSET_TOOL_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_READ_OBJECTS {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_READ_OBJECTS", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_READ_OBJECTS_ERROR {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_READ_OBJECTS_ERROR", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RENAME_NEW_FILES {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RENAME_NEW_FILES", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RENAME_NEW_FILES_ERROR {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RENAME_NEW_FILES_ERROR", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RENAME_OLD_FILES {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RENAME_OLD_FILES", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RESTORE_BACKUP {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RESTORE_BACKUP", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RESTORE_SUCCESS {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RESTORE_SUCCESS", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_RESULT_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_RESULT_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_SUCCESS {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_SUCCESS", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_TOOL_CAMPAIGN_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_TOOL_CAMPAIGN_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_TOOL_DEVICE_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_TOOL_DEVICE_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_TOOL_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_TOOL_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_TOOL_STATUS_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_TOOL_STATUS_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_TRANSDUCER_PERCENTAGE {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_TRANSDUCER_PERCENTAGE", resourceCulture);
            }
        }
        internal static string IDS_MIGRATION_WRITE_OBJECTS {
            get {
                return ResourceManager.GetString("IDS_MIGRATION_WRITE_OBJECTS", resourceCulture);
            }
        }
        internal static string IDS_MSG_CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString("IDS_MSG_CHANGE_LANGUAGE", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONFIRM_CLOSE_FORM {
            get {
                return ResourceManager.GetString("IDS_MSG_CONFIRM_CLOSE_FORM", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONNECTION_LOST {
            get {
                return ResourceManager.GetString("IDS_MSG_CONNECTION_LOST", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_BATCH_INCREMENT_CONDITION {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_BATCH_INCREMENT_CONDITION", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_BATCH_RUNNING_MODE {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_BATCH_RUNNING_MODE", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_CHANGE_SCREW_CHECK {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_CHANGE_SCREW_CHECK", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_CURVES_CONFIRMATION_OPTION {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_CURVES_CONFIRMATION_OPTION", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DEVICE_CONFIG {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DEVICE_CONFIG", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DEVICE_DATE {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DEVICE_DATE", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DEVICE_LANGUAGE {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DEVICE_LANGUAGE", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DEVICE_NAME {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DEVICE_NAME", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DEVICE_POWER_OFF {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DEVICE_POWER_OFF", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_DISPLAY_SWITCH_OFF {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_DISPLAY_SWITCH_OFF", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_LEAD_SCREW_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_LEAD_SCREW_THRESHOLD", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_OVERSPEED_GYRO {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_OVERSPEED_GYRO", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_RESULTS_CONFIRMATION_OPTION {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_RESULTS_CONFIRMATION_OPTION", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_SCREW_LUBRICANT_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_SCREW_LUBRICANT_THRESHOLD", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_SCREW_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_SCREW_THRESHOLD", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_SOURCE_TYPE {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_SOURCE_TYPE", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_STATISTIC_OPTIONS {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_STATISTIC_OPTIONS", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_TAG_ID {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_TAG_ID", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_TAG_REQUIRED {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_TAG_REQUIRED", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_WLAN_LOCK {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_WLAN_LOCK", resourceCulture);
            }
        }
        internal static string IDS_MSG_CONTROLLER_ERROR_WRENCH_LOCK {
            get {
                return ResourceManager.GetString("IDS_MSG_CONTROLLER_ERROR_WRENCH_LOCK", resourceCulture);
            }
        }
        internal static string IDS_MSG_DATA_COLLECTOR_NOT_FIRMWARE_COMPATIBLE {
            get {
                return ResourceManager.GetString("IDS_MSG_DATA_COLLECTOR_NOT_FIRMWARE_COMPATIBLE", resourceCulture);
            }
        }
        internal static string IDS_MSG_DELETE_RESULTS_TOOL {
            get {
                return ResourceManager.GetString("IDS_MSG_DELETE_RESULTS_TOOL", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_CLIENT_ACK {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_CLIENT_ACK", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_CLIENT_NOK {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_CLIENT_NOK", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_CLIENT_TRANSMISSION {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_CLIENT_TRANSMISSION", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_DOWNLOAD_END {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_DOWNLOAD_END", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_DOWNLOAD_REQUEST {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_DOWNLOAD_REQUEST", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_NO_FILE {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_NO_FILE", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_NO_SETTINGS {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_NO_SETTINGS", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_UPLOAD_END {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_UPLOAD_END", resourceCulture);
            }
        }
        internal static string IDS_MSG_FTP_UPLOAD_REQUEST {
            get {
                return ResourceManager.GetString("IDS_MSG_FTP_UPLOAD_REQUEST", resourceCulture);
            }
        }
        internal static string IDS_MSG_REGISTRATION_KO {
            get {
                return ResourceManager.GetString("IDS_MSG_REGISTRATION_KO", resourceCulture);
            }
        }
        internal static string IDS_MSG_FENRIVIO_CONFIGURE_SIMAPBOX {
            get {
                return ResourceManager.GetString("IDS_MSG_FENRIVIO_CONFIGURE_SIMAPBOX", resourceCulture);
            }
        }
        internal static string IDS_MSG_FENRIVIO_GET_RESULTS {
            get {
                return ResourceManager.GetString("IDS_MSG_FENRIVIO_GET_RESULTS", resourceCulture);
            }
        }
        internal static string IDS_MSG_FENRIVIO_SET_PSET {
            get {
                return ResourceManager.GetString("IDS_MSG_FENRIVIO_SET_PSET", resourceCulture);
            }
        }
        internal static string IDS_MSG_FENRIVIO_SET_ROUTE {
            get {
                return ResourceManager.GetString("IDS_MSG_FENRIVIO_SET_ROUTE", resourceCulture);
            }
        }
        internal static string IDS_MSG_SPLASH_SCREEN {
            get {
                return ResourceManager.GetString("IDS_MSG_SPLASH_SCREEN", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_AVERAGES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_AVERAGES", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_CLASSES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_CLASSES", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_DATE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_DATE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_MEASUREMENTS {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_MEASUREMENTS", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_NUMBER {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_NUMBER", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_RANGES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_RANGES", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_TIME {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_TIME", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_AXES_VALUES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_AXES_VALUES", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_CALIBRATION_DECREASE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_CALIBRATION_DECREASE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_CALIBRATION_INCREASE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_CALIBRATION_INCREASE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_INVALID_MAX_TOLERANCE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_INVALID_MAX_TOLERANCE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_INVALID_MIN_TOLERANCE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_INVALID_MIN_TOLERANCE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_INVALID_TOLERANCE_INTERVAL {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_INVALID_TOLERANCE_INTERVAL", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_LABEL_MAX_TOLERANCE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_LABEL_MAX_TOLERANCE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_LABEL_MIN_TOLERANCE {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_LABEL_MIN_TOLERANCE", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_LABEL_TARGET {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_LABEL_TARGET", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_NO_MEASURES {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_NO_MEASURES", resourceCulture);
            }
        }
        internal static string IDS_MSG_STAT_NORMAL_DISTRIBUTION {
            get {
                return ResourceManager.GetString("IDS_MSG_STAT_NORMAL_DISTRIBUTION", resourceCulture);
            }
        }
    }
}
