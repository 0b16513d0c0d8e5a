/*
 * Opens the curve viewer and the results viewer from the main window. OpenCurvesWnd builds a list
 * of curve IDs in one of two ways. In online read mode it asks the device protocol for each curve
 * slot in turn. Otherwise it shows a selection dialog, but only when the DT_Curves table has rows.
 * Any non-empty list is then passed to a CurvesViewerWnd opened as an MDI child. For device type
 * 14, the fetched parameters are kept in _curveParamsListWRT, so a later call can reuse them if
 * the user declines a reload. ResultViewerManagement asks a ResultsManager whether results exist
 * and loads them when hasOffline is set. Unless onlyReading is set, it then shows a selection
 * dialog before opening a ResultsViewerWnd.
 */
namespace STanalyser
{
    using BaseObjectsUIBLM;
    using static CommunicationManagerBLM.Common;
    using static CommunicationManagerBLM.CommonExchangingClasses;
    using CommunicationManagerBLM.STanalyser.NET;
    using LogManagementBLM;
    using STanalyser.Curves;
    using STanalyser.Properties;
    using STanalyser.Results;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    internal partial class MainFrame : Form
    {
		internal void OpenCurvesWnd()
        {
            // Filled by GetLastCurve; when it is within range, it bounds how many slots are read
            // for device type 14.
            int lastCurve = 0;
            int curveId = 0;
            int maxCurves = 0;
            string query = "select DF_CurveId from DT_Curves";
            List<int> list = new List<int>();
            CurveSelectionWnd wnd = null;
            // Reused for every protocol call, so afterwards it holds the last call's outcome; the
            // final check reads it to avoid a second popup after a busy-device trace.
            CallResult getLastCurveResult = CallResult.falseh;
            try
            {
                // ENABLE READ CURVES ONLINE!!!
                if ((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ModeReadCurvesOnline))
                {
                    // The number of curve slots depends on the device type, and any type not
                    // listed falls back to MaxCurvesCount.
                    if (RBUSTanalyzerManagement.DeviceType == 4 || RBUSTanalyzerManagement.DeviceType == 5)
                    {
                        maxCurves = Settings.Default.MaxCurvesCountDWTA;
                    }
                    else if (RBUSTanalyzerManagement.DeviceType == 10 || RBUSTanalyzerManagement.DeviceType == 9)
                    {
                        maxCurves = Settings.Default.MaxCurvesCountQSHIELD;
                    }
					else if (RBUSTanalyzerManagement.DeviceType == 14)
					{
						maxCurves = Settings.Default.MaxCurvesCountWRT;
					}
					else
                    {
                        maxCurves = Settings.Default.MaxCurvesCount;
                    }
                    getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetLastCurve(out lastCurve);
                    // The last index must lie in 1..maxCurves. For example, a successful call
                    // returning 0 skips reading, so list stays empty and the "no curves" message
                    // is shown below.
                    if (((getLastCurveResult == CallResult.successful) && (lastCurve >= 1)) && (lastCurve <= maxCurves))
                    {
                        CurveParametersStructure oCurveParameters = null;
                        Dictionary<int, CurveParametersStructure> dictionary = new Dictionary<int, CurveParametersStructure>();
						// Device type 14 goes through the cache and an online selection dialog;
						// all other types read every slot straight into list with no dialog.
						if (RBUSTanalyzerManagement.DeviceType == 14)
						{
							if (_curveParamsListWRT.Count > 0)
							{
								// A non-empty cache from an earlier call lets the user skip the
								// device reads; answering No reuses it.
								if (MessageBox.Show("Do you want to reload all curves?", Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									// Restores the normal cursor before the modal dialog, and
									// DoEvents lets the change paint.
									UseWaitCursor = false;
									Cursor = Cursors.Default;
									Application.DoEvents();
									//NO - load onlys last curves
									CurveSelectionOnlineWnd recoverWnd = new CurveSelectionOnlineWnd(_curveParamsListWRT, Settings.Default.MaxCurvesCountDWTA);
									recoverWnd.ShowDialog();
									// Whatever the user picks replaces list, and that selection is
									// what the viewer opens.
									list = recoverWnd.CurveIdList;
								}
								else
								{
									//YES - re-load curves
									bool existCurve = true;
									// Starts at maxCurves and drops to lastCurve when the probe
									// below finds no curve after lastCurve.
									int curvesCount = maxCurves;
									//detect if currents protocol, loads curves inside the device or not
									if (lastCurve < maxCurves)
									{
										// Probes slot lastCurve+1. A successful read with a
										// positive ResultID means slots past lastCurve still hold
										// curves, so all maxCurves are read. Example: maxCurves
										// 100, lastCurve 30, slot 31 ResultID 0 gives curvesCount
										// 30. When lastCurve equals maxCurves, no probe is made
										// and all slots are read.
										getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetCurveParameters((lastCurve + 1), out oCurveParameters);
										existCurve = (getLastCurveResult == CallResult.successful) && (Convert.ToInt32(oCurveParameters.ResultID) > 0);
									}
									if(!existCurve)
									{
										curvesCount = lastCurve;
									}

									Cursor = Cursors.WaitCursor;
									UseWaitCursor = true;
									Application.DoEvents();
									SetStatusBarMessage(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING") + " 0/" + curvesCount.ToString(), Color.DarkGreen, Color.White);
									// Failed reads other than falseDevicemode are skipped, leaving
									// that ID out of both list and dictionary. A busy device stops
									// the loop and keeps whatever was already read.
									for (curveId = 1; curveId <= curvesCount; curveId++)
									{
										getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetCurveParameters(curveId, out oCurveParameters);
										if (getLastCurveResult == CallResult.successful)
										{
											list.Add(curveId);
											dictionary.Add(curveId, oCurveParameters);
											SetStatusBarMessage(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING") + " " + curveId.ToString() + "/" + curvesCount.ToString(), Color.DarkGreen, Color.White);
										}
										else if (getLastCurveResult == CallResult.falseDevicemode)
										{
											Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
											break;
										}
									}
									// Clears the progress text and the wait cursor before the
									// modal dialog opens.
									SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
									UseWaitCursor = false;
									Cursor = Cursors.Default;
									Application.DoEvents();

									// Replaces the cache with this read, even when the loop
									// stopped early because the device was busy.
									_curveParamsListWRT = dictionary;
									CurveSelectionOnlineWnd loadWnd = new CurveSelectionOnlineWnd(dictionary, Settings.Default.MaxCurvesCountDWTA);
									loadWnd.ShowDialog();
									// The dialog's selection overwrites the IDs gathered in the
									// loop, so only chosen curves reach the viewer.
									list = loadWnd.CurveIdList;
								}
							}
							else
							{
								// First read with an empty cache follows the same probe, read and
								// select steps as the reload branch.
								bool existCurve = true;
								int curvesCount = maxCurves;
								//detect if currents protocol, loads curves inside the device or not
								if(lastCurve < maxCurves)
								{
									getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetCurveParameters((lastCurve + 1), out oCurveParameters);
									existCurve = (getLastCurveResult == CallResult.successful) && (Convert.ToInt32(oCurveParameters.ResultID) > 0);
								}
								if(!existCurve)
								{
									curvesCount = lastCurve;
								}

								Cursor = Cursors.WaitCursor;
								UseWaitCursor = true;
								Application.DoEvents();
								SetStatusBarMessage(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING") + " 0/" + curvesCount.ToString(), Color.DarkGreen, Color.White);
								for (curveId = 1; curveId <= curvesCount; curveId++)
								{
									getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetCurveParameters(curveId, out oCurveParameters);
									if (getLastCurveResult == CallResult.successful)
									{
										list.Add(curveId);
										dictionary.Add(curveId, oCurveParameters);
										SetStatusBarMessage(Utilities.GetLocalizedStringResource("CURVES_LABEL_LOADING") + " " + curveId.ToString() + "/" + curvesCount.ToString(), Color.DarkGreen, Color.White);
									}
									else if (getLastCurveResult == CallResult.falseDevicemode)
									{
										Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
										break;
									}
								}
								SetStatusBarMessage(string.Empty, SystemColors.MenuBar, SystemColors.ControlText);
								UseWaitCursor = false;
								Cursor = Cursors.Default;
								Application.DoEvents();

								// Caches this read so the next call can offer the No path.
								_curveParamsListWRT = dictionary;
								CurveSelectionOnlineWnd loadWnd = new CurveSelectionOnlineWnd(dictionary, Settings.Default.MaxCurvesCountDWTA);
								loadWnd.ShowDialog();
								list = loadWnd.CurveIdList;
							}
						}
						else
						{
							// Scans every slot up to maxCurves without probing past lastCurve,
							// keeping all successful reads.
							for (curveId = 1; curveId <= maxCurves; curveId++)
							{
								getLastCurveResult = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).GetCurveParameters(curveId, out oCurveParameters);
								if (getLastCurveResult == CallResult.successful)
								{
									list.Add(curveId);
									dictionary.Add(curveId, oCurveParameters);
								}
								else if (getLastCurveResult == CallResult.falseDevicemode)
								{
									Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
									break;
								}
							}
						}
                    }
                    else if (getLastCurveResult == CallResult.falseDevicemode)
                    {
                        // When GetLastCurve itself reports the device busy, only a trace is
                        // written, and the final check suppresses the "no curves" message.
                        Utilities.Trace(Utilities.GetLocalizedStringResource("ID_ERROR_DEVICE_BUSY"));
                    }
                }
                else if (SQLiteManager.DatabaseManager.Instance.ExecuteQuery(query).Count > 0)
                {
                    wnd = new CurveSelectionWnd();
                    // Cancelling leaves list empty, and outside online mode no further message
                    // follows.
                    if (wnd.ShowDialog() == DialogResult.OK)
                    {
                        list = wnd.SelectedCurves;
                    }
                }
                else
                {
                    // Online mode is handled above, so this message covers an empty DT_Curves
                    // table in other modes.
                    Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_NO_CURVES_TO_READ"));
                }
                if (list.Count > 0)
                {
                    this.SetShowModalBehaviour();
                    // The viewer is shown modeless as an MDI child of this form, so OpenCurvesWnd
                    // returns right away.
                    new CurvesViewerWnd(this, list, Settings.Default.MaxCurvesCountDWTA) { MdiParent = this }.Show();
                }
                else if (((RBUSTanalyzerManagement.RBUAppMode == RBUSTanalyzerManagement.RBUApplicationModes.ModeReadCurvesOnline)) && 
                    (getLastCurveResult != CallResult.falseDevicemode))
                {
                    Utilities.InfoMessage(Utilities.GetLocalizedStringResource("IDS_NO_CURVES_TO_READ"));
                }
            }
            catch (Exception exception)
            {
                // Any failure, including one during the read loops, resets the cursor so the form
                // is not left in the wait state, then reports the message through
                // Utilities.Critical.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - CURVES VIEWER POEN ERROR!");
                }
                UseWaitCursor = false;
                Cursor = Cursors.Default;
                Application.DoEvents();
                Utilities.Critical(exception.Message);
            }
        }


        /// <summary>
        /// Returns whether results were available. Passing onlyReading true loads them without
        /// opening any window.
        /// </summary>
        internal bool ResultViewerManagement(bool onlyReading)
        {
            bool hasOffline = false;
            bool resultsAvailable = false;
            string messages = string.Empty;

            ResultsManager resultsManager=new Results.ResultsManager();

            // The returned text is used in both outcomes: shown as information when results exist
            // and it is non-empty, and always shown when none exist.
            messages = resultsManager.ResultsAvailable(out resultsAvailable, out hasOffline);

            if (resultsAvailable)
            {
                if (!string.IsNullOrEmpty(messages))
                {
                    MessageBox.Show(messages, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                //load online results
                if (hasOffline)
                {
                    // Loading runs only when the manager reported hasOffline.
                    resultsManager.LoadResults();
                }

                if (!onlyReading)
                {
                    //show selection window
                    ResultsSelectionWnd resultsSelectionWnd = new ResultsSelectionWnd();
                    // The viewer opens only when the selection dialog closes with OK, and it
                    // receives that dialog's ResultList.
                    if (resultsSelectionWnd.ShowDialog() == DialogResult.OK)
                    {
                        SetShowModalBehaviour();
                        new ResultsViewerWnd(resultsSelectionWnd.ResultList) { MdiParent = this }.Show();
                    }
                }
            }
            else
            {
                // Shown even if messages is empty, since this is the only feedback when no results
                // are available.
                MessageBox.Show(messages, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return resultsAvailable;
        }
    }
}
