using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BaseObjectsUIBLM;
using CommunicationManagerBLM;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;
using Microsoft.Reporting.WinForms;
using ResourcesToolsTalkTELLENOR;
using STanalyser;

using STanalyser.General;

namespace STanalyser
{
    /// <summary>
    /// Sub class corresponding to the application Mdi container
    /// </summary>
    internal partial class MainFrame : System.Windows.Forms.Form
    {

        #region Enum

        /// <summary>
        /// The LogViewer columns
        /// </summary>
        private enum LogViewerColumnIndex
        {
            /// <summary>
            /// Signal date time column
            /// </summary>
            DateTime,
            /// <summary>
            /// Signal op code column
            /// </summary>
            OperationCode,
            /// <summary>
            /// Signal op desc column
            /// </summary>
            OperationDesc
        }

        /// <summary>
        /// The LogViewer context menu actions 
        /// </summary>
        private enum LogViewerContextMenu
        {
            /// <summary>
            /// The item to copy all elements
            /// </summary>
            CopyAll,
            /// <summary>
            /// The item to copy selected element
            /// </summary>
            CopyLines,
            /// <summary>
            /// The item to remove selected elements
            /// </summary>
            DeleteLines,
            /// <summary>
            /// The item to clear the list
            /// </summary>
            ClearList
        }

        #endregion

    }
}
