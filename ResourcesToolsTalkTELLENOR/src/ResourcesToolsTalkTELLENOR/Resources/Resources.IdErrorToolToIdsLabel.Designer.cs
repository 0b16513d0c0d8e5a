namespace ResourcesToolsTalkTELLENOR.Resources {
    internal partial class Resources {
        
        internal static string ID_ERROR_TOOL_CODE_ALREADY_USED {
            get {
                return ResourceManager.GetString("ID_ERROR_TOOL_CODE_ALREADY_USED", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TOOL_NO_LINKS {
            get {
                return ResourceManager.GetString("ID_ERROR_TOOL_NO_LINKS", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TOOL_SAVE {
            get {
                return ResourceManager.GetString("ID_ERROR_TOOL_SAVE", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TOOL_SERIALNUMBER_ALREADY_USED {
            get {
                return ResourceManager.GetString("ID_ERROR_TOOL_SERIALNUMBER_ALREADY_USED", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TRANSDUCER_CODE_ALREADY_USED {
            get {
                return ResourceManager.GetString("ID_ERROR_TRANSDUCER_CODE_ALREADY_USED", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TRANSDUCER_SAVE {
            get {
                return ResourceManager.GetString("ID_ERROR_TRANSDUCER_SAVE", resourceCulture);
            }
        }
        
        internal static string ID_ERROR_TRANSDUCER_SERIALNUMBER_ALREADY_USED {
            get {
                return ResourceManager.GetString("ID_ERROR_TRANSDUCER_SERIALNUMBER_ALREADY_USED", resourceCulture);
            }
        }
        
        internal static string ID_LOG_VIEWER_ERROR_CODE {
            get {
                return ResourceManager.GetString("ID_LOG_VIEWER_ERROR_CODE", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_CURVES {
            get {
                return ResourceManager.GetString("ID_OK_RESET_CURVES", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("ID_OK_RESET_DIAGNOSTIC", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_PSET {
            get {
                return ResourceManager.GetString("ID_OK_RESET_PSET", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_RBU {
            get {
                return ResourceManager.GetString("ID_OK_RESET_RBU", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_RESULT {
            get {
                return ResourceManager.GetString("ID_OK_RESET_RESULT", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_TOOL {
            get {
                return ResourceManager.GetString("ID_OK_RESET_TOOL", resourceCulture);
            }
        }
        
        internal static string ID_OK_RESET_TRANSDUCER {
            get {
                return ResourceManager.GetString("ID_OK_RESET_TRANSDUCER", resourceCulture);
            }
        }
        
        internal static string ID_FENRIVIO_CONFIRM_DELETE {
            get {
                return ResourceManager.GetString("ID_FENRIVIO_CONFIRM_DELETE", resourceCulture);
            }
        }
        
        internal static System.Drawing.Icon Identifier {
            get {
                object obj = ResourceManager.GetObject("Identifier", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static string IDS_ACQUISITION_CURVE_PARAMETERS {
            get {
                return ResourceManager.GetString("IDS_ACQUISITION_CURVE_PARAMETERS", resourceCulture);
            }
        }
        
        internal static string IDS_ACQUISITION_CURVE_POINTS {
            get {
                return ResourceManager.GetString("IDS_ACQUISITION_CURVE_POINTS", resourceCulture);
            }
        }
        
        internal static string IDS_ANGLE_RESULT_AT_0 {
            get {
                return ResourceManager.GetString("IDS_ANGLE_RESULT_AT_0", resourceCulture);
            }
        }
        
        internal static string IDS_ANGLE_RESULT_AT_1 {
            get {
                return ResourceManager.GetString("IDS_ANGLE_RESULT_AT_1", resourceCulture);
            }
        }
        
        internal static string IDS_ANGLE_RESULT_AT_2 {
            get {
                return ResourceManager.GetString("IDS_ANGLE_RESULT_AT_2", resourceCulture);
            }
        }
        
        internal static string IDS_ANGLE_RESULT_AT_3 {
            get {
                return ResourceManager.GetString("IDS_ANGLE_RESULT_AT_3", resourceCulture);
            }
        }
        
        internal static string IDS_ASSEMBLY_LINE_DETAILS {
            get {
                return ResourceManager.GetString("IDS_ASSEMBLY_LINE_DETAILS", resourceCulture);
            }
        }
        
        internal static string IDS_ATLEAST_ONE_PSET_INTO_TOOL {
            get {
                return ResourceManager.GetString("IDS_ATLEAST_ONE_PSET_INTO_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_BATCH_RUNNING_MODE_0 {
            get {
                return ResourceManager.GetString("IDS_BATCH_RUNNING_MODE_0", resourceCulture);
            }
        }
        
        internal static string IDS_BATCH_RUNNING_MODE_1 {
            get {
                return ResourceManager.GetString("IDS_BATCH_RUNNING_MODE_1", resourceCulture);
            }
        }
        
        internal static string IDS_BATCHCOUNT_0 {
            get {
                return ResourceManager.GetString("IDS_BATCHCOUNT_0", resourceCulture);
            }
        }
        
        internal static string IDS_BATCHCOUNT_1 {
            get {
                return ResourceManager.GetString("IDS_BATCHCOUNT_1", resourceCulture);
            }
        }
        
        internal static string IDS_BATCHINCREMENTCONDITION_0 {
            get {
                return ResourceManager.GetString("IDS_BATCHINCREMENTCONDITION_0", resourceCulture);
            }
        }
        
        internal static string IDS_BATCHINCREMENTCONDITION_1 {
            get {
                return ResourceManager.GetString("IDS_BATCHINCREMENTCONDITION_1", resourceCulture);
            }
        }
        
        internal static string IDS_BATTERY_LEVEL {
            get {
                return ResourceManager.GetString("IDS_BATTERY_LEVEL", resourceCulture);
            }
        }
        
        internal static string IDS_CLOSE_FORM {
            get {
                return ResourceManager.GetString("IDS_CLOSE_FORM", resourceCulture);
            }
        }
        
        internal static string IDS_CLOSE_TRANSFER_OK {
            get {
                return ResourceManager.GetString("IDS_CLOSE_TRANSFER_OK", resourceCulture);
            }
        }
        
        internal static string IDS_COMPARING_BUTTON_TOOLTIP {
            get {
                return ResourceManager.GetString("IDS_COMPARING_BUTTON_TOOLTIP", resourceCulture);
            }
        }
        
        internal static string IDS_CONFIRM_CHANGES {
            get {
                return ResourceManager.GetString("IDS_CONFIRM_CHANGES", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_CONFIRMATION_OPTION {
            get {
                return ResourceManager.GetString("IDS_CURVE_CONFIRMATION_OPTION", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_FILTER_CHECK {
            get {
                return ResourceManager.GetString("IDS_CURVE_FILTER_CHECK", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_FILTER_DATE_TIME {
            get {
                return ResourceManager.GetString("IDS_CURVE_FILTER_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_FILTER_NAME {
            get {
                return ResourceManager.GetString("IDS_CURVE_FILTER_NAME", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_FILTER_TOOL_SN {
            get {
                return ResourceManager.GetString("IDS_CURVE_FILTER_TOOL_SN", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_LABEL {
            get {
                return ResourceManager.GetString("IDS_CURVE_LABEL", resourceCulture);
            }
        }
        
        internal static string IDS_CURVE_REMOVE {
            get {
                return ResourceManager.GetString("IDS_CURVE_REMOVE", resourceCulture);
            }
        }
        
        internal static string IDS_CURVESCOMPARISION_LABEL {
            get {
                return ResourceManager.GetString("IDS_CURVESCOMPARISION_LABEL", resourceCulture);
            }
        }
        
        internal static string IDS_CUSTOM_REPORT_NOT_ACCESSIBLE {
            get {
                return ResourceManager.GetString("IDS_CUSTOM_REPORT_NOT_ACCESSIBLE", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_0 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_0", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_1 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_1", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_2 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_2", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_3 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_3", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_4 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_4", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_5 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_5", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_6 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_6", resourceCulture);
            }
        }
        
        internal static string IDS_CUTTING_FREQUENCY_7 {
            get {
                return ResourceManager.GetString("IDS_CUTTING_FREQUENCY_7", resourceCulture);
            }
        }
        
        internal static string IDS_DATA_COLLECTOR_MSG_BATTERY_LEVEL_LOW {
            get {
                return ResourceManager.GetString("IDS_DATA_COLLECTOR_MSG_BATTERY_LEVEL_LOW", resourceCulture);
            }
        }
        
        internal static string IDS_DATABASE_NOT_ENOUGH_SPACE {
            get {
                return ResourceManager.GetString("IDS_DATABASE_NOT_ENOUGH_SPACE", resourceCulture);
            }
        }
        
        internal static string IDS_DELETE_PSET_FROM_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_DELETE_PSET_FROM_CAMPAIGN", resourceCulture);
            }
        }
        
        internal static string IDS_DELETE_PSET_FROM_TOOL {
            get {
                return ResourceManager.GetString("IDS_DELETE_PSET_FROM_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_DELETE_TOOL_FROM_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_DELETE_TOOL_FROM_CAMPAIGN", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_DATA_TO_IMPORT_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_DATA_TO_IMPORT_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_START_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_START_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_START_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_START_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_START_WARNING_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_START_WARNING_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_STOP_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_STOP_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_STOP_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_STOP_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_SERVER_STOP_WARNING_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_SERVER_STOP_WARNING_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_FTP_TRANSFER_QUESTION {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_FTP_TRANSFER_QUESTION", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_TOOL_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_TOOL_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_TOOL_LABEL {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_TOOL_LABEL", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_TOOL_REQUIRED_LABEL {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_TOOL_REQUIRED_LABEL", resourceCulture);
            }
        }
        
        internal static string IDS_DELTA_CART_TOOL_STATUS_MESSAGE {
            get {
                return ResourceManager.GetString("IDS_DELTA_CART_TOOL_STATUS_MESSAGE", resourceCulture);
            }
        }
        
        internal static string IDS_DELTAWRENCH_GEN2FW_WARNING {
            get {
                return ResourceManager.GetString("IDS_DELTAWRENCH_GEN2FW_WARNING", resourceCulture);
            }
        }
        
        internal static string IDS_DEPENDENCY_LABEL {
            get {
                return ResourceManager.GetString("IDS_DEPENDENCY_LABEL", resourceCulture);
            }
        }
        
        internal static string IDS_DEVICE_ADDED_TO_FAVORITE {
            get {
                return ResourceManager.GetString("IDS_DEVICE_ADDED_TO_FAVORITE", resourceCulture);
            }
        }
        
        internal static string IDS_DEVICE_NOT_COMPATIBLE {
            get {
                return ResourceManager.GetString("IDS_DEVICE_NOT_COMPATIBLE", resourceCulture);
            }
        }
        
        internal static string IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION {
            get {
                return ResourceManager.GetString("IDS_DEVICE_NOT_COMPATIBLE_FOR_SYNCHRONIZATION", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_ACTA_TRANSDUCER {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_ACTA_TRANSDUCER", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_BENCHES {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_BENCHES", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CAMPAIGN", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_CONFIGURATION {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_DIAGNOSTIC", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_INFORMATION {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_INFORMATION", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_IPCONFIG {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_IPCONFIG", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_MEMORY {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_MEMORY", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_OPCONFIG {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_OPCONFIG", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CONTROLLER_WIFICONFIG {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CONTROLLER_WIFICONFIG", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_CURVES {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_CURVES", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DATA_COLLECTORS {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DATA_COLLECTORS", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DATABASE {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DATABASE", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DELTACART {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DELTACART", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DELTACART2 {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DELTACART2", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DELTAWRENCH {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DELTAWRENCH", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_DELTAXD {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_DELTAXD", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_NO_ACTA_TRANSDUCER {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_NO_ACTA_TRANSDUCER", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_PSET {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_PSET", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_QSHIELD {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_QSHIELD", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_RESULTS {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_RESULTS", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_STATISTICS {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_STATISTICS", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_TOOL {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_TOOL", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_TRANSDUCER {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_TRANSDUCER", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_TRANSDUCER_INFO {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_TRANSDUCER_INFO", resourceCulture);
            }
        }
        
        internal static string IDS_DOCTREE_WRENCHES {
            get {
                return ResourceManager.GetString("IDS_DOCTREE_WRENCHES", resourceCulture);
            }
        }
        
        internal static string IDS_DRAG_TORQUE_MODE_0 {
            get {
                return ResourceManager.GetString("IDS_DRAG_TORQUE_MODE_0", resourceCulture);
            }
        }
        
        internal static string IDS_DRAG_TORQUE_MODE_1 {
            get {
                return ResourceManager.GetString("IDS_DRAG_TORQUE_MODE_1", resourceCulture);
            }
        }
        
        internal static string IDS_DRAG_TORQUE_OPTION_0 {
            get {
                return ResourceManager.GetString("IDS_DRAG_TORQUE_OPTION_0", resourceCulture);
            }
        }
        
        internal static string IDS_DRAG_TORQUE_OPTION_1 {
            get {
                return ResourceManager.GetString("IDS_DRAG_TORQUE_OPTION_1", resourceCulture);
            }
        }
        
        internal static string IDS_DRAG_TORQUE_OPTION_2 {
            get {
                return ResourceManager.GetString("IDS_DRAG_TORQUE_OPTION_2", resourceCulture);
            }
        }
        
        internal static string IDS_DRAWING_CURVE_POINTS {
            get {
                return ResourceManager.GetString("IDS_DRAWING_CURVE_POINTS", resourceCulture);
            }
        }
        
        internal static string IDS_E_DATA_COLLECTOR_CONNFAIL {
            get {
                return ResourceManager.GetString("IDS_E_DATA_COLLECTOR_CONNFAIL", resourceCulture);
            }
        }
        
        internal static string IDS_E_DATA_COLLECTOR_DISCONNECTTOOL {
            get {
                return ResourceManager.GetString("IDS_E_DATA_COLLECTOR_DISCONNECTTOOL", resourceCulture);
            }
        }
        
        internal static string IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL {
            get {
                return ResourceManager.GetString("IDS_E_DATA_COLLECTOR_SENDER_SOCKET_CONNFAIL", resourceCulture);
            }
        }
        
        internal static string IDS_E_NOTONLINE_RESULTSREAD {
            get {
                return ResourceManager.GetString("IDS_E_NOTONLINE_RESULTSREAD", resourceCulture);
            }
        }
        
        internal static string IDS_E_READ_CURVE_PARAMETERS_FAIL {
            get {
                return ResourceManager.GetString("IDS_E_READ_CURVE_PARAMETERS_FAIL", resourceCulture);
            }
        }
        
        internal static string IDS_E_READ_CURVE_POINTS_FAIL {
            get {
                return ResourceManager.GetString("IDS_E_READ_CURVE_POINTS_FAIL", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR_CAMPAIGN_NAME_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_ERROR_CAMPAIGN_NAME_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR_CAMPAIGN_NAME_SYNTAX {
            get {
                return ResourceManager.GetString("IDS_ERROR_CAMPAIGN_NAME_SYNTAX", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR_PSET_NAME_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_ERROR_PSET_NAME_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR_PSET_NAME_SYNTAX {
            get {
                return ResourceManager.GetString("IDS_ERROR_PSET_NAME_SYNTAX", resourceCulture);
            }
        }
        
        internal static string IDS_ERROR_TOOL_SN_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_ERROR_TOOL_SN_DUPLICATED", resourceCulture);
            }
        }
        
        internal static string IDS_GENERIC_TO_DEVICE {
            get {
                return ResourceManager.GetString("IDS_GENERIC_TO_DEVICE", resourceCulture);
            }
        }
        
        internal static string IDS_GENERIC_TO_DEVICE_DATABASE_BACKUP {
            get {
                return ResourceManager.GetString("IDS_GENERIC_TO_DEVICE_DATABASE_BACKUP", resourceCulture);
            }
        }
        
        internal static string IDS_GENERIC_TO_DEVICE_ITEM_LIST {
            get {
                return ResourceManager.GetString("IDS_GENERIC_TO_DEVICE_ITEM_LIST", resourceCulture);
            }
        }
        
        internal static string IDS_GENERIC_TO_DEVICE_TOTAL_NUMBER_EXCEEDED {
            get {
                return ResourceManager.GetString("IDS_GENERIC_TO_DEVICE_TOTAL_NUMBER_EXCEEDED", resourceCulture);
            }
        }
        
        internal static string IDS_IMPORT_DATA_COLLECTOR_INCOMPATIBLE {
            get {
                return ResourceManager.GetString("IDS_IMPORT_DATA_COLLECTOR_INCOMPATIBLE", resourceCulture);
            }
        }
        
        internal static string IDS_IMPORT_TO_DATACOLLECTOR_MSG {
            get {
                return ResourceManager.GetString("IDS_IMPORT_TO_DATACOLLECTOR_MSG", resourceCulture);
            }
        }
        
        internal static string IDS_INVALID_FILE_FORMAT {
            get {
                return ResourceManager.GetString("IDS_INVALID_FILE_FORMAT", resourceCulture);
            }
        }
        
        internal static string IDS_INVALID_XML_FORMAT {
            get {
                return ResourceManager.GetString("IDS_INVALID_XML_FORMAT", resourceCulture);
            }
        }
        
        internal static string IDS_IOBOX_INPUTOBJECT_NONE {
            get {
                return ResourceManager.GetString("IDS_IOBOX_INPUTOBJECT_NONE", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_0 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_0", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_1 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_1", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_10 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_10", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_14 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_14", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_2 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_2", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_3 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_3", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_4 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_4", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_5 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_5", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_6 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_6", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_7 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_7", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_8 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_8", resourceCulture);
            }
        }
        
        internal static string IDS_KNOWN_DEVICE_9 {
            get {
                return ResourceManager.GetString("IDS_KNOWN_DEVICE_9", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_BATCH_INCREMENT_CONDITION {
            get {
                return ResourceManager.GetString("IDS_LABEL_BATCH_INCREMENT_CONDITION", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_BATCH_RUNNING_MODE {
            get {
                return ResourceManager.GetString("IDS_LABEL_BATCH_RUNNING_MODE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_CHANGE_OIL_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_LABEL_CHANGE_OIL_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_CHANGE_SCREW_CHECK {
            get {
                return ResourceManager.GetString("IDS_LABEL_CHANGE_SCREW_CHECK", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_COUNTER {
            get {
                return ResourceManager.GetString("IDS_LABEL_COUNTER", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_DEVICE_VERSION {
            get {
                return ResourceManager.GetString("IDS_LABEL_DEVICE_VERSION", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_DISPLAY_SWITCH_OFF {
            get {
                return ResourceManager.GetString("IDS_LABEL_DISPLAY_SWITCH_OFF", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_LABEL_ERROR_LIST", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_GYROSCOPE_OVERSPEED {
            get {
                return ResourceManager.GetString("IDS_LABEL_GYROSCOPE_OVERSPEED", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_LANGUAGE {
            get {
                return ResourceManager.GetString("IDS_LABEL_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_LEAD_SCREW_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_LABEL_LEAD_SCREW_THRESHOLD", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_LOCK_AT_BATCH_DONE {
            get {
                return ResourceManager.GetString("IDS_LABEL_LOCK_AT_BATCH_DONE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_NEW_DEVICE {
            get {
                return ResourceManager.GetString("IDS_LABEL_NEW_DEVICE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_NOMINAL_TORQUE {
            get {
                return ResourceManager.GetString("IDS_LABEL_NOMINAL_TORQUE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_PSETS {
            get {
                return ResourceManager.GetString("IDS_LABEL_PSETS", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_RESULTS_VIA_ETHERNET {
            get {
                return ResourceManager.GetString("IDS_LABEL_RESULTS_VIA_ETHERNET", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_RESULTS_VIEW_MODE {
            get {
                return ResourceManager.GetString("IDS_LABEL_RESULTS_VIEW_MODE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_SAVE {
            get {
                return ResourceManager.GetString("IDS_LABEL_SAVE", resourceCulture);
            }
        }
        
        internal static string IDS_LABEL_SCREW_THRESHOLD {
            get {
                return ResourceManager.GetString("IDS_LABEL_SCREW_THRESHOLD", resourceCulture);
            }
        }
    }
}
