namespace ResourcesToolsTalkTELLENOR.Resources {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    internal partial class Resources {

        /// <summary>
        /// Each property runs a new lookup on every read and keeps nothing in a field. A change to
        /// the culture in resourceCulture, or to the thread's current UI culture, therefore shows
        /// up on the next read without any reset here. The property name plays no part in the
        /// lookup; only the string literal passed to GetString does. Renaming a property while
        /// leaving its literal alone keeps the text working. Editing the literal without renaming
        /// the entry in the resource file breaks it.
        /// </summary>
        internal static string IDS_FENRIVIO_TITLE_EXITSIMAP {
            get {
                // GetString matches the whole key exactly and, by default, with case sensitivity.
                // When the culture argument is null, the calling thread's CurrentUICulture is
                // used. Lookup then falls back through parent cultures to the neutral resources.
                // If no culture in that chain holds the key, the result is null, not an empty
                // string, so callers that concatenate or format it must allow for null. If the
                // neutral resources cannot be found at all, MissingManifestResourceException is
                // thrown instead. If the entry exists but is not a string,
                // InvalidOperationException is thrown.
                return ResourceManager.GetString("IDS_FENRIVIO_TITLE_EXITSIMAP", resourceCulture);
            }
        }

        internal static string IDS_FENRIVIO_TITLE_ROUTE_ERROR {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_TITLE_ROUTE_ERROR", resourceCulture);
            }
        }

        /// <summary>
        /// The two WARNING keys in the FENRIVIO group, DBNOTEMPTY and EXITSIMAP, are separate entries.
        /// IDS_FENRIVIO_TITLE_EXITSIMAP above is a third, distinct key, not a shorter form of the
        /// warning one.
        /// </summary>
        internal static string IDS_FENRIVIO_TITLE_WARNING_DBNOTEMPTY {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_TITLE_WARNING_DBNOTEMPTY", resourceCulture);
            }
        }

        /// <summary>
        /// This key contains IDS_FENRIVIO_TITLE_EXITSIMAP's ending but is looked up as a whole name.
        /// Changing the text of either leaves the other as it was.
        /// </summary>
        internal static string IDS_FENRIVIO_TITLE_WARNING_EXITSIMAP {
            get {
                return ResourceManager.GetString("IDS_FENRIVIO_TITLE_WARNING_EXITSIMAP", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_SOURCE_TYPE family has only suffixes 0, 1 and 2 here. No property exists for any
        /// other number, so any value outside that range has no text in this class.
        /// </summary>
        internal static string IDS_SOURCE_TYPE_0 {
            get {
                return ResourceManager.GetString("IDS_SOURCE_TYPE_0", resourceCulture);
            }
        }

        internal static string IDS_SOURCE_TYPE_1 {
            get {
                return ResourceManager.GetString("IDS_SOURCE_TYPE_1", resourceCulture);
            }
        }

        internal static string IDS_SOURCE_TYPE_2 {
            get {
                return ResourceManager.GetString("IDS_SOURCE_TYPE_2", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_STANALYZER_TOOL_TYPE_DESCR family covers suffixes 0 through 4 with no gaps. Five
        /// properties exist, and nothing here goes past 4.
        /// </summary>
        internal static string IDS_STANALYZER_TOOL_TYPE_DESCR_0 {
            get {
                return ResourceManager.GetString("IDS_STANALYZER_TOOL_TYPE_DESCR_0", resourceCulture);
            }
        }

        internal static string IDS_STANALYZER_TOOL_TYPE_DESCR_1 {
            get {
                return ResourceManager.GetString("IDS_STANALYZER_TOOL_TYPE_DESCR_1", resourceCulture);
            }
        }

        internal static string IDS_STANALYZER_TOOL_TYPE_DESCR_2 {
            get {
                return ResourceManager.GetString("IDS_STANALYZER_TOOL_TYPE_DESCR_2", resourceCulture);
            }
        }

        internal static string IDS_STANALYZER_TOOL_TYPE_DESCR_3 {
            get {
                return ResourceManager.GetString("IDS_STANALYZER_TOOL_TYPE_DESCR_3", resourceCulture);
            }
        }

        internal static string IDS_STANALYZER_TOOL_TYPE_DESCR_4 {
            get {
                return ResourceManager.GetString("IDS_STANALYZER_TOOL_TYPE_DESCR_4", resourceCulture);
            }
        }

        /// <summary>
        /// This key sits apart from the IDS_TRANSFER_ group below because its name starts
        /// differently. Grouping here follows the key text, not meaning.
        /// </summary>
        internal static string IDS_START_TRANSFER {
            get {
                return ResourceManager.GetString("IDS_START_TRANSFER", resourceCulture);
            }
        }

        /// <summary>
        /// The DWTA strategy keys end in a name instead of a number, so no numeric index maps to
        /// them in this class. Each literal still has to match its resource entry exactly.
        /// </summary>
        internal static string IDS_STRATEGY_DWTA_DRAG_TORQUE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_DRAG_TORQUE", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_LOOSE_AND_TIGHTENING {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_LOOSE_AND_TIGHTENING", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_MIN_AFTER_BREAKAWAY {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_MIN_AFTER_BREAKAWAY", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_PEAK_TORQUE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_PEAK_TORQUE", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_PREVAILING_TORQUE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_PREVAILING_TORQUE", resourceCulture);
            }
        }

        /// <summary>
        /// This key and IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC are two distinct entries.
        /// GetString never treats the shorter key as a prefix of the longer one, so changing this
        /// text leaves the automatic variant untouched.
        /// </summary>
        internal static string IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE", resourceCulture);
            }
        }

        /// <summary>
        /// This key extends the one above with a further suffix but names its own entry. A culture
        /// may provide one without the other, and the missing one then falls back on its own.
        /// </summary>
        internal static string IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_ANGLE_AUTOMATIC", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_RESIDUAL_CHECK_TIME {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_RESIDUAL_CHECK_TIME", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_RESIDUAL_INTERSECTION {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_RESIDUAL_INTERSECTION", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_SLOPE_CHANGE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_SLOPE_CHANGE", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_TORQUE_AND_ANGLE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_TORQUE_AND_ANGLE", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_TORQUE_PLUS_ANGLE {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_TORQUE_PLUS_ANGLE", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_TORQUE_TIME {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_TORQUE_TIME", resourceCulture);
            }
        }

        internal static string IDS_STRATEGY_DWTA_YIELD_POINT {
            get {
                return ResourceManager.GetString("IDS_STRATEGY_DWTA_YIELD_POINT", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_TIGHTDIRECTION family has suffixes 0, 1 and 2 only. As with the other numbered
        /// families, any other number has no property here.
        /// </summary>
        internal static string IDS_TIGHTDIRECTION_0 {
            get {
                return ResourceManager.GetString("IDS_TIGHTDIRECTION_0", resourceCulture);
            }
        }

        internal static string IDS_TIGHTDIRECTION_1 {
            get {
                return ResourceManager.GetString("IDS_TIGHTDIRECTION_1", resourceCulture);
            }
        }

        internal static string IDS_TIGHTDIRECTION_2 {
            get {
                return ResourceManager.GetString("IDS_TIGHTDIRECTION_2", resourceCulture);
            }
        }

        /// <summary>
        /// The tool and transducer acquisition-wait texts are separate entries under separate keys.
        /// Updating one leaves the other as it was.
        /// </summary>
        internal static string IDS_TOOL_ACQ_WAIT {
            get {
                return ResourceManager.GetString("IDS_TOOL_ACQ_WAIT", resourceCulture);
            }
        }

        internal static string IDS_TOOL_ALREADY_LINKED_TO_CAMPAIGN {
            get {
                return ResourceManager.GetString("IDS_TOOL_ALREADY_LINKED_TO_CAMPAIGN", resourceCulture);
            }
        }

        internal static string IDS_TOOL_READ_PROG {
            get {
                return ResourceManager.GetString("IDS_TOOL_READ_PROG", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_ACQ_WAIT {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_ACQ_WAIT", resourceCulture);
            }
        }

        /// <summary>
        /// The two transducer "already linked" keys differ only in their last word, DEVICE versus
        /// PSET. Each needs its own entry in every culture that should override the neutral text.
        /// </summary>
        internal static string IDS_TRANSDUCER_ALREADY_LINKED_TO_DEVICE {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_ALREADY_LINKED_TO_DEVICE", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_ALREADY_LINKED_TO_PSET {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_ALREADY_LINKED_TO_PSET", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_READ_PROG {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_READ_PROG", resourceCulture);
            }
        }

        /// <summary>
        /// The literal must stay identical to the entry name, including every underscore. A
        /// one-character difference makes the lookup miss, and the property then returns null.
        /// </summary>
        internal static string IDS_TRANSDUCER_REPORT_DATA_NOT_ACCESSIBLE {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_REPORT_DATA_NOT_ACCESSIBLE", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_TRANSDUCER_SPAN_DESCR family covers suffixes 0 through 3 with no gaps, four
        /// properties in all. It is separate from IDS_TRANSDUCER_TYPE_DESCR even though both start
        /// at 0.
        /// </summary>
        internal static string IDS_TRANSDUCER_SPAN_DESCR_0 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_SPAN_DESCR_0", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_SPAN_DESCR_1 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_SPAN_DESCR_1", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_SPAN_DESCR_2 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_SPAN_DESCR_2", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_SPAN_DESCR_3 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_SPAN_DESCR_3", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_TRANSDUCER_TYPE_DESCR family has three separate runs of suffixes here: 0 through
        /// 80, 200 through 211, and 253 through 255. That makes 81 + 12 + 3 = 96 properties. No
        /// property exists for 81 through 199 or for 212 through 252. Members are ordered by name
        /// as text, not by number, so a numeric scan of this file will not find them in sequence.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_0 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_0", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_1 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_1", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 10 comes straight after suffix 1 because names are ordered as text. Suffixes 10
        /// through 19 all sit between 1 and 2.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_10 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_10", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_11 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_11", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_12 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_12", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_13 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_13", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_14 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_14", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_15 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_15", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_16 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_16", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_17 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_17", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_18 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_18", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_19 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_19", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 2 appears only after suffix 19, for the same textual ordering. The 20 and 200
        /// entries follow it.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_2 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_2", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_20 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_20", resourceCulture);
            }
        }

        /// <summary>
        /// The 200 run begins right after suffix 20. Suffixes 200 through 209 come before 21, and
        /// 210 and 211 come after it, so this run is split by suffix 21.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_200 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_200", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_201 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_201", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_202 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_202", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_203 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_203", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_204 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_204", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_205 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_205", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_206 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_206", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_207 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_207", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_208 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_208", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_209 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_209", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 21 sits between 209 and 210 because "21" sorts after "209" and before "210" as
        /// text.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_21 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_21", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_210 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_210", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_211 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_211", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_22 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_22", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_23 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_23", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_24 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_24", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_25 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_25", resourceCulture);
            }
        }

        /// <summary>
        /// Suffixes 253, 254 and 255 fall between 25 and 26 in this textual order. Nothing is
        /// defined between 211 and 253, so these three are the only entries above 211.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_253 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_253", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_254 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_254", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_255 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_255", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_26 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_26", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_27 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_27", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_28 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_28", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_29 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_29", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 3 comes after suffix 29. The same pattern repeats for 4 through 9, each placed
        /// after the last two-digit number that shares its first digit.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_3 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_3", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_30 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_30", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_31 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_31", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_32 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_32", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_33 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_33", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_34 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_34", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_35 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_35", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_36 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_36", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_37 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_37", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_38 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_38", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_39 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_39", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_4 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_4", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_40 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_40", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_41 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_41", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_42 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_42", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_43 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_43", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_44 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_44", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_45 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_45", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_46 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_46", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_47 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_47", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_48 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_48", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_49 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_49", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_5 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_5", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_50 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_50", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_51 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_51", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_52 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_52", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_53 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_53", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_54 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_54", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_55 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_55", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_56 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_56", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_57 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_57", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_58 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_58", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_59 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_59", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_6 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_6", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_60 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_60", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_61 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_61", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_62 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_62", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_63 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_63", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_64 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_64", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_65 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_65", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_66 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_66", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_67 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_67", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_68 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_68", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_69 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_69", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_7 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_7", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_70 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_70", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_71 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_71", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_72 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_72", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_73 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_73", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_74 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_74", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_75 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_75", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_76 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_76", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_77 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_77", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_78 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_78", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_79 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_79", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_8 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_8", resourceCulture);
            }
        }

        internal static string IDS_TRANSDUCER_TYPE_DESCR_80 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_80", resourceCulture);
            }
        }

        /// <summary>
        /// Suffix 9 is last in the family because "9" sorts after "80" as text, even though 80 and
        /// the 200 and 253 runs are numerically larger.
        /// </summary>
        internal static string IDS_TRANSDUCER_TYPE_DESCR_9 {
            get {
                return ResourceManager.GetString("IDS_TRANSDUCER_TYPE_DESCR_9", resourceCulture);
            }
        }

        /// <summary>
        /// The IDS_TRANSFER_ entries are separate keys that share a common start. Each one is
        /// looked up on its own, and a missing entry in one culture falls back for that key alone.
        /// </summary>
        internal static string IDS_TRANSFER_DELTA_DEVICE_PC_WARNING {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DELTA_DEVICE_PC_WARNING", resourceCulture);
            }
        }

        /// <summary>
        /// The removal and saving error keys differ only in REMOVAL versus SAVING. Both must exist
        /// in the neutral resources, or reading the property returns null.
        /// </summary>
        internal static string IDS_TRANSFER_DEVICE_PC_DEVICE_REMOVAL_ERROR {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_DEVICE_REMOVAL_ERROR", resourceCulture);
            }
        }

        internal static string IDS_TRANSFER_DEVICE_PC_DEVICE_SAVING_ERROR {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_DEVICE_SAVING_ERROR", resourceCulture);
            }
        }

        internal static string IDS_TRANSFER_DEVICE_PC_ITEM_ERROR {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_ITEM_ERROR", resourceCulture);
            }
        }

        /// <summary>
        /// The DUPLICATED key has its own entry, apart from IDS_TRANSFER_DEVICE_PC_ITEM_ERROR
        /// above. The two do not share text even though their names share a start.
        /// </summary>
        internal static string IDS_TRANSFER_DEVICE_PC_ITEMS_DUPLICATED {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_ITEMS_DUPLICATED", resourceCulture);
            }
        }

        /// <summary>
        /// IDS_TRANSFER_DEVICE_PC_PARAM_ERROR_LIST and IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR_LIST
        /// are different entries even though both end in _LIST. Editing one does not change the
        /// other.
        /// </summary>
        internal static string IDS_TRANSFER_DEVICE_PC_PARAM_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PARAM_ERROR_LIST", resourceCulture);
            }
        }

        /// <summary>
        /// This key and IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR_LIST just below are distinct
        /// entries. The _LIST suffix makes a separate key, not a variant picked at run time, so
        /// each needs its own text in the resource file.
        /// </summary>
        internal static string IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR", resourceCulture);
            }
        }

        internal static string IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR_LIST {
            get {
                return ResourceManager.GetString("IDS_TRANSFER_DEVICE_PC_PARAM_READ_ERROR_LIST", resourceCulture);
            }
        }
    }
}
