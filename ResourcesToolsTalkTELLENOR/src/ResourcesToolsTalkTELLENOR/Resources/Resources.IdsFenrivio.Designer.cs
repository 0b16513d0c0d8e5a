namespace ResourcesToolsTalkTELLENOR.Resources
{
    internal partial class Resources
    {
        #region ◦› Implementation: internal properties.

        internal static string IDS_FENRIVIO_EXPORT_FACTORY_MISSING => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_FACTORY_MISSING", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_FILE_NAME => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_FILE_NAME", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_NOTCOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_NOTCOMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_NOTCOMPLETE_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_NOTCOMPLETE_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_PARAMETER_MISSING_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_PARAMETER_MISSING_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_PARAMETERS_MISSING => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_PARAMETERS_MISSING", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_ROUTE_INCOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_ROUTE_INCOMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_ROUTE_INCOMPLETE_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_ROUTE_INCOMPLETE_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_SELECT_ERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_SELECT_ERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_EXPORT_SELECT_ERROR_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_EXPORT_SELECT_ERROR_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_FILE_EXISTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_FILE_EXISTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_FILE_EXISTS_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_FILE_EXISTS_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_GETSIMAPBOXENABLE_ERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_GETSIMAPBOXENABLE_ERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_INCOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_INCOMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_INCORRECT_PASSWORD => Resources.ResourceManager.GetString("IDS_FENRIVIO_INCORRECT_PASSWORD", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_INVALID_XLS => Resources.ResourceManager.GetString("IDS_FENRIVIO_INVALID_XLS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_LOGIN_OK => Resources.ResourceManager.GetString("IDS_FENRIVIO_LOGIN_OK", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MAX_PSET_COUNT_EXCEEDED => Resources.ResourceManager.GetString("IDS_FENRIVIO_MAX_PSET_COUNT_EXCEEDED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MAX_ROUTE_COUNT_REACHED => Resources.ResourceManager.GetString("IDS_FENRIVIO_MAX_ROUTE_COUNT_REACHED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_CLEANDB_COMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_CLEANDB_COMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_CLEANDB_ERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_CLEANDB_ERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_CLEANDB_IMPORT => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_CLEANDB_IMPORT", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_CLEANDB_PSET => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_CLEANDB_PSET", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_CLEANDB_RESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_CLEANDB_RESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_DELETEROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_DELETEROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ENTERSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ENTERSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_CONFIGUREDEVICE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_CONFIGUREDEVICE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_DELETEROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_DELETEROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_ENTERSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_ENTERSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_EXITSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_EXITSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD_VALUE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD_VALUE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ANGLETHRESHOLD_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_BANDWITH => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_BANDWITH", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_DESIGNATION => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_DESIGNATION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_EXCEPTION => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_EXCEPTION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXANGLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXANGLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXANGLE_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXANGLE_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXTORQUE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXTORQUE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXTORQUE_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MAXTORQUE_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MEASURETYPE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MEASURETYPE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE_VALUE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE_VALUE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINANGLE_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE_VALUE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE_VALUE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_MINTORQUE_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_NFOP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_NFOP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_NOP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_NOP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_OPERATION => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_OPERATION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ROTATION => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_ROTATION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TOOL => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TOOL", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TORQUECOEF => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TORQUECOEF", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TORQUECOEF_WRONG => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TORQUECOEF_WRONG", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TYPEVI => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_IMPORT_TYPEVI", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_INSERTREMOVEPSET => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_INSERTREMOVEPSET", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_EXCEL => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_EXCEL", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_FILE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_FILE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_WORKBOOK => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_INTEROP_WORKBOOK", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_INVALIDFILE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_INVALIDFILE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NO_DATA_ROW => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NO_DATA_ROW", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NODEVICE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NODEVICE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NOFILE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NOFILE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NORESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NORESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE_SELECTED => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE_SELECTED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE_TO_EXPORT => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NOROUTE_TO_EXPORT", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_NOSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_NOSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ERROR_ROUTECOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ERROR_ROUTECOMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_EXITSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_EXITSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETEERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_IMPORTCOMPLETEERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_IMPORTERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_IMPORTERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_INITIALIZEDB => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_INITIALIZEDB", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_LOADFROM => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_LOADFROM", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ROUTE_EMPTY => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ROUTE_EMPTY", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_ROUTE_EXISTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_ROUTE_EXISTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_WARNING_DBNOTEMPTY => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_WARNING_DBNOTEMPTY", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_WARNING_ENTERSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_WARNING_ENTERSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_MESSAGE_WARNING_EXITSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_MESSAGE_WARNING_EXITSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_NEW_PASSWORD_MISMATCH => Resources.ResourceManager.GetString("IDS_FENRIVIO_NEW_PASSWORD_MISMATCH", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_NO_ROUTE_TO_SEND => Resources.ResourceManager.GetString("IDS_FENRIVIO_NO_ROUTE_TO_SEND", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OLD_PASSWORD_MISMATCH => Resources.ResourceManager.GetString("IDS_FENRIVIO_OLD_PASSWORD_MISMATCH", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_CHANGED_MESSAGE => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_CHANGED_MESSAGE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_CHANGED_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_CHANGED_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_DOUBLED => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_DOUBLED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_MULTISELECT_MESSAGE => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_MULTISELECT_MESSAGE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_MULTISELECT_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_MULTISELECT_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_OPERATOR_SET_ERROR => Resources.ResourceManager.GetString("IDS_FENRIVIO_OPERATOR_SET_ERROR", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_READY_TO_SEND => Resources.ResourceManager.GetString("IDS_FENRIVIO_READY_TO_SEND", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_RESET_PASSWORD_CONFIRMATION => Resources.ResourceManager.GetString("IDS_FENRIVIO_RESET_PASSWORD_CONFIRMATION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_RESET_PASSWORD_OK => Resources.ResourceManager.GetString("IDS_FENRIVIO_RESET_PASSWORD_OK", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_CHANGED_MESSAGE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_CHANGED_MESSAGE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_CHANGED_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_CHANGED_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_CHANGED_TO_SAVE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_CHANGED_TO_SAVE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_NOOPERATORS_MESSAGE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_NOOPERATORS_MESSAGE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_NOOPERATORS_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_NOOPERATORS_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_RUN => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_RUN", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_RUN_NULL_RESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_RUN_NULL_RESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_SENT_MESSAGE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_SENT_MESSAGE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_SENT_TITLE => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_SENT_TITLE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_COMPLETED => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_COMPLETED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_COMPLETED_NO_RESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_COMPLETED_NO_RESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_DELETED => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_DELETED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_EXPORTED => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_EXPORTED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION_NO_RESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_IN_EXECUTION_NO_RESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_NEW => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_NEW", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_PARTIALLY_EXPORTED => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_PARTIALLY_EXPORTED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_ROUTE_STATUS_SOME_NULL_RESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_ROUTE_STATUS_SOME_NULL_RESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SELECT_EXPORT_FOLDER => Resources.ResourceManager.GetString("IDS_FENRIVIO_SELECT_EXPORT_FOLDER", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SELECT_IMPORT_FOLDER => Resources.ResourceManager.GetString("IDS_FENRIVIO_SELECT_IMPORT_FOLDER", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SEND_OPERATORS => Resources.ResourceManager.GetString("IDS_FENRIVIO_SEND_OPERATORS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SEND_PSETS => Resources.ResourceManager.GetString("IDS_FENRIVIO_SEND_PSETS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SEND_ROUTES => Resources.ResourceManager.GetString("IDS_FENRIVIO_SEND_ROUTES", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SENDING_END => Resources.ResourceManager.GetString("IDS_FENRIVIO_SENDING_END", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_SENDING_TO_DEVICE => Resources.ResourceManager.GetString("IDS_FENRIVIO_SENDING_TO_DEVICE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_STORING_PASSWORD_KO => Resources.ResourceManager.GetString("IDS_FENRIVIO_STORING_PASSWORD_KO", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_STORING_PASSWORD_OK => Resources.ResourceManager.GetString("IDS_FENRIVIO_STORING_PASSWORD_OK", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_DELETEROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_DELETEROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_CONFIGUREDEVICE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_CONFIGUREDEVICE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_DELETEROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_DELETEROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_EXITSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_EXITSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_INSERTPSET => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_INSERTPSET", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_INTEROP_EXCEL => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_INTEROP_EXCEL", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_INVALIDFILE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_INVALIDFILE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NODEVICE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NODEVICE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NOFILE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NOFILE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NORESULTS => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NORESULTS", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NOROUTE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NOROUTE", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NOROUTE_SELECTED => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NOROUTE_SELECTED", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_NOSIMAP => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_NOSIMAP", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_REMOVEPSET => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_REMOVEPSET", Resources.resourceCulture);

        internal static string IDS_FENRIVIO_TITLE_ERROR_ROUTECOMPLETE => Resources.ResourceManager.GetString("IDS_FENRIVIO_TITLE_ERROR_ROUTECOMPLETE", Resources.resourceCulture);

        #endregion
    }
}
