namespace ResourcesToolsTalkTELLENOR.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Results.
        /// </summary>
        internal static string LABEL_RESULTS {
            // Every getter in this class runs a fresh lookup on each read, with nothing cached
            // here. That means a change of resourceCulture between two reads can return text in
            // two different languages.
            get {
                // ResourceManager.GetString returns null when no entry has this exact key, and
                // callers that format or measure the text then receive null. It throws
                // InvalidOperationException if the entry exists but is not a string. Lookup is
                // case-sensitive unless IgnoreCase is set on the manager.
                return ResourceManager.GetString("LABEL_RESULTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process of deleting traces is still running, do you want to stop it?.
        /// </summary>
        internal static string LABEL_RESULTS_DELETING {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_DELETING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export results.
        /// </summary>
        internal static string LABEL_RESULTS_EXPORT {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_EXPORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_0 {
            get {
                // The filter captions LABEL_RESULTS_FILTER_0 through LABEL_RESULTS_FILTER_6 are
                // seven separate keys. Nothing in this class builds a key from an index, so each
                // new filter caption needs both a resource entry and a property of its own.
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_1 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Batch.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_2 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wrench Serial Number.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_3 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wrench Name.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_4 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSet Name.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_5 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Script Version.
        /// </summary>
        internal static string LABEL_RESULTS_FILTER_6 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_FILTER_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Showing {0} results.
        /// </summary>
        internal static string LABEL_RESULTS_FOUND {
            get {
                // The text carries a {0} placeholder and must go through string.Format with at
                // least one argument, or a FormatException follows. For example, formatting with
                // 25 gives "Showing 25 results".
                return ResourceManager.GetString("LABEL_RESULTS_FOUND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Loading traces.
        /// </summary>
        internal static string LABEL_RESULTS_LOADING {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_LOADING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Previous with filter.
        /// </summary>
        internal static string LABEL_RESULTS_SCROLLING_0 {
            get {
                // Suffix 0 is the "previous" caption and suffix 1 the "next" caption of the same
                // pair. Swapping the keys swaps the button texts.
                return ResourceManager.GetString("LABEL_RESULTS_SCROLLING_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Next with filter.
        /// </summary>
        internal static string LABEL_RESULTS_SCROLLING_1 {
            get {
                return ResourceManager.GetString("LABEL_RESULTS_SCROLLING_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select route.
        /// </summary>
        internal static string LABEL_ROUTE_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_ROUTE_SELECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to s.
        /// </summary>
        internal static string LABEL_SECONDS {
            get {
                // The text is only the unit letter, so the caller supplies the number and any
                // spacing in front of it.
                return ResourceManager.GetString("LABEL_SECONDS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        internal static string LABEL_SELECT_ALL {
            get {
                return ResourceManager.GetString("LABEL_SELECT_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select all unused.
        /// </summary>
        internal static string LABEL_SELECT_ALL_UNUSED {
            get {
                return ResourceManager.GetString("LABEL_SELECT_ALL_UNUSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Set.
        /// </summary>
        internal static string LABEL_SET {
            get {
                return ResourceManager.GetString("LABEL_SET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Show Values.
        /// </summary>
        internal static string LABEL_SHOW_VALUES {
            get {
                return ResourceManager.GetString("LABEL_SHOW_VALUES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Signature.
        /// </summary>
        internal static string LABEL_SIGNATURE {
            get {
                return ResourceManager.GetString("LABEL_SIGNATURE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to S/N.
        /// </summary>
        internal static string LABEL_SN {
            get {
                return ResourceManager.GetString("LABEL_SN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Device mismatch.
        /// </summary>
        internal static string LABEL_SPECIFIC_DEVIVE_MISMATCH {
            get {
                // The key below is the literal string the resource entry must carry, spelled
                // exactly as the property is. An entry saved under any other spelling is not
                // found, and this getter yields null.
                return ResourceManager.GetString("LABEL_SPECIFIC_DEVIVE_MISMATCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string LABEL_START {
            get {
                return ResourceManager.GetString("LABEL_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Station Info.
        /// </summary>
        internal static string LABEL_STATION_INFO {
            get {
                return ResourceManager.GetString("LABEL_STATION_INFO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Statistic.
        /// </summary>
        internal static string LABEL_STATISTIC_TYPE {
            get {
                return ResourceManager.GetString("LABEL_STATISTIC_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string LABEL_STATUS {
            get {
                return ResourceManager.GetString("LABEL_STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string LABEL_STOP {
            get {
                return ResourceManager.GetString("LABEL_STOP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask.
        /// </summary>
        internal static string LABEL_SUBNET_MASK {
            get {
                return ResourceManager.GetString("LABEL_SUBNET_MASK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        internal static string LABEL_TEST {
            get {
                return ResourceManager.GetString("LABEL_TEST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Test Type.
        /// </summary>
        internal static string LABEL_TEST_TYPE {
            get {
                return ResourceManager.GetString("LABEL_TEST_TYPE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tolerance.
        /// </summary>
        internal static string LABEL_TOLERANCE {
            get {
                return ResourceManager.GetString("LABEL_TOLERANCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tool Info.
        /// </summary>
        internal static string LABEL_TOOL_INFO {
            get {
                return ResourceManager.GetString("LABEL_TOOL_INFO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tightening list.
        /// </summary>
        internal static string LABEL_TOOL_REPORT_LIST {
            get {
                return ResourceManager.GetString("LABEL_TOOL_REPORT_LIST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select tool.
        /// </summary>
        internal static string LABEL_TOOL_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_TOOL_SELECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transducer Info.
        /// </summary>
        internal static string LABEL_TRANSDUCER_INFO {
            get {
                return ResourceManager.GetString("LABEL_TRANSDUCER_INFO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Select transducer.
        /// </summary>
        internal static string LABEL_TRANSDUCER_SELECTION {
            get {
                return ResourceManager.GetString("LABEL_TRANSDUCER_SELECTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transducer Window Loss.
        /// </summary>
        internal static string LABEL_TRANSDUCER_TIGHTENING_COUNTER {
            get {
                return ResourceManager.GetString("LABEL_TRANSDUCER_TIGHTENING_COUNTER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deselect all unused.
        /// </summary>
        internal static string LABEL_UNSED {
            get {
                // The key matches the property name letter for letter. Renaming either one alone
                // breaks the lookup, and it then returns null.
                return ResourceManager.GetString("LABEL_UNSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unselect all.
        /// </summary>
        internal static string LABEL_UNSELECT_ALL {
            get {
                return ResourceManager.GetString("LABEL_UNSELECT_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unselect all unused.
        /// </summary>
        internal static string LABEL_UNSELECT_ALL_UNUSED {
            get {
                return ResourceManager.GetString("LABEL_UNSELECT_ALL_UNUSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Used.
        /// </summary>
        internal static string LABEL_USED {
            get {
                return ResourceManager.GetString("LABEL_USED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to VIN.
        /// </summary>
        internal static string LABEL_VIN {
            get {
                return ResourceManager.GetString("LABEL_VIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string LABEL_VIN_CONDITION_0 {
            get {
                // The VIN condition captions are indexed 0 to 2: OK, Wrong and Incomplete. Each is
                // looked up separately, so a fourth condition needs its own key and property.
                return ResourceManager.GetString("LABEL_VIN_CONDITION_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wrong.
        /// </summary>
        internal static string LABEL_VIN_CONDITION_1 {
            get {
                return ResourceManager.GetString("LABEL_VIN_CONDITION_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Incomplete.
        /// </summary>
        internal static string LABEL_VIN_CONDITION_2 {
            get {
                return ResourceManager.GetString("LABEL_VIN_CONDITION_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the VIN you tighten [{0}] 
        ///is not the same of this Photo/Barcode file (VIN:{1}).
        /// </summary>
        internal static string LABEL_VIN_WARNING {
            get {
                // The text spans two lines and holds two placeholders, so string.Format needs two
                // arguments. For example, "ABC" and "XYZ" give "the VIN you tighten [ABC]"
                // followed by a line break and "is not the same of this Photo/Barcode file
                // (VIN:XYZ)". Passing only one argument throws FormatException.
                return ResourceManager.GetString("LABEL_VIN_WARNING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Working mode.
        /// </summary>
        internal static string LABEL_WORKING_MODE {
            get {
                return ResourceManager.GetString("LABEL_WORKING_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Shifted: TV.
        /// </summary>
        internal static string MESSAGE_CURVE_SUMMARY {
            get {
                // The text has no placeholder and is shown as is. The same "TV" token also appears
                // separately as the STATISTICS_LEGEND_TV entry, and the two translate
                // independently.
                return ResourceManager.GetString("MESSAGE_CURVE_SUMMARY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You should overwrite the pset settings with {0} new parameters.
        /// </summary>
        internal static string MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_PSET {
            get {
                // The {0} placeholder needs one argument. For example, 3 gives "You should
                // overwrite the pset settings with 3 new parameters".
                return ResourceManager.GetString("MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_PSET", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You should overwrite the tool settings with {0} new parameters.
        /// </summary>
        internal static string MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_TOOL {
            get {
                // The wording matches the pset variant apart from "tool", but it is a separate
                // entry, so the two translations can drift apart.
                return ResourceManager.GetString("MESSAGGE_CALIBRATION_INTERVAL_OVERWRITE_TOOL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calibration Interval on Time Alert.
        /// </summary>
        internal static string MESSAGGE_CALIBRATION_INTERVAL_RISK {
            get {
                return ResourceManager.GetString("MESSAGGE_CALIBRATION_INTERVAL_RISK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The system suggest you a new value as necessary portions of: .
        /// </summary>
        internal static string MESSAGGE_CALIBRATION_INTERVAL_WARNING {
            get {
                // The text ends in a colon with no value after it. Whatever the user sees next to
                // it comes from the caller, not from this entry.
                return ResourceManager.GetString("MESSAGGE_CALIBRATION_INTERVAL_WARNING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to transfer PSets to the tool?
        ///All PSets will be transferred and the ones not assigned to any script/PF will be ignored..
        /// </summary>
        internal static string MSG_ALL_PSETS_NOT_SUITABLE {
            get {
                // The text holds a line break between the question and the explanation, and it has
                // no placeholder. Passing it through string.Format is not needed.
                return ResourceManager.GetString("MSG_ALL_PSETS_NOT_SUITABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error getting installation DB file path. Please check ToolsTalk TELLENOR installation is complete..
        /// </summary>
        internal static string MSG_APPLICATION_DATABASE_MAIN_FILE_ERROR {
            get {
                return ResourceManager.GetString("MSG_APPLICATION_DATABASE_MAIN_FILE_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error getting installation directory path. Please check ToolsTalk TELLENOR installation is complete..
        /// </summary>
        internal static string MSG_APPLICATION_PATH_ERROR {
            get {
                return ResourceManager.GetString("MSG_APPLICATION_PATH_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database migration with no backup file not allowed..
        /// </summary>
        internal static string MSG_DABASE_IMPORT_MIGRATION_REQUIRED {
            get {
                // The key literal is used exactly as written here. The resource entry must carry
                // the same spelling, or the getter yields null.
                return ResourceManager.GetString("MSG_DABASE_IMPORT_MIGRATION_REQUIRED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database export as backup file succeded..
        /// </summary>
        internal static string MSG_DATABASE_FILE_EXPORTED {
            get {
                return ResourceManager.GetString("MSG_DATABASE_FILE_EXPORTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database update with backup file of chosen database succeded..
        /// </summary>
        internal static string MSG_DATABASE_FILE_IMPORTED {
            get {
                return ResourceManager.GetString("MSG_DATABASE_FILE_IMPORTED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error connecting to the selected database backup file during import export..
        /// </summary>
        internal static string MSG_DATABASE_IMPORT_CONNECTION_ERROR {
            get {
                return ResourceManager.GetString("MSG_DATABASE_IMPORT_CONNECTION_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error comuting DB version checksum during import export..
        /// </summary>
        internal static string MSG_DATABASE_IMPORT_VERSION_CHECK_ERROR {
            get {
                return ResourceManager.GetString("MSG_DATABASE_IMPORT_VERSION_CHECK_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error reading DB version by employee table during import export .
        /// </summary>
        internal static string MSG_DATABASE_IMPORT_VERSION_READ_ERROR {
            get {
                return ResourceManager.GetString("MSG_DATABASE_IMPORT_VERSION_READ_ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export of traces succeded..
        /// </summary>
        internal static string MSG_EXPORT_FILE_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_EXPORT_FILE_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import of the data succeded..
        /// </summary>
        internal static string MSG_IMPORT_FILE_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_IMPORT_FILE_SUCCESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Some psets are not suitable and can&apos;t be transferred.
        ///
        ///Do you want to transfer only the Tested and Programmed Psets?.
        /// </summary>
        internal static string MSG_PSETS_NOT_SUITABLE {
            get {
                // The &apos; in the summary above is only XML escaping; the stored text holds a
                // plain apostrophe. The message contains an empty line between its two parts.
                return ResourceManager.GetString("MSG_PSETS_NOT_SUITABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Some psets are not suitable and can&apos;t be transferred..
        /// </summary>
        internal static string MSG_PSETS_NOT_TRANSFERRED {
            get {
                return ResourceManager.GetString("MSG_PSETS_NOT_TRANSFERRED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No available connection with SQLite Database. Impossible to use History module..
        /// </summary>
        internal static string MSG_SQLITE_DB_CONNECTION_FAILURE {
            get {
                return ResourceManager.GetString("MSG_SQLITE_DB_CONNECTION_FAILURE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to [{0}]{1}&apos;s Target Torque is under the minimum allowed level and will be set to zero..
        /// </summary>
        internal static string MSG_TARGET_TORQUE_TOO_LOW {
            get {
                // There are two placeholders, {0} inside brackets and {1} directly after them with
                // no space between. For example, 4 and "Front" give "[4]Front's Target Torque is
                // under the minimum allowed level and will be set to zero.".
                return ResourceManager.GetString("MSG_TARGET_TORQUE_TOO_LOW", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to One or more values are out of range. Do you want to keep the correct ones?.
        /// </summary>
        internal static string MSG_VALUES_OUT_OF_RANGE {
            get {
                return ResourceManager.GetString("MSG_VALUES_OUT_OF_RANGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Icon similar to (Icon).
        /// </summary>
        internal static System.Drawing.Icon Multistage {
            get {
                // GetObject returns the entry as object. It goes through the same culture fallback
                // as the string lookups and returns null when nothing has this key.
                object obj = ResourceManager.GetObject("Multistage", resourceCulture);
                // A null result passes through the cast as null. An entry of another type throws
                // InvalidCastException here rather than at the caller.
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Network interface is unusable..
        /// </summary>
        internal static string NETWORK_INTERFACE_UNSABLE {
            get {
                // The key literal must stay exactly as written, matching the property name. A
                // resource entry spelled any other way is not found.
                return ResourceManager.GetString("NETWORK_INTERFACE_UNSABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Network quality check..
        /// </summary>
        internal static string NETWORK_QUALITY_CHECK {
            get {
                // This caption and the outcome texts below are separate entries. The trailing
                // period is part of the stored text, not something added at display time.
                return ResourceManager.GetString("NETWORK_QUALITY_CHECK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to KO.
        /// </summary>
        internal static string NETWORK_QUALITY_CHECK_KO {
            get {
                return ResourceManager.GetString("NETWORK_QUALITY_CHECK_KO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check end: quality is adequate..
        /// </summary>
        internal static string NETWORK_QUALITY_OUTCOME_ADEQUATE {
            get {
                return ResourceManager.GetString("NETWORK_QUALITY_OUTCOME_ADEQUATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Check end: quality is inadequate..
        /// </summary>
        internal static string NETWORK_QUALITY_OUTCOME_INADEQUATE {
            get {
                return ResourceManager.GetString("NETWORK_QUALITY_OUTCOME_INADEQUATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Round-trip time (msec).
        /// </summary>
        internal static string NETWORK_QUALITY_ROUND_TRIP_TIME {
            get {
                // The caption names milliseconds as the unit, so values shown under it should be
                // in milliseconds to match.
                return ResourceManager.GetString("NETWORK_QUALITY_ROUND_TRIP_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to User stop..
        /// </summary>
        internal static string NETWORK_QUALITY_USER_STOP {
            get {
                // This is the outcome text for a check that the user stopped. It sits apart from
                // the adequate and inadequate outcomes and has its own key.
                return ResourceManager.GetString("NETWORK_QUALITY_USER_STOP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Process is still running, do you want to stop it?.
        /// </summary>
        internal static string PROCESS_STILL_ACTIVE {
            get {
                // This is the generic form of LABEL_RESULTS_DELETING. The two are separate entries
                // and do not share a translation.
                return ResourceManager.GetString("PROCESS_STILL_ACTIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Icon similar to (Icon).
        /// </summary>
        internal static System.Drawing.Icon ProjectWnd {
            get {
                object obj = ResourceManager.GetObject("ProjectWnd", resourceCulture);
                // This uses the same lookup and cast as the other icons. A missing entry returns
                // null, and a non-Icon entry throws InvalidCastException.
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Icon similar to (Icon).
        /// </summary>
        internal static System.Drawing.Icon PSet {
            get {
                object obj = ResourceManager.GetObject("PSet", resourceCulture);
                // The icon key "PSet" is case-sensitive and differs in case from the bitmap key
                // "PsetImage". The two are separate entries.
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Result.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_0 {
            get {
                // The pset statistic captions run from 0 (Result) to 8 (Yield Torque Gradient),
                // nine keys in all. Each one is fetched by its own property, so nothing here ties
                // them to a count.
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Torque.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_1 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Angle.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_2 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Final Angle.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_3 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Self Tap Angle.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_4 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Self Tap Torque.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_5 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yield Torque.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_6 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yield Torque Angle.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_7 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Yield Torque Gradient.
        /// </summary>
        internal static string PSET_STATISTIC_TYPE_8 {
            get {
                return ResourceManager.GetString("PSET_STATISTIC_TYPE_8", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        internal static System.Drawing.Bitmap PsetImage {
            get {
                object obj = ResourceManager.GetObject("PsetImage", resourceCulture);
                // Unlike the icons, this entry is cast to Bitmap. Storing an icon under this key
                // would throw InvalidCastException on read.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The maximum number of traces which can be exported is {0}..
        /// </summary>
        internal static string RESULTS_EXPORT_MAX_COUNT_EXCEEDED {
            get {
                // The {0} placeholder takes the limit value. For example, 1000 gives "The maximum
                // number of traces which can be exported is 1000.".
                return ResourceManager.GetString("RESULTS_EXPORT_MAX_COUNT_EXCEEDED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Averages.
        /// </summary>
        internal static string STATISTICS_LEGEND_AVERAGES {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_AVERAGES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LCL.
        /// </summary>
        internal static string STATISTICS_LEGEND_LCL {
            get {
                // The legend entries are short tokens stored as text. Each is translatable on its
                // own, so a culture may give a different abbreviation.
                return ResourceManager.GetString("STATISTICS_LEGEND_LCL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LL.
        /// </summary>
        internal static string STATISTICS_LEGEND_LL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_LL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to LWL.
        /// </summary>
        internal static string STATISTICS_LEGEND_LWL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_LWL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Points.
        /// </summary>
        internal static string STATISTICS_LEGEND_POINTS {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_POINTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ranges.
        /// </summary>
        internal static string STATISTICS_LEGEND_RANGES {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_RANGES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RL.
        /// </summary>
        internal static string STATISTICS_LEGEND_RL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_RL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TV.
        /// </summary>
        internal static string STATISTICS_LEGEND_TV {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_TV", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UCL.
        /// </summary>
        internal static string STATISTICS_LEGEND_UCL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_UCL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UL.
        /// </summary>
        internal static string STATISTICS_LEGEND_UL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_UL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UWL.
        /// </summary>
        internal static string STATISTICS_LEGEND_UWL {
            get {
                return ResourceManager.GetString("STATISTICS_LEGEND_UWL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cpk: &lt; 1  ( Dev. Std.: {0} ).
        /// </summary>
        internal static string STATISTICS_TEST_NOT_PASSED {
            get {
                // The &lt; in the summary is XML escaping of "<". The stored text has {0} for the
                // standard deviation, so string.Format needs one argument. For example, 0.42 gives
                // "Cpk: < 1  ( Dev. Std.: 0.42 )", with two spaces before and inside the
                // parenthesis kept as stored.
                return ResourceManager.GetString("STATISTICS_TEST_NOT_PASSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cpk: &gt;= 1  ( Dev. Std.: {0} ).
        /// </summary>
        internal static string STATISTICS_TEST_PASSED {
            get {
                // This is the counterpart of STATISTICS_TEST_NOT_PASSED: ">= 1" here against "< 1"
                // there, so the two split exactly at 1. For example, 0.42 gives "Cpk: >= 1  ( Dev.
                // Std.: 0.42 )".
                return ResourceManager.GetString("STATISTICS_TEST_PASSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transducer Functional Test.
        /// </summary>
        internal static string TEST_TYPE_0 {
            get {
                // TEST_TYPE_0 to TEST_TYPE_2 carry the same captions as TOOL_ISO_6789_TEST_1 to
                // TOOL_ISO_6789_TEST_3, with the numbering shifted by one. They are distinct
                // entries, so editing one set leaves the other unchanged.
                return ResourceManager.GetString("TEST_TYPE_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tool Air Consumption Test.
        /// </summary>
        internal static string TEST_TYPE_1 {
            get {
                return ResourceManager.GetString("TEST_TYPE_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tool Functional Test.
        /// </summary>
        internal static string TEST_TYPE_2 {
            get {
                return ResourceManager.GetString("TEST_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Icon similar to (Icon).
        /// </summary>
        internal static System.Drawing.Icon Tool {
            get {
                object obj = ResourceManager.GetObject("Tool", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Transducer Functional Test.
        /// </summary>
        internal static string TOOL_ISO_6789_TEST_1 {
            get {
                // This numbering starts at 1, while the TEST_TYPE keys start at 0. The caption
                // under TEST_TYPE_0 sits here under suffix 1.
                return ResourceManager.GetString("TOOL_ISO_6789_TEST_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tool Air Consumpion Test.
        /// </summary>
        internal static string TOOL_ISO_6789_TEST_2 {
            get {
                return ResourceManager.GetString("TOOL_ISO_6789_TEST_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tool Functional Test.
        /// </summary>
        internal static string TOOL_ISO_6789_TEST_3 {
            get {
                return ResourceManager.GetString("TOOL_ISO_6789_TEST_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hard.
        /// </summary>
        internal static string TOOL_STATISTIC_TYPE_0 {
            get {
                // The tool statistic captions are indexed 0 to 2: Hard, Soft and Wrench Cycles.
                // They are separate keys from the pset statistic captions, which reuse the suffix
                // numbers with different meanings.
                return ResourceManager.GetString("TOOL_STATISTIC_TYPE_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Soft.
        /// </summary>
        internal static string TOOL_STATISTIC_TYPE_1 {
            get {
                return ResourceManager.GetString("TOOL_STATISTIC_TYPE_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wrench Cycles.
        /// </summary>
        internal static string TOOL_STATISTIC_TYPE_2 {
            get {
                return ResourceManager.GetString("TOOL_STATISTIC_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tightening in progress.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_0 {
            get {
                // The tool status captions run from 0 to 7, one key each. Suffix 0 is "Tightening
                // in progress" and suffix 7 is "Unused PSets", so reordering the keys changes
                // which text each status shows.
                return ResourceManager.GetString("TOOL_STATUS_TYPE_0", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Not Transferred.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_1 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Date Out of Range.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_2 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tightening Counter not matching.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_3 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calibration date out of range.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_4 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PSets still active.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_5 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_5", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Missing serial number.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_6 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_6", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unused PSets.
        /// </summary>
        internal static string TOOL_STATUS_TYPE_7 {
            get {
                return ResourceManager.GetString("TOOL_STATUS_TYPE_7", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized System.Drawing.Icon similar to (Icon).
        /// </summary>
        internal static System.Drawing.Icon Trace {
            get {
                // This is the last icon lookup. A null result means no entry named "Trace" was
                // found for the culture or its fallbacks.
                object obj = ResourceManager.GetObject("Trace", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}
