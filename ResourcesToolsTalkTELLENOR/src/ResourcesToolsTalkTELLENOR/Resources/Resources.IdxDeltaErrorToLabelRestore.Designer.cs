namespace ResourcesToolsTalkTELLENOR.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_85 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_85 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_86 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_86 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_86", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_87 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_87 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_87", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_88 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_88 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_88", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_89 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_89 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_89", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_9 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_9 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_90 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_90 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_91 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_91 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_91", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_92 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_92 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_92", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_93 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_93 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_93", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_94 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_94 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_94", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_95 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_95 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_95", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_96 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_96 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_96", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DELTA_ERROR_999 string.
        /// </summary>
        internal static string IDX_DELTA_ERROR_999 {
            get {
                return ResourceManager.GetString("IDX_DELTA_ERROR_999", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_AP string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_AP {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_AP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_AR string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_AR {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_AR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_BG string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_BG {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_BG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_BI string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_BI {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_BI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_BR string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_BR {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_BR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_CL string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_CL {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_CL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_CP string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_CP {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_CP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_DT string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_DT {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_DT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_ER string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_ER {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_ER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_GC string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_GC {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_GC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_GD string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_GD {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_GD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_GL string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_GL {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_GL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_IB string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_IB {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_IB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_IR string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_IR {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_IR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_LR string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_LR {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_LR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_NG string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_NG {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_NS string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_NS {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_NS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_OK string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_OK {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_ON string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_ON {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_OR string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_OR {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_OR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_PC string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_PC {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_PC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_PG string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_PG {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_PG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_PS string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_PS {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_PS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_RA string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_RA {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_RA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_SD string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_SD {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_SD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_SL string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_SL {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_SL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_VE string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_VE {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_VE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_COMMAND_XX string.
        /// </summary>
        internal static string IDX_DWTA_COMMAND_XX {
            get {
                return ResourceManager.GetString("IDX_DWTA_COMMAND_XX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_0 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_0 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_1 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_1 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_16 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_16 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_2 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_2 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_3 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_3 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_32 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_32 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_33 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_33 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_34 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_34 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_34", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_35 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_35 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_35", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_36 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_36 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_36", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_37 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_37 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_37", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_38 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_38 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_38", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_39 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_39 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_39", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_40 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_40 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_41 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_41 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_42 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_42 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_42", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_43 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_43 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_43", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_44 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_44 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_44", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_45 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_45 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_45", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the IDX_DWTA_ERROR_46 string.
        /// </summary>
        internal static string IDX_DWTA_ERROR_46 {
            get {
                return ResourceManager.GetString("IDX_DWTA_ERROR_46", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the INVALID_DATE string.
        /// </summary>
        internal static string INVALID_DATE {
            get {
                return ResourceManager.GetString("INVALID_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the INVALID_VALUE string.
        /// </summary>
        internal static string INVALID_VALUE {
            get {
                return ResourceManager.GetString("INVALID_VALUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the Job icon.
        /// </summary>
        internal static global::System.Drawing.Icon Job {
            get {
                object obj = ResourceManager.GetObject("Job", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_ABORT_TIME_WARNING string.
        /// </summary>
        internal static string LABEL_ABORT_TIME_WARNING {
            get {
                return ResourceManager.GetString("LABEL_ABORT_TIME_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_ADDRESS_FAMILY string.
        /// </summary>
        internal static string LABEL_ADDRESS_FAMILY {
            get {
                return ResourceManager.GetString("LABEL_ADDRESS_FAMILY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_ALL string.
        /// </summary>
        internal static string LABEL_ALL {
            get {
                return ResourceManager.GetString("LABEL_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_APPLY string.
        /// </summary>
        internal static string LABEL_APPLY {
            get {
                return ResourceManager.GetString("LABEL_APPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BARCODE_SCAN_ORDER string.
        /// </summary>
        internal static string LABEL_BARCODE_SCAN_ORDER {
            get {
                return ResourceManager.GetString("LABEL_BARCODE_SCAN_ORDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BATCH string.
        /// </summary>
        internal static string LABEL_BATCH {
            get {
                return ResourceManager.GetString("LABEL_BATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BATCH_COUNT string.
        /// </summary>
        internal static string LABEL_BATCH_COUNT {
            get {
                return ResourceManager.GetString("LABEL_BATCH_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BATCH_SIZE string.
        /// </summary>
        internal static string LABEL_BATCH_SIZE {
            get {
                return ResourceManager.GetString("LABEL_BATCH_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BATCH_STATUS string.
        /// </summary>
        internal static string LABEL_BATCH_STATUS {
            get {
                return ResourceManager.GetString("LABEL_BATCH_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_BATTERY_CHARGE string.
        /// </summary>
        internal static string LABEL_BATTERY_CHARGE {
            get {
                return ResourceManager.GetString("LABEL_BATTERY_CHARGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CALIBRATION_BY_CYCLE_0 string.
        /// </summary>
        internal static string LABEL_CALIBRATION_BY_CYCLE_0 {
            get {
                return ResourceManager.GetString("LABEL_CALIBRATION_BY_CYCLE_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CALIBRATION_BY_CYCLE_1 string.
        /// </summary>
        internal static string LABEL_CALIBRATION_BY_CYCLE_1 {
            get {
                return ResourceManager.GetString("LABEL_CALIBRATION_BY_CYCLE_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CALIBRATION_CERTIFICATE string.
        /// </summary>
        internal static string LABEL_CALIBRATION_CERTIFICATE {
            get {
                return ResourceManager.GetString("LABEL_CALIBRATION_CERTIFICATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CALIBRATION_VALIDITY string.
        /// </summary>
        internal static string LABEL_CALIBRATION_VALIDITY {
            get {
                return ResourceManager.GetString("LABEL_CALIBRATION_VALIDITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CANCEL string.
        /// </summary>
        internal static string LABEL_CANCEL {
            get {
                return ResourceManager.GetString("LABEL_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CARD_NUMBER string.
        /// </summary>
        internal static string LABEL_CARD_NUMBER {
            get {
                return ResourceManager.GetString("LABEL_CARD_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CLEAR string.
        /// </summary>
        internal static string LABEL_CLEAR {
            get {
                return ResourceManager.GetString("LABEL_CLEAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_COLUMNS_SELECTION string.
        /// </summary>
        internal static string LABEL_COLUMNS_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_COLUMNS_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_COMMUNICATION_STARTED string.
        /// </summary>
        internal static string LABEL_COMMUNICATION_STARTED {
            get {
                return ResourceManager.GetString("LABEL_COMMUNICATION_STARTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_COMMUNICATION_STARTING string.
        /// </summary>
        internal static string LABEL_COMMUNICATION_STARTING {
            get {
                return ResourceManager.GetString("LABEL_COMMUNICATION_STARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_COMMUNICATION_STOPPED string.
        /// </summary>
        internal static string LABEL_COMMUNICATION_STOPPED {
            get {
                return ResourceManager.GetString("LABEL_COMMUNICATION_STOPPED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CONNECTED string.
        /// </summary>
        internal static string LABEL_CONNECTED {
            get {
                return ResourceManager.GetString("LABEL_CONNECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CONNECTING string.
        /// </summary>
        internal static string LABEL_CONNECTING {
            get {
                return ResourceManager.GetString("LABEL_CONNECTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CONNECTION_STATUS string.
        /// </summary>
        internal static string LABEL_CONNECTION_STATUS {
            get {
                return ResourceManager.GetString("LABEL_CONNECTION_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CONNECTION_TEST string.
        /// </summary>
        internal static string LABEL_CONNECTION_TEST {
            get {
                return ResourceManager.GetString("LABEL_CONNECTION_TEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CREATE string.
        /// </summary>
        internal static string LABEL_CREATE {
            get {
                return ResourceManager.GetString("LABEL_CREATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_CREATE_BACKUP string.
        /// </summary>
        internal static string LABEL_CREATE_BACKUP {
            get {
                return ResourceManager.GetString("LABEL_CREATE_BACKUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DATABASE_CURRENT_VERSION string.
        /// </summary>
        internal static string LABEL_DATABASE_CURRENT_VERSION {
            get {
                return ResourceManager.GetString("LABEL_DATABASE_CURRENT_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DATABASE_IMPORT_VERSION string.
        /// </summary>
        internal static string LABEL_DATABASE_IMPORT_VERSION {
            get {
                return ResourceManager.GetString("LABEL_DATABASE_IMPORT_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DATABASE_MAIN_FILE string.
        /// </summary>
        internal static string LABEL_DATABASE_MAIN_FILE {
            get {
                return ResourceManager.GetString("LABEL_DATABASE_MAIN_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DATABASE_VERSION string.
        /// </summary>
        internal static string LABEL_DATABASE_VERSION {
            get {
                return ResourceManager.GetString("LABEL_DATABASE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEFAULT_GATEWAY string.
        /// </summary>
        internal static string LABEL_DEFAULT_GATEWAY {
            get {
                return ResourceManager.GetString("LABEL_DEFAULT_GATEWAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DESCRIPTION string.
        /// </summary>
        internal static string LABEL_DESCRIPTION {
            get {
                return ResourceManager.GetString("LABEL_DESCRIPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DESTINATION_FOLDER string.
        /// </summary>
        internal static string LABEL_DESTINATION_FOLDER {
            get {
                return ResourceManager.GetString("LABEL_DESTINATION_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_CONFIGURATION string.
        /// </summary>
        internal static string LABEL_DEVICE_CONFIGURATION {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_FW string.
        /// </summary>
        internal static string LABEL_DEVICE_FW {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_FW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_LIST string.
        /// </summary>
        internal static string LABEL_DEVICE_LIST {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_LIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_NAME string.
        /// </summary>
        internal static string LABEL_DEVICE_NAME {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_SELECTION string.
        /// </summary>
        internal static string LABEL_DEVICE_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVICE_SN string.
        /// </summary>
        internal static string LABEL_DEVICE_SN {
            get {
                return ResourceManager.GetString("LABEL_DEVICE_SN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVIVE_TYPE string.
        /// </summary>
        internal static string LABEL_DEVIVE_TYPE {
            get {
                return ResourceManager.GetString("LABEL_DEVIVE_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DEVIVE_TYPE_MISMATCH string.
        /// </summary>
        internal static string LABEL_DEVIVE_TYPE_MISMATCH {
            get {
                return ResourceManager.GetString("LABEL_DEVIVE_TYPE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DHCP_ADDRESS string.
        /// </summary>
        internal static string LABEL_DHCP_ADDRESS {
            get {
                return ResourceManager.GetString("LABEL_DHCP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DHCP_ENABLED string.
        /// </summary>
        internal static string LABEL_DHCP_ENABLED {
            get {
                return ResourceManager.GetString("LABEL_DHCP_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DIAGNOSTIC string.
        /// </summary>
        internal static string LABEL_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("LABEL_DIAGNOSTIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DISCONNECTED string.
        /// </summary>
        internal static string LABEL_DISCONNECTED {
            get {
                return ResourceManager.GetString("LABEL_DISCONNECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_DUPLICATED string.
        /// </summary>
        internal static string LABEL_DUPLICATED {
            get {
                return ResourceManager.GetString("LABEL_DUPLICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_END_TIGHTENING string.
        /// </summary>
        internal static string LABEL_END_TIGHTENING {
            get {
                return ResourceManager.GetString("LABEL_END_TIGHTENING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_EXISTEN string.
        /// </summary>
        internal static string LABEL_EXISTEN {
            get {
                return ResourceManager.GetString("LABEL_EXISTEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_EXISTEN_STRATEGY_CHANGED string.
        /// </summary>
        internal static string LABEL_EXISTEN_STRATEGY_CHANGED {
            get {
                return ResourceManager.GetString("LABEL_EXISTEN_STRATEGY_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_EXPORT string.
        /// </summary>
        internal static string LABEL_EXPORT {
            get {
                return ResourceManager.GetString("LABEL_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_EXPORT_XML string.
        /// </summary>
        internal static string LABEL_EXPORT_XML {
            get {
                return ResourceManager.GetString("LABEL_EXPORT_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FIELD_RANGE string.
        /// </summary>
        internal static string LABEL_FIELD_RANGE {
            get {
                return ResourceManager.GetString("LABEL_FIELD_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FILTERS string.
        /// </summary>
        internal static string LABEL_FILTERS {
            get {
                return ResourceManager.GetString("LABEL_FILTERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FIND string.
        /// </summary>
        internal static string LABEL_FIND {
            get {
                return ResourceManager.GetString("LABEL_FIND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FIND_PSET string.
        /// </summary>
        internal static string LABEL_FIND_PSET {
            get {
                return ResourceManager.GetString("LABEL_FIND_PSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FIND_ROUTE string.
        /// </summary>
        internal static string LABEL_FIND_ROUTE {
            get {
                return ResourceManager.GetString("LABEL_FIND_ROUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FIND_TOOL string.
        /// </summary>
        internal static string LABEL_FIND_TOOL {
            get {
                return ResourceManager.GetString("LABEL_FIND_TOOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FOLDER string.
        /// </summary>
        internal static string LABEL_FOLDER {
            get {
                return ResourceManager.GetString("LABEL_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_FREQUENCY_RATE string.
        /// </summary>
        internal static string LABEL_FREQUENCY_RATE {
            get {
                return ResourceManager.GetString("LABEL_FREQUENCY_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_GUIDED_SETTINGS string.
        /// </summary>
        internal static string LABEL_GUIDED_SETTINGS {
            get {
                return ResourceManager.GetString("LABEL_GUIDED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_HELP string.
        /// </summary>
        internal static string LABEL_HELP {
            get {
                return ResourceManager.GetString("LABEL_HELP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_ID string.
        /// </summary>
        internal static string LABEL_ID {
            get {
                return ResourceManager.GetString("LABEL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_IMPORT string.
        /// </summary>
        internal static string LABEL_IMPORT {
            get {
                return ResourceManager.GetString("LABEL_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_IP_ADDRESS string.
        /// </summary>
        internal static string LABEL_IP_ADDRESS {
            get {
                return ResourceManager.GetString("LABEL_IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_CURVE_SUBSCRIBED string.
        /// </summary>
        internal static string LABEL_LAST_CURVE_SUBSCRIBED {
            get {
                return ResourceManager.GetString("LABEL_LAST_CURVE_SUBSCRIBED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_CURVE_SUBSCRIBING string.
        /// </summary>
        internal static string LABEL_LAST_CURVE_SUBSCRIBING {
            get {
                return ResourceManager.GetString("LABEL_LAST_CURVE_SUBSCRIBING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_CURVE_UNSUBSCRIBED string.
        /// </summary>
        internal static string LABEL_LAST_CURVE_UNSUBSCRIBED {
            get {
                return ResourceManager.GetString("LABEL_LAST_CURVE_UNSUBSCRIBED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_RESULT_SUBSCRIBED string.
        /// </summary>
        internal static string LABEL_LAST_RESULT_SUBSCRIBED {
            get {
                return ResourceManager.GetString("LABEL_LAST_RESULT_SUBSCRIBED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_RESULT_SUBSCRIBING string.
        /// </summary>
        internal static string LABEL_LAST_RESULT_SUBSCRIBING {
            get {
                return ResourceManager.GetString("LABEL_LAST_RESULT_SUBSCRIBING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LAST_RESULT_UNSUBSCRIBED string.
        /// </summary>
        internal static string LABEL_LAST_RESULT_UNSUBSCRIBED {
            get {
                return ResourceManager.GetString("LABEL_LAST_RESULT_UNSUBSCRIBED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINE string.
        /// </summary>
        internal static string LABEL_LINE {
            get {
                return ResourceManager.GetString("LABEL_LINE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINEAR_SLOPE_COEFFICIENT string.
        /// </summary>
        internal static string LABEL_LINEAR_SLOPE_COEFFICIENT {
            get {
                return ResourceManager.GetString("LABEL_LINEAR_SLOPE_COEFFICIENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_CAMPAIGN_DUPLICATED string.
        /// </summary>
        internal static string LABEL_LINKED_CAMPAIGN_DUPLICATED {
            get {
                return ResourceManager.GetString("LABEL_LINKED_CAMPAIGN_DUPLICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_PSET_DUPLICATED string.
        /// </summary>
        internal static string LABEL_LINKED_PSET_DUPLICATED {
            get {
                return ResourceManager.GetString("LABEL_LINKED_PSET_DUPLICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_PSET_SPECIFIC_DEVIVE_MISMATCH string.
        /// </summary>
        internal static string LABEL_LINKED_PSET_SPECIFIC_DEVIVE_MISMATCH {
            get {
                return ResourceManager.GetString("LABEL_LINKED_PSET_SPECIFIC_DEVIVE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_PSET_STRATEGY_CHANGED string.
        /// </summary>
        internal static string LABEL_LINKED_PSET_STRATEGY_CHANGED {
            get {
                return ResourceManager.GetString("LABEL_LINKED_PSET_STRATEGY_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TO_PSET string.
        /// </summary>
        internal static string LABEL_LINKED_TO_PSET {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TO_PSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TO_ROUTE string.
        /// </summary>
        internal static string LABEL_LINKED_TO_ROUTE {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TO_ROUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TO_TOOL string.
        /// </summary>
        internal static string LABEL_LINKED_TO_TOOL {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TO_TOOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TOOL_DUPLICATED string.
        /// </summary>
        internal static string LABEL_LINKED_TOOL_DUPLICATED {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TOOL_DUPLICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TOOL_SPECIFIC_DEVIVE_MISMATCH string.
        /// </summary>
        internal static string LABEL_LINKED_TOOL_SPECIFIC_DEVIVE_MISMATCH {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TOOL_SPECIFIC_DEVIVE_MISMATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_LINKED_TOOL_STRATEGY_CHANGED string.
        /// </summary>
        internal static string LABEL_LINKED_TOOL_STRATEGY_CHANGED {
            get {
                return ResourceManager.GetString("LABEL_LINKED_TOOL_STRATEGY_CHANGED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MANDATORY string.
        /// </summary>
        internal static string LABEL_MANDATORY {
            get {
                return ResourceManager.GetString("LABEL_MANDATORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MANUFACTURER string.
        /// </summary>
        internal static string LABEL_MANUFACTURER {
            get {
                return ResourceManager.GetString("LABEL_MANUFACTURER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MATCH_WHOLE_WORD string.
        /// </summary>
        internal static string LABEL_MATCH_WHOLE_WORD {
            get {
                return ResourceManager.GetString("LABEL_MATCH_WHOLE_WORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MAX_FORCE string.
        /// </summary>
        internal static string LABEL_MAX_FORCE {
            get {
                return ResourceManager.GetString("LABEL_MAX_FORCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MESSAGE_SIZE string.
        /// </summary>
        internal static string LABEL_MESSAGE_SIZE {
            get {
                return ResourceManager.GetString("LABEL_MESSAGE_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MIN_FORCE string.
        /// </summary>
        internal static string LABEL_MIN_FORCE {
            get {
                return ResourceManager.GetString("LABEL_MIN_FORCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_MODEL string.
        /// </summary>
        internal static string LABEL_MODEL {
            get {
                return ResourceManager.GetString("LABEL_MODEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NAME string.
        /// </summary>
        internal static string LABEL_NAME {
            get {
                return ResourceManager.GetString("LABEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NETWORK_DIAGNOSTIC string.
        /// </summary>
        internal static string LABEL_NETWORK_DIAGNOSTIC {
            get {
                return ResourceManager.GetString("LABEL_NETWORK_DIAGNOSTIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NETWORKS string.
        /// </summary>
        internal static string LABEL_NETWORKS {
            get {
                return ResourceManager.GetString("LABEL_NETWORKS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NEW string.
        /// </summary>
        internal static string LABEL_NEW {
            get {
                return ResourceManager.GetString("LABEL_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NOMINAL_FORCE string.
        /// </summary>
        internal static string LABEL_NOMINAL_FORCE {
            get {
                return ResourceManager.GetString("LABEL_NOMINAL_FORCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NOT_RECEIVED string.
        /// </summary>
        internal static string LABEL_NOT_RECEIVED {
            get {
                return ResourceManager.GetString("LABEL_NOT_RECEIVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_NOTES string.
        /// </summary>
        internal static string LABEL_NOTES {
            get {
                return ResourceManager.GetString("LABEL_NOTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_OBJECTS_LOADING string.
        /// </summary>
        internal static string LABEL_OBJECTS_LOADING {
            get {
                return ResourceManager.GetString("LABEL_OBJECTS_LOADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_OPEN string.
        /// </summary>
        internal static string LABEL_OPEN {
            get {
                return ResourceManager.GetString("LABEL_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_OPERATION_BARCODE string.
        /// </summary>
        internal static string LABEL_OPERATION_BARCODE {
            get {
                return ResourceManager.GetString("LABEL_OPERATION_BARCODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_OVERLOAD_FORCE string.
        /// </summary>
        internal static string LABEL_OVERLOAD_FORCE {
            get {
                return ResourceManager.GetString("LABEL_OVERLOAD_FORCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_OVERLOAD_LIMIT string.
        /// </summary>
        internal static string LABEL_OVERLOAD_LIMIT {
            get {
                return ResourceManager.GetString("LABEL_OVERLOAD_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PACKET_ID string.
        /// </summary>
        internal static string LABEL_PACKET_ID {
            get {
                return ResourceManager.GetString("LABEL_PACKET_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PASSWORD_ENTER string.
        /// </summary>
        internal static string LABEL_PASSWORD_ENTER {
            get {
                return ResourceManager.GetString("LABEL_PASSWORD_ENTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PASSWORD_INVALID string.
        /// </summary>
        internal static string LABEL_PASSWORD_INVALID {
            get {
                return ResourceManager.GetString("LABEL_PASSWORD_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PASSWORD_P12 string.
        /// </summary>
        internal static string LABEL_PASSWORD_P12 {
            get {
                return ResourceManager.GetString("LABEL_PASSWORD_P12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PASSWORD_SHOW string.
        /// </summary>
        internal static string LABEL_PASSWORD_SHOW {
            get {
                return ResourceManager.GetString("LABEL_PASSWORD_SHOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PING_FREQUENCY string.
        /// </summary>
        internal static string LABEL_PING_FREQUENCY {
            get {
                return ResourceManager.GetString("LABEL_PING_FREQUENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PING_TIMEOUT string.
        /// </summary>
        internal static string LABEL_PING_TIMEOUT {
            get {
                return ResourceManager.GetString("LABEL_PING_TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PORT_NUMBER string.
        /// </summary>
        internal static string LABEL_PORT_NUMBER {
            get {
                return ResourceManager.GetString("LABEL_PORT_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PRE_TIGHTENING string.
        /// </summary>
        internal static string LABEL_PRE_TIGHTENING {
            get {
                return ResourceManager.GetString("LABEL_PRE_TIGHTENING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PROPERTIES string.
        /// </summary>
        internal static string LABEL_PROPERTIES {
            get {
                return ResourceManager.GetString("LABEL_PROPERTIES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PSET_ID string.
        /// </summary>
        internal static string LABEL_PSET_ID {
            get {
                return ResourceManager.GetString("LABEL_PSET_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PSET_SELECTED string.
        /// </summary>
        internal static string LABEL_PSET_SELECTED {
            get {
                return ResourceManager.GetString("LABEL_PSET_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PSET_SELECTION string.
        /// </summary>
        internal static string LABEL_PSET_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_PSET_SELECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PSET_SUBSCRIBING string.
        /// </summary>
        internal static string LABEL_PSET_SUBSCRIBING {
            get {
                return ResourceManager.GetString("LABEL_PSET_SUBSCRIBING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_PSET_UNSUBSCRIBED string.
        /// </summary>
        internal static string LABEL_PSET_UNSUBSCRIBED {
            get {
                return ResourceManager.GetString("LABEL_PSET_UNSUBSCRIBED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_REAL_TIME string.
        /// </summary>
        internal static string LABEL_REAL_TIME {
            get {
                return ResourceManager.GetString("LABEL_REAL_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_RECEIVED string.
        /// </summary>
        internal static string LABEL_RECEIVED {
            get {
                return ResourceManager.GetString("LABEL_RECEIVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_RESTORE string.
        /// </summary>
        internal static string LABEL_RESTORE {
            get {
                return ResourceManager.GetString("LABEL_RESTORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Finds the resource for the LABEL_RESTORE_BACKUP string.
        /// </summary>
        internal static string LABEL_RESTORE_BACKUP {
            get {
                return ResourceManager.GetString("LABEL_RESTORE_BACKUP", resourceCulture);
            }
        }
    }
}
