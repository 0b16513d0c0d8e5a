/*
 * Tests of the SQLiteManager data set's insert, update, select, fill and delete calls, run against
 * a private copy of the database the build produces. The constructor copies the file, points the
 * shared DatabaseManager singleton at the copy and opens it, and Dispose closes the connection and
 * deletes the copy. Each test builds typed rows from a DocumentDataCollector or result set, stores
 * them, reads them back and removes them, checking the affected-row counts the calls return.
 * Failing calls show a message box, so Dismissed runs them with a timer that closes it.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using CommonSignatureEventsBLM;
using SQLiteManager;
using Xunit;

namespace CalleLor.Tests
{
    // The database jobs of SQLiteManager on a fresh copy of the CalleLor.db.new the build makes from CalleLor.sql.
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own
        /// uniquely named copy.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private readonly DatabaseManager.DeltaPCDataSet _db = DatabaseManager.Instance.DataSet;
        private readonly DocumentDataCollector _doc = new DocumentDataCollector();
        /// <summary>
        /// Has non-zero seconds and is compared exactly after a round trip through the database, so
        /// stored date-times must keep whole seconds.
        /// </summary>
        private readonly DateTime _date = new DateTime(2021, 5, 6, 7, 8, 9);

        public DatabaseTests()
        {
            // The build's database file is found two folders up from the test binaries, in bin.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "CalleLor.db.new"), _file);
            // The singleton may still hold a connection from an earlier test, so it is closed
            // before the connection string is changed.
            DatabaseManager.Instance.CloseConnection();
            DatabaseManager.Instance.ConnectionString = "DataSource=" + _file;
            Assert.Equal(ConnectionState.Open, DatabaseManager.Instance.OpenConnection());
        }

        public void Dispose()
        {
            DatabaseManager.Instance.CloseConnection();
            File.Delete(_file);
        }

        // Runs a call whose failure shows a message box, closing the box when it comes up.
        private static T Dismissed<T>(Func<T> call)
        {
            // This is the Windows Forms timer: it ticks on this thread, and a modal message box
            // pumps messages, so the tick can close the box while call() is blocked on it.
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Closes the most recently opened form, which is the message box the failing call
                // shows.
                timer.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[Application.OpenForms.Count - 1].Close(); };
                timer.Start();
                return call();
            }
        }

        // Result 7 of the pset, tool S1, batch 2 and device D-9: 12.5 Nm at _date.
        private DS_ResultDataCollector.SingleResultDataCollectorRow NewResult(string pset)
        {
            // The row is created without being added to its table; it is only handed to the
            // insert.
            DS_ResultDataCollector.SingleResultDataCollectorRow result = new DS_ResultDataCollector().SingleResultDataCollector.NewSingleResultDataCollectorRow();
            result.ResultID = 7;
            result.PSetMSName = pset;
            result.ToolSerialNumber = "S1";
            result.BatchID = 2;
            result.DeviceSerialNumber = "D-9";
            result.TorqueResult = 12.5;
            result.DateTimeResult = _date;
            return result;
        }

        [Fact]
        public void TheScriptMakesTheCompatibleVersion()
        {
            Assert.Equal("11.00", _db.GetVersionInfo());
            Assert.Equal(_db.CompatibleVersion, _db.GetVersionInfo());
        }

        [Fact]
        public void TransducerAndPsetAreStoredUpdatedSelectedAndDeleted()
        {
            DocumentDataCollector.DT_TransducerRow transducer = _doc.DT_Transducer.NewDT_TransducerRow();
            transducer.DF_TransducerId = 1;
            transducer.DF_SerialNumber = "T-1";
            transducer.DF_Sensitivity = 2.5;
            Assert.Equal(1, _db.DT_Transducer_Insert(transducer));
            transducer.DF_Description = "it's new";
            Assert.Equal(1, _db.DT_Transducer_Update(transducer));
            Assert.Equal(1, _db.DT_Transducer_Select("T-1"));
            // With transducer 1 stored, the first free id expected is 2.
            Assert.Equal(2, _db.DT_Transducer_GetFirstFreeId(10));
            // Row 0 is the transducer stored above, since the copy starts with none.
            DocumentDataCollector.DT_TransducerRow read = (DocumentDataCollector.DT_TransducerRow)_db.DT_Transducer_Fill().Rows[0];
            Assert.Equal("it's new", read.DF_Description);
            Assert.Equal(2.5, read.DF_Sensitivity);
            Assert.Equal(1, _db.DT_Transducer_Delete(1));

            DocumentDataCollector.DT_PsetRow pset = _doc.DT_Pset.NewDT_PsetRow();
            pset.DF_Number = 3;
            pset.DF_Name = "P3";
            pset.DF_StrategyId = 4;
            pset.DF_DeviceFamilyType = 2;
            pset.DF_NextCalibrationRequired = 1;
            pset.DF_NextCalibrationDate = 30;
            Assert.Equal(1, _db.DT_Pset_Insert(pset));
            pset.DF_Max_Torque = 12.75;
            Assert.Equal(1, _db.DT_Pset_Update(pset));
            short family, date, strategy;
            byte required;
            Assert.Equal(3, _db.DT_Pset_Select("P3", out family, out required, out date, out strategy));
            // The out values come back in the order family, required, date, strategy, which the
            // pset fields set above give as 2, 1, 30, 4; the call itself returns the pset number
            // 3.
            Assert.Equal(new short[] { 2, 1, 30, 4 }, new short[] { family, required, date, strategy });
            Assert.Equal(12.75, ((DocumentDataCollector.DT_PsetRow)_db.DT_Pset_Fill().Rows[0]).DF_Max_Torque);
            // Pset 3 is stored, so 1 is still free and is expected as the first free id.
            Assert.Equal(1, _db.DT_Pset_GetFirstFreeId(10));
            Assert.Equal(1, _db.DT_Pset_Delete(3));
            Assert.Equal(0, _db.DT_Pset_Fill().Rows.Count + _db.DT_Transducer_Fill().Rows.Count);
        }

        [Fact]
        public void ToolIsStoredWithItsDatesAndPsetLink()
        {
            DocumentDataCollector.DT_ToolRow tool = _doc.DT_Tool.NewDT_ToolRow();
            tool.DF_ToolId = 1;
            tool.DF_Type = 2;
            tool.DF_SerialNumber = "S1";
            tool.DF_PurchaseDate = _date;
            tool.DF_LastCheck = tool.DF_NextCheck = tool.DF_LastMaintenance = tool.DF_NextMaintenance = _date.AddDays(1);
            // The tool row is added to its in-memory table so that the link made from it below has
            // its parent row in the same data collector.
            _doc.DT_Tool.AddDT_ToolRow(tool);
            Assert.Equal(1, _db.DT_Tool_Insert(tool));
            tool.DF_Notes = "checked";
            Assert.Equal(1, _db.DT_Tool_Update(tool));
            Assert.Equal(1, _db.DT_PsetTool_Insert(_doc.DT_PsetTool.AddDT_PsetToolRow(tool, 3, 1)));

            short type;
            Assert.Equal(1, _db.DT_Tool_Select("S1", out type));
            Assert.Equal(2, type);
            DocumentDataCollector.DT_ToolRow read = (DocumentDataCollector.DT_ToolRow)_db.DT_Tool_Fill().Rows[0];
            Assert.Equal(_date, read.DF_PurchaseDate);
            Assert.Equal(_date.AddDays(1), read.DF_NextMaintenance);
            Assert.Equal("checked", read.DF_Notes);
            Assert.Equal(3, ((DocumentDataCollector.DT_PsetToolRow)_db.DT_PsetTool_Fill().Rows[0]).DF_Number);
            Assert.Equal(1, _db.DT_PsetTool_Delete(1));
            Assert.Equal(1, _db.DT_Tool_Delete(1));
            Assert.Equal(0, _db.DT_PsetTool_Fill().Rows.Count + _db.DT_Tool_Fill().Rows.Count);
        }

        [Fact]
        public void CampaignAndDeviceKeepTheirLinks()
        {
            DocumentDataCollector.DT_CampaignRow campaign = _doc.DT_Campaign.AddDT_CampaignRow(1, "C1", "", 2);
            Assert.Equal(1, _db.DT_Campaign_Insert(campaign));
            campaign.DF_Description = "line 4";
            Assert.Equal(1, _db.DT_Campaign_Update(campaign));
            Assert.Equal(1, _db.DT_Campaign_Select("C1"));
            Assert.Equal(1, _db.DT_PsetCampaign_Insert(_doc.DT_PsetCampaign.AddDT_PsetCampaignRow(1, 3, 1)));
            // Campaign 1 gets two pset links, to psets 3 and 4.
            Assert.Equal(1, _db.DT_PsetCampaign_Insert(_doc.DT_PsetCampaign.AddDT_PsetCampaignRow(1, 4, 2)));
            Assert.Equal(1, _db.DT_ToolCampaign_Insert(_doc.DT_ToolCampaign.AddDT_ToolCampaignRow(1, 5, 1)));

            DocumentDataCollector.DT_DeviceRow device = _doc.DT_Device.AddDT_DeviceRow(1, 2, 5, "D1", "x");
            Assert.Equal(1, _db.DT_Device_Insert(device));
            device.DF_DeviceName = "D1b";
            Assert.Equal(1, _db.DT_Device_Update(device));
            // Column 3 of the selected row holds the device name, the fourth value given to
            // AddDT_DeviceRow.
            Assert.Equal("D1b", _db.DT_Device_Select(1)[0][3]);
            // With device 1 stored, the first free id expected is 2.
            Assert.Equal(2, _db.DT_Device_GetFirstFreeId(5));
            Assert.Equal(1, _db.DT_CampaignDevice_Insert(_doc.DT_CampaignDevice.AddDT_CampaignDeviceRow(1, 1)));
            Assert.Equal(1, _db.DT_PsetDevice_Insert(_doc.DT_PsetDevice.AddDT_PsetDeviceRow(1, 3)));
            Assert.Equal(1, _db.DT_ToolDevice_Insert(_doc.DT_ToolDevice.AddDT_ToolDeviceRow(1, 5)));

            Assert.Equal("line 4", ((DocumentDataCollector.DT_CampaignRow)_db.DT_Campaign_Fill().Rows[0]).DF_Description);
            // Removing the link to pset 3 leaves only the one to pset 4, which is why the next row
            // read shows 4 and the delete by campaign then counts 1.
            Assert.Equal(1, _db.DT_PsetCampaign_Delete_Link(1, 3));
            Assert.Equal(4, ((DocumentDataCollector.DT_PsetCampaignRow)_db.DT_PsetCampaign_Fill().Rows[0]).DF_Number);
            Assert.Equal(1, _db.DT_PsetCampaign_DeleteByCampaign(1));
            Assert.Equal(1, _db.DT_ToolCampaign_Delete(1));
            Assert.Equal(1, _db.DT_CampaignDevice_DeleteByCampaign(1));
            Assert.Equal(1, _db.DT_PsetDevice_DeleteByPset(3));
            Assert.Equal(1, _db.DT_ToolDevice_DeleteByDevice(1));
            Assert.Equal(1, _db.DT_Device_Delete(1));
            Assert.Equal(1, _db.DT_Campaign_Delete(1));
            // A zero sum shows that the link and device tables are all empty again.
            Assert.Equal(0, _db.DT_ToolCampaign_Fill().Rows.Count + _db.DT_Device_Fill().Rows.Count + _db.DT_PsetDevice_Fill().Rows.Count);
        }

        [Fact]
        public void ResultsAndCurvesAreStoredAndSelectedBack()
        {
            DS_ResultDataCollector.SingleResultDataCollectorRow result = NewResult("P3");
            result.AngleResult = 90.25;
            result.IsPSet = true;
            Assert.Equal(1, _db.DT_Results_Insert(result));
            // All six values match the stored result, so its ResultID 7 is returned.
            Assert.Equal(7, _db.DT_Results_Select("P3", "S1", 2, "D-9", 12.5, _date));
            // With the trailing true, 90.25, the stored angle, matches in place of the torque.
            Assert.Equal(7, _db.DT_Results_Select("P3", "S1", 2, "D-9", 90.25, _date, true));
            // An empty tool serial and a batch of -1 still find result 7, so they do not narrow
            // the match.
            Assert.Equal(7, _db.DT_Results_Select("P3", "", -1, "D-9", 90.25, _date, true));
            // Batch 3 differs from the stored batch 2, and no match gives 0.
            Assert.Equal(0, _db.DT_Results_Select("P3", "S1", 3, "D-9", 12.5, _date));
            DS_ResultDataCollector.SingleResultDataCollectorRow read = (DS_ResultDataCollector.SingleResultDataCollectorRow)_db.DT_Results_Fill().Rows[0];
            Assert.True(read.IsPSet);
            Assert.Equal(_date, read.DateTimeResult);
            Assert.Equal(new[] { 7 }, _db.DT_Results_GetUsedIds());
            Assert.Equal(1, _db.DT_Results_Delete(7));

            DS_Curve.SingleCurveDetailRow curve = new DS_Curve().SingleCurveDetail.NewSingleCurveDetailRow();
            curve.CurveNumber = 1;
            curve.PSetMSName = "P3";
            curve.ToolSerialNumber = "S1";
            curve.BatchID = 2;
            curve.DateTimeResult = _date;
            curve.TorqueResult = 12.5f;
            curve.DeviceType = 3;
            curve.CurveData = "1;2;3";
            _db.DT_Curve_Insert(curve);
            // The same curve is inserted twice, yet only one row is expected in DT_Curves
            // afterwards.
            _db.DT_Curve_Insert(curve);
            int id = _db.DT_Curve_Select("P3", "S1", 2, 3, 12.5f, _date);
            Assert.Equal("1;2;3", _db.DT_Curve_Detail(id).CurveData);
            // Looking up by pset, tool, batch, date and curve number 1 reaches the same curve id
            // as the select above.
            Assert.Equal(id, _db.DT_Curve_Detail("P3", "S1", 2, _date, 1).CurveID);
            Assert.Single(DatabaseManager.Instance.ExecuteQuery("select DF_CurveID from DT_Curves"));
            _db.DT_Curve_Remove(id);
            // After removal, even the wider match with no tool and batch -1 finds nothing.
            Assert.Equal(0, _db.DT_Curve_Select("P3", "", -1, 3, 12.5f, _date));
        }

        [Fact]
        public void AFailingStatementReturnsMinusOne()
        {
            // The first statement would add a second version row and the second fails on a table
            // that does not exist; the call returns -1.
            Assert.Equal(-1, Dismissed(() => DatabaseManager.Instance.ExecuteStatement("insert into DT_VersionInfo values ('12.00'); insert into DT_Missing values (1)")));
            // Only "11.00" remains, so the failing call kept none of the first statement's insert.
            Assert.Equal("11.00", DatabaseManager.Instance.ExecuteScalarStringOutput("select group_concat(DF_Version) from DT_VersionInfo"));
            DocumentDataCollector.DT_CampaignRow campaign = _doc.DT_Campaign.AddDT_CampaignRow(1, "C1", "", 2);
            Assert.Equal(1, _db.DT_Campaign_Insert(campaign));
            // Inserting the same campaign id a second time fails, and the insert reports -1.
            Assert.Equal(-1, Dismissed(() => _db.DT_Campaign_Insert(campaign)));
        }

        // A comma culture writes decimals with commas: they must still be stored as numbers, while
        // text that holds a comma is stored as typed.
        [Fact]
        public void TextWithACommaIsKeptAndDecimalsStayNumbersUnderACommaCulture()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The Italian culture writes decimals with a comma, so 2.5 is formatted as "2,5".
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
            try
            {
                DocumentDataCollector.DT_TransducerRow transducer = _doc.DT_Transducer.NewDT_TransducerRow();
                transducer.DF_TransducerId = 1;
                transducer.DF_SerialNumber = "T-1";
                transducer.DF_Description = "bench 2, left";
                transducer.DF_Sensitivity = 2.5;
                Assert.Equal(1, _db.DT_Transducer_Insert(transducer));
                DocumentDataCollector.DT_TransducerRow read = (DocumentDataCollector.DT_TransducerRow)_db.DT_Transducer_Fill().Rows[0];
                Assert.Equal("bench 2, left", read.DF_Description);
                Assert.Equal(2.5, read.DF_Sensitivity);
                transducer.DF_Description = "bench 3, right";
                Assert.Equal(1, _db.DT_Transducer_Update(transducer));
                Assert.Equal("bench 3, right", ((DocumentDataCollector.DT_TransducerRow)_db.DT_Transducer_Fill().Rows[0]).DF_Description);

                // The pset name holding a comma must match exactly when the result is selected
                // back by it.
                Assert.Equal(1, _db.DT_Results_Insert(NewResult("P3, left")));
                Assert.Equal(7, _db.DT_Results_Select("P3, left", "S1", 2, "D-9", 12.5, _date));
            }
            finally
            {
                // Restored in finally, so a failing assertion does not leave later tests on this
                // thread under the comma culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
