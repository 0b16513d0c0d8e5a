/*
 * Edits one transducer row of the shared DataSet in a user control. Load finds the row by the
 * serial from the constructor, lists the other serials for a duplicate check, and
 * ShowTransducerInfo fills the boxes. Catalogue rows get per-model constant strings chosen by
 * DF_Type; custom rows get the row's numeric columns, which it unlocks. Every change calls
 * SetActionButtonState, which enables Save and Undo on the control and the main frame only after a
 * fill sets _uiLoaded. Save runs CheckSettings, UpdateDataSource and UpdateTreeView, storing
 * through SQLite in demo mode or sending to the analyser online; Undo drops a never-saved row or
 * refills from the row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BaseObjectsUIBLM;
using CommonSignatureEventsBLM;
using CommunicationManagerBLM;
using static CommunicationManagerBLM.Common;
using CommunicationManagerBLM.STanalyser.NET;
using LogManagementBLM;
using ResourcesToolsTalkTELLENOR;

namespace STanalyser
{
    /// <summary>
    /// Each instance edits a single transducer. Its state is the serial key, the row found for it
    /// and the list of other serials, plus two flags: _uiLoaded gates every button update, and
    /// _newTransducer chooses insert versus update on save and delete versus reload on Undo. The
    /// two host forms are kept so the control can reach the toolbar buttons, the document tree and
    /// the builder of the structure sent to the analyser.
    /// </summary>
    public class TransducerDetailsCtrl : UserControl
    {
        #region Constant data

        /// <summary>
        /// These exact strings are shown as the transducer type. The type comes from the DF_Type
        /// branch in ShowTransducerInfo, not from these names.
        /// </summary>
        private const string MODEL_ST_4001_NAME                     = "ST 4001";
        private const string MODEL_ST_4005_NAME                     = "ST 4005";
        private const string MODEL_ST_4010_NAME                     = "ST 4010";
        private const string MODEL_ST_4050_NAME                     = "ST 4050";
        private const string MODEL_ST_4100_NAME                     = "ST 4100";
        /// <summary>
        /// The CMD 4xxx and CMD 5xxx entries reuse the ST sizes. Every torque table below gives a
        /// CMD model exactly the same strings as the ST model with the same last digits. For
        /// example, ST 4010, CMD 4010 and CMD 5010 all show 100,00 Nm nominal, 5,00 min, 150,00 max
        /// and 200,00 overload.
        /// </summary>
        private const string MODEL_CMD_4001_NAME                    = "CMD 4001";
        private const string MODEL_CMD_4005_NAME                    = "CMD 4005";
        private const string MODEL_CMD_4010_NAME                    = "CMD 4010";
        private const string MODEL_CMD_4050_NAME                    = "CMD 4050";
        private const string MODEL_CMD_4100_NAME                    = "CMD 4100";
        private const string MODEL_CMD_5001_NAME                    = "CMD 5001";
        private const string MODEL_CMD_5005_NAME                    = "CMD 5005";
        private const string MODEL_CMD_5010_NAME                    = "CMD 5010";
        private const string MODEL_CMD_5050_NAME                    = "CMD 5050";
        private const string MODEL_CMD_5100_NAME                    = "CMD 5100";
        /// <summary>
        /// The GSE names come in three blocks of sixteen: this GSE 2500 block and two GSE 8500
        /// blocks. The torque tables repeat the same sixteen nominal values in the same order for
        /// each block, so keeping the blocks alike means editing the matching line in each block of
        /// all four tables.
        /// </summary>
        private const string MODEL_GSE_2500_032530_G0032_NAME       = "GSE 2500 032530-G0032";
        private const string MODEL_GSE_2500_032530_G0200_NAME       = "GSE 2500 032530-G0200";
        private const string MODEL_GSE_2500_032525_G0500_NAME       = "GSE 2500 032525-G0500";
        private const string MODEL_GSE_2500_032525_G0101_NAME       = "GSE 2500 032525-G0101";
        private const string MODEL_GSE_2500_032530_G0101_NAME       = "GSE 2500 032530-G0101";
        private const string MODEL_GSE_2500_032525_G1015_NAME       = "GSE 2500 032525-G1015";
        private const string MODEL_GSE_2500_032530_G1015_NAME       = "GSE 2500 032530-G1015";
        private const string MODEL_GSE_2500_032537_G0201_NAME       = "GSE 2500 032537-G0201";
        private const string MODEL_GSE_2550_032540_G0500_NAME       = "GSE 2500 032540-G0500";
        private const string MODEL_GSE_2500_032550_G0101_NAME       = "GSE 2500 032550-G0101";
        private const string MODEL_GSE_2500_032550_G1201_NAME       = "GSE 2500 032550-G1201";
        private const string MODEL_GSE_2500_032575_G0301_NAME       = "GSE 2500 032575-G0301";
        private const string MODEL_GSE_2500_032575_G1501_NAME       = "GSE 2500 032575-G1501";
        private const string MODEL_GSE_2500_032575_G0601_NAME       = "GSE 2500 032575-G0601";
        private const string MODEL_GSE_2500_032501_G0102_NAME       = "GSE 2500 032501-G0102";
        private const string MODEL_GSE_2500_032501_G0302_NAME       = "GSE 2500 032501-G0302";
        /// <summary>
        /// Model names are only shown in the type label and are never parsed. The part codes inside
        /// them play no role in choosing a branch, since ShowTransducerInfo picks the branch from
        /// DF_Type alone.
        /// </summary>
        private const string MODEL_GSE_8500_038530_G0032_NAME       = "GSE 8500 038530-G0032";
        private const string MODEL_GSE_8500_038530_G0200_NAME       = "GSE 8500 038530-G0200";
        private const string MODEL_GSE_8500_038525_G0500_NAME       = "GSE 8500 038525-G0500";
        private const string MODEL_GSE_8500_038525_G0101_NAME       = "GSE 8500 038525-G0101";
        private const string MODEL_GSE_8500_038530_G0101_NAME       = "GSE 8500 038530-G0101";
        private const string MODEL_GSE_8500_038525_G1015_NAME       = "GSE 8500 038525-G1015";
        private const string MODEL_GSE_8500_038530_G1015_NAME       = "GSE 8500 038530-G1015";
        private const string MODEL_GSE_8500_038537_G0201_NAME       = "GSE 8500 038537-G0201";
        private const string MODEL_GSE_8550_038540_G0500_NAME       = "GSE 8500 038540-G0500";
        private const string MODEL_GSE_8500_038550_G0101_NAME       = "GSE 8500 038550-G0101";
        private const string MODEL_GSE_8500_038550_G1201_NAME       = "GSE 8500 038550-G1201";
        private const string MODEL_GSE_8500_038575_G0301_NAME       = "GSE 8500 038575-G0301";
        private const string MODEL_GSE_8500_038575_G1501_NAME       = "GSE 8500 038575-G1501";
        private const string MODEL_GSE_8500_038575_G0601_NAME       = "GSE 8500 038575-G0601";
        private const string MODEL_GSE_8500_038510_G0102_NAME       = "GSE 8500 038510-G0102";
        private const string MODEL_GSE_8500_038510_G0302_NAME       = "GSE 8500 038510-G0302";
        /// <summary>
        /// This second GSE 8500 block pairs with the first position by position. Each of its
        /// entries shows the same nominal, min, max and overload text as the entry at the same
        /// position in the first block, and only the type text and the angular-resolution row
        /// differ on screen.
        /// </summary>
        private const string MODEL_GSE_8500_038531_G0032_NAME       = "GSE 8500 038531-G0032";
        private const string MODEL_GSE_8500_038531_G0200_NAME       = "GSE 8500 038531-G0200";
        private const string MODEL_GSE_8500_038526_G0500_NAME       = "GSE 8500 038526-G0500";
        private const string MODEL_GSE_8500_038526_G0101_NAME       = "GSE 8500 038526-G0101";
        private const string MODEL_GSE_8500_038531_G0101_NAME       = "GSE 8500 038531-G0101";
        private const string MODEL_GSE_8500_038526_G1015_NAME       = "GSE 8500 038526-G1015";
        private const string MODEL_GSE_8500_038531_G1015_NAME       = "GSE 8500 038531-G1015";
        private const string MODEL_GSE_8500_038538_G0201_NAME       = "GSE 8500 038538-G0201";
        private const string MODEL_GSE_8550_038541_G0500_NAME       = "GSE 8500 038541-G0500";
        private const string MODEL_GSE_8500_038552_G0101_NAME       = "GSE 8500 038552-G0101";
        private const string MODEL_GSE_8500_038552_G1201_NAME       = "GSE 8500 038552-G1201";
        private const string MODEL_GSE_8500_038576_G0301_NAME       = "GSE 8500 038576-G0301";
        private const string MODEL_GSE_8500_038576_G1501_NAME       = "GSE 8500 038576-G1501";
        private const string MODEL_GSE_8500_038576_G0601_NAME       = "GSE 8500 038576-G0601";
        private const string MODEL_GSE_8500_038513_G0102_NAME       = "GSE 8500 038513-G0102";
        private const string MODEL_GSE_8500_038513_G0302_NAME       = "GSE 8500 038513-G0302";
        /// <summary>
        /// The six ART4 names and the six ART5 names cover the same sizes. The tables below give an
        /// ART4 model and the ART5 model with the same suffix identical torque strings, so only the
        /// angular-resolution row tells the two series apart on screen.
        /// </summary>
        private const string MODEL_ART4_H5_NAME                     = "ART 4H5";
        private const string MODEL_ART4_H20_NAME                    = "ART 4H20";
        private const string MODEL_ART4_SQ25_NAME                   = "ART 4Sq25";
        private const string MODEL_ART4_SQ75_NAME                   = "ART 4Sq75";
        private const string MODEL_ART4_SQ180_NAME                  = "ART 4Sq180";
        private const string MODEL_ART4_SQ500_NAME                  = "ART 4Sq500";
        private const string MODEL_ART5_H5_NAME                     = "ART 5H5";
        private const string MODEL_ART5_H20_NAME                    = "ART 5H20";
        private const string MODEL_ART5_SQ25_NAME                   = "ART 5Sq25";
        private const string MODEL_ART5_SQ75_NAME                   = "ART 5Sq75";
        private const string MODEL_ART5_SQ180_NAME                  = "ART 5Sq180";
        private const string MODEL_ART5_SQ500_NAME                  = "ART 5Sq500";

        /// <summary>
        /// These values carry a comma decimal separator and the unit. ShowTransducerInfo swaps the
        /// comma for the UI culture's separator, so "10,00 Nm" shows as "10.00 Nm" under en-US and
        /// unchanged under it-IT. They are display text only. The nominal box stays read-only for
        /// catalogue models, so its TextChanged handler never parses them and UpdateDataSource
        /// never writes them back.
        /// </summary>
        private const string MODEL_ST_4001_NOMINAL_TORQUE           = "10,00 Nm";
        /// <summary>
        /// The suffix " Nm" is part of each string, so for catalogue models the nominal box shows
        /// the unit inline. The CUSTOM branch instead writes a bare number, so a custom nominal can
        /// be parsed again when the user edits it.
        /// </summary>
        private const string MODEL_ST_4005_NOMINAL_TORQUE           = "50,00 Nm";
        private const string MODEL_ST_4010_NOMINAL_TORQUE           = "100,00 Nm";
        private const string MODEL_ST_4050_NOMINAL_TORQUE           = "500,00 Nm";
        private const string MODEL_ST_4100_NOMINAL_TORQUE           = "1000,00 Nm";
        private const string MODEL_CMD_4001_NOMINAL_TORQUE          = "10,00 Nm";
        private const string MODEL_CMD_4005_NOMINAL_TORQUE          = "50,00 Nm";
        private const string MODEL_CMD_4010_NOMINAL_TORQUE          = "100,00 Nm";
        private const string MODEL_CMD_4050_NOMINAL_TORQUE          = "500,00 Nm";
        private const string MODEL_CMD_4100_NOMINAL_TORQUE          = "1000,00 Nm";
        private const string MODEL_CMD_5001_NOMINAL_TORQUE          = "10,00 Nm";
        private const string MODEL_CMD_5005_NOMINAL_TORQUE          = "50,00 Nm";
        private const string MODEL_CMD_5010_NOMINAL_TORQUE          = "100,00 Nm";
        private const string MODEL_CMD_5050_NOMINAL_TORQUE          = "500,00 Nm";
        private const string MODEL_CMD_5100_NOMINAL_TORQUE          = "1000,00 Nm";
        /// <summary>
        /// GSE nominals run from 0,23 to 4068,00 Nm. Within each block two values appear twice,
        /// 11,30 and 15,00, so two part codes can show identical limits and differ only in their
        /// type text.
        /// </summary>
        private const string MODEL_GSE_2500_032530_G0032_NOMINAL_TORQUE = "0,23 Nm";
        private const string MODEL_GSE_2500_032530_G0200_NOMINAL_TORQUE = "2,30 Nm";
        private const string MODEL_GSE_2500_032525_G0500_NOMINAL_TORQUE = "5,60 Nm";
        private const string MODEL_GSE_2500_032525_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_2500_032530_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_2500_032525_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_2500_032530_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_2500_032537_G0201_NOMINAL_TORQUE = "22,70 Nm";
        private const string MODEL_GSE_2550_032540_G0500_NOMINAL_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_2500_032550_G0101_NOMINAL_TORQUE = "135,60 Nm";
        private const string MODEL_GSE_2500_032550_G1201_NOMINAL_TORQUE = "200,00 Nm";
        private const string MODEL_GSE_2500_032575_G0301_NOMINAL_TORQUE = "407,00 Nm";
        private const string MODEL_GSE_2500_032575_G1501_NOMINAL_TORQUE = "500,00 Nm";
        private const string MODEL_GSE_2500_032575_G0601_NOMINAL_TORQUE = "813,60 Nm";
        private const string MODEL_GSE_2500_032501_G0102_NOMINAL_TORQUE = "1356,00 Nm";
        private const string MODEL_GSE_2500_032501_G0302_NOMINAL_TORQUE = "4068,00 Nm";
        private const string MODEL_GSE_8500_038530_G0032_NOMINAL_TORQUE = "0,23 Nm";
        private const string MODEL_GSE_8500_038530_G0200_NOMINAL_TORQUE = "2,30 Nm";
        private const string MODEL_GSE_8500_038525_G0500_NOMINAL_TORQUE = "5,60 Nm";
        private const string MODEL_GSE_8500_038525_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_8500_038530_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_8500_038525_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_8500_038530_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_8500_038537_G0201_NOMINAL_TORQUE = "22,70 Nm";
        private const string MODEL_GSE_8550_038540_G0500_NOMINAL_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_8500_038550_G0101_NOMINAL_TORQUE = "135,60 Nm";
        private const string MODEL_GSE_8500_038550_G1201_NOMINAL_TORQUE = "200,00 Nm";
        private const string MODEL_GSE_8500_038575_G0301_NOMINAL_TORQUE = "407,00 Nm";
        private const string MODEL_GSE_8500_038575_G1501_NOMINAL_TORQUE = "500,00 Nm";
        private const string MODEL_GSE_8500_038575_G0601_NOMINAL_TORQUE = "813,60 Nm";
        private const string MODEL_GSE_8500_038510_G0102_NOMINAL_TORQUE = "1356,00 Nm";
        private const string MODEL_GSE_8500_038510_G0302_NOMINAL_TORQUE = "4068,00 Nm";
        private const string MODEL_GSE_8500_038531_G0032_NOMINAL_TORQUE = "0,23 Nm";
        private const string MODEL_GSE_8500_038531_G0200_NOMINAL_TORQUE = "2,30 Nm";
        private const string MODEL_GSE_8500_038526_G0500_NOMINAL_TORQUE = "5,60 Nm";
        private const string MODEL_GSE_8500_038526_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_8500_038531_G0101_NOMINAL_TORQUE = "11,30 Nm";
        private const string MODEL_GSE_8500_038526_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_8500_038531_G1015_NOMINAL_TORQUE = "15,00 Nm";
        private const string MODEL_GSE_8500_038538_G0201_NOMINAL_TORQUE = "22,70 Nm";
        private const string MODEL_GSE_8550_038541_G0500_NOMINAL_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_8500_038552_G0101_NOMINAL_TORQUE = "135,60 Nm";
        private const string MODEL_GSE_8500_038552_G1201_NOMINAL_TORQUE = "200,00 Nm";
        private const string MODEL_GSE_8500_038576_G0301_NOMINAL_TORQUE = "407,00 Nm";
        private const string MODEL_GSE_8500_038576_G1501_NOMINAL_TORQUE = "500,00 Nm";
        private const string MODEL_GSE_8500_038576_G0601_NOMINAL_TORQUE = "813,60 Nm";
        private const string MODEL_GSE_8500_038513_G0102_NOMINAL_TORQUE = "1356,00 Nm";
        private const string MODEL_GSE_8500_038513_G0302_NOMINAL_TORQUE = "4068,00 Nm";
        /// <summary>
        /// ART nominals step through 5, 20, 25, 75, 180 and 500 Nm. ART 4Sq500 and GSE 2500
        /// 032575-G1501 therefore share a nominal of 500,00 Nm but show different overload strings,
        /// 625,00 versus 750,00, because the two series follow different overload rules.
        /// </summary>
        private const string MODEL_ART4_H5_NOMINAL_TORQUE           = "5,00 Nm";
        private const string MODEL_ART4_H20_NOMINAL_TORQUE          = "20,00 Nm";
        private const string MODEL_ART4_SQ25_NOMINAL_TORQUE         = "25,00 Nm";
        private const string MODEL_ART4_SQ75_NOMINAL_TORQUE         = "75,00 Nm";
        private const string MODEL_ART4_SQ180_NOMINAL_TORQUE        = "180,00 Nm";
        private const string MODEL_ART4_SQ500_NOMINAL_TORQUE        = "500,00 Nm";
        private const string MODEL_ART5_H5_NOMINAL_TORQUE           = "5,00 Nm";
        private const string MODEL_ART5_H20_NOMINAL_TORQUE          = "20,00 Nm";
        private const string MODEL_ART5_SQ25_NOMINAL_TORQUE         = "25,00 Nm";
        private const string MODEL_ART5_SQ75_NOMINAL_TORQUE         = "75,00 Nm";
        private const string MODEL_ART5_SQ180_NOMINAL_TORQUE        = "180,00 Nm";
        private const string MODEL_ART5_SQ500_NOMINAL_TORQUE        = "500,00 Nm";

        /// <summary>
        /// Every entry is 5 % of the matching nominal torque, rounded to two decimals. For example,
        /// 10,00 gives 0,50 and 0,23 gives 0,01.
        /// </summary>
        private const string MODEL_ST_4001_MIN_TORQUE               = "0,50 Nm";
        /// <summary>
        /// For the ST and CMD sizes the 5 % rule gives 0,50, 2,50, 5,00, 25,00 and 50,00 Nm for
        /// nominals of 10, 50, 100, 500 and 1000 Nm.
        /// </summary>
        private const string MODEL_ST_4005_MIN_TORQUE               = "2,50 Nm";
        private const string MODEL_ST_4010_MIN_TORQUE               = "5,00 Nm";
        private const string MODEL_ST_4050_MIN_TORQUE               = "25,00 Nm";
        private const string MODEL_ST_4100_MIN_TORQUE               = "50,00 Nm";
        private const string MODEL_CMD_4001_MIN_TORQUE              = "0,50 Nm";
        private const string MODEL_CMD_4005_MIN_TORQUE              = "2,50 Nm";
        private const string MODEL_CMD_4010_MIN_TORQUE              = "5,00 Nm";
        private const string MODEL_CMD_4050_MIN_TORQUE              = "25,00 Nm";
        private const string MODEL_CMD_4100_MIN_TORQUE              = "50,00 Nm";
        private const string MODEL_CMD_5001_MIN_TORQUE              = "0,50 Nm";
        private const string MODEL_CMD_5005_MIN_TORQUE              = "2,50 Nm";
        private const string MODEL_CMD_5010_MIN_TORQUE              = "5,00 Nm";
        private const string MODEL_CMD_5050_MIN_TORQUE              = "25,00 Nm";
        private const string MODEL_CMD_5100_MIN_TORQUE              = "50,00 Nm";
        /// <summary>
        /// For the smallest GSE sizes the 5 % product has more than two decimals, 0,23 × 0.05 =
        /// 0.0115 and 2,30 × 0.05 = 0.115, and the strings keep two, 0,01 and 0,11.
        /// </summary>
        private const string MODEL_GSE_2500_032530_G0032_MIN_TORQUE = "0,01 Nm";
        private const string MODEL_GSE_2500_032530_G0200_MIN_TORQUE = "0,11 Nm";
        private const string MODEL_GSE_2500_032525_G0500_MIN_TORQUE = "0,28 Nm";
        private const string MODEL_GSE_2500_032525_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_2500_032530_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_2500_032525_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_2500_032530_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_2500_032537_G0201_MIN_TORQUE = "1,13 Nm";
        private const string MODEL_GSE_2550_032540_G0500_MIN_TORQUE = "3,39 Nm";
        private const string MODEL_GSE_2500_032550_G0101_MIN_TORQUE = "6,78 Nm";
        private const string MODEL_GSE_2500_032550_G1201_MIN_TORQUE = "10,00 Nm";
        private const string MODEL_GSE_2500_032575_G0301_MIN_TORQUE = "20,35 Nm";
        private const string MODEL_GSE_2500_032575_G1501_MIN_TORQUE = "25,00 Nm";
        private const string MODEL_GSE_2500_032575_G0601_MIN_TORQUE = "40,68 Nm";
        private const string MODEL_GSE_2500_032501_G0102_MIN_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_2500_032501_G0302_MIN_TORQUE = "203,40 Nm";
        private const string MODEL_GSE_8500_038530_G0032_MIN_TORQUE = "0,01 Nm";
        private const string MODEL_GSE_8500_038530_G0200_MIN_TORQUE = "0,11 Nm";
        private const string MODEL_GSE_8500_038525_G0500_MIN_TORQUE = "0,28 Nm";
        private const string MODEL_GSE_8500_038525_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_8500_038530_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_8500_038525_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_8500_038530_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_8500_038537_G0201_MIN_TORQUE = "1,13 Nm";
        private const string MODEL_GSE_8550_038540_G0500_MIN_TORQUE = "3,39 Nm";
        private const string MODEL_GSE_8500_038550_G0101_MIN_TORQUE = "6,78 Nm";
        private const string MODEL_GSE_8500_038550_G1201_MIN_TORQUE = "10,00 Nm";
        private const string MODEL_GSE_8500_038575_G0301_MIN_TORQUE = "20,35 Nm";
        private const string MODEL_GSE_8500_038575_G1501_MIN_TORQUE = "25,00 Nm";
        private const string MODEL_GSE_8500_038575_G0601_MIN_TORQUE = "40,68 Nm";
        private const string MODEL_GSE_8500_038510_G0102_MIN_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_8500_038510_G0302_MIN_TORQUE = "203,40 Nm";
        private const string MODEL_GSE_8500_038531_G0032_MIN_TORQUE = "0,01 Nm";
        private const string MODEL_GSE_8500_038531_G0200_MIN_TORQUE = "0,11 Nm";
        private const string MODEL_GSE_8500_038526_G0500_MIN_TORQUE = "0,28 Nm";
        private const string MODEL_GSE_8500_038526_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_8500_038531_G0101_MIN_TORQUE = "0,56 Nm";
        private const string MODEL_GSE_8500_038526_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_8500_038531_G1015_MIN_TORQUE = "0,75 Nm";
        private const string MODEL_GSE_8500_038538_G0201_MIN_TORQUE = "1,13 Nm";
        private const string MODEL_GSE_8550_038541_G0500_MIN_TORQUE = "3,39 Nm";
        private const string MODEL_GSE_8500_038552_G0101_MIN_TORQUE = "6,78 Nm";
        private const string MODEL_GSE_8500_038552_G1201_MIN_TORQUE = "10,00 Nm";
        private const string MODEL_GSE_8500_038576_G0301_MIN_TORQUE = "20,35 Nm";
        private const string MODEL_GSE_8500_038576_G1501_MIN_TORQUE = "25,00 Nm";
        private const string MODEL_GSE_8500_038576_G0601_MIN_TORQUE = "40,68 Nm";
        private const string MODEL_GSE_8500_038513_G0102_MIN_TORQUE = "67,80 Nm";
        private const string MODEL_GSE_8500_038513_G0302_MIN_TORQUE = "203,40 Nm";
        /// <summary>
        /// Worked ART values: 5 × 0.05 = 0,25, 20 × 0.05 = 1,00, 25 × 0.05 = 1,25, 75 × 0.05 =
        /// 3,75, 180 × 0.05 = 9,00 and 500 × 0.05 = 25,00.
        /// </summary>
        private const string MODEL_ART4_H5_MIN_TORQUE               = "0,25 Nm";
        private const string MODEL_ART4_H20_MIN_TORQUE              = "1,00 Nm";
        private const string MODEL_ART4_SQ25_MIN_TORQUE             = "1,25 Nm";
        private const string MODEL_ART4_SQ75_MIN_TORQUE             = "3,75 Nm";
        private const string MODEL_ART4_SQ180_MIN_TORQUE            = "9,00 Nm";
        private const string MODEL_ART4_SQ500_MIN_TORQUE            = "25,00 Nm";
        private const string MODEL_ART5_H5_MIN_TORQUE               = "0,25 Nm";
        private const string MODEL_ART5_H20_MIN_TORQUE              = "1,00 Nm";
        private const string MODEL_ART5_SQ25_MIN_TORQUE             = "1,25 Nm";
        private const string MODEL_ART5_SQ75_MIN_TORQUE             = "3,75 Nm";
        private const string MODEL_ART5_SQ180_MIN_TORQUE            = "9,00 Nm";
        private const string MODEL_ART5_SQ500_MIN_TORQUE            = "25,00 Nm";

        /// <summary>
        /// The GSE and ART entries are 1.25 × nominal, so 11,30 gives 14,12 and 5,00 gives 6,25.
        /// Custom transducers use the same 1.25 factor.
        /// </summary>
        private const string MODEL_ST_4001_MAX_TORQUE               = "15,00 Nm";
        /// <summary>
        /// The ST and CMD max strings are not one fixed multiple of nominal: 10 gives 15 and 100
        /// gives 150, but 50 gives 70 and 500 gives 700. These entries are set one by one and
        /// cannot be regenerated from the nominal table with a single factor.
        /// </summary>
        private const string MODEL_ST_4005_MAX_TORQUE               = "70,00 Nm";
        private const string MODEL_ST_4010_MAX_TORQUE               = "150,00 Nm";
        private const string MODEL_ST_4050_MAX_TORQUE               = "700,00 Nm";
        private const string MODEL_ST_4100_MAX_TORQUE               = "1500,00 Nm";
        private const string MODEL_CMD_4001_MAX_TORQUE              = "15,00 Nm";
        private const string MODEL_CMD_4005_MAX_TORQUE              = "70,00 Nm";
        private const string MODEL_CMD_4010_MAX_TORQUE              = "150,00 Nm";
        private const string MODEL_CMD_4050_MAX_TORQUE              = "700,00 Nm";
        private const string MODEL_CMD_4100_MAX_TORQUE              = "1500,00 Nm";
        private const string MODEL_CMD_5001_MAX_TORQUE              = "15,00 Nm";
        private const string MODEL_CMD_5005_MAX_TORQUE              = "70,00 Nm";
        private const string MODEL_CMD_5010_MAX_TORQUE              = "150,00 Nm";
        private const string MODEL_CMD_5050_MAX_TORQUE              = "700,00 Nm";
        private const string MODEL_CMD_5100_MAX_TORQUE              = "1500,00 Nm";
        /// <summary>
        /// Worked GSE values: 5,60 × 1.25 = 7,00, 67,80 × 1.25 = 84,75 and 4068,00 × 1.25 =
        /// 5085,00, matching the entries at the same position in all three GSE blocks.
        /// </summary>
        private const string MODEL_GSE_2500_032530_G0032_MAX_TORQUE = "0,29 Nm";
        private const string MODEL_GSE_2500_032530_G0200_MAX_TORQUE = "2,87 Nm";
        private const string MODEL_GSE_2500_032525_G0500_MAX_TORQUE = "7,00 Nm";
        private const string MODEL_GSE_2500_032525_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_2500_032530_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_2500_032525_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_2500_032530_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_2500_032537_G0201_MAX_TORQUE = "28,37 Nm";
        private const string MODEL_GSE_2550_032540_G0500_MAX_TORQUE = "84,75 Nm";
        private const string MODEL_GSE_2500_032550_G0101_MAX_TORQUE = "169,50 Nm";
        private const string MODEL_GSE_2500_032550_G1201_MAX_TORQUE = "250,00 Nm";
        private const string MODEL_GSE_2500_032575_G0301_MAX_TORQUE = "508,75 Nm";
        private const string MODEL_GSE_2500_032575_G1501_MAX_TORQUE = "625,00 Nm";
        private const string MODEL_GSE_2500_032575_G0601_MAX_TORQUE = "1017,00 Nm";
        private const string MODEL_GSE_2500_032501_G0102_MAX_TORQUE = "1695,00 Nm";
        private const string MODEL_GSE_2500_032501_G0302_MAX_TORQUE = "5085,00 Nm";
        private const string MODEL_GSE_8500_038530_G0032_MAX_TORQUE = "0,29 Nm";
        private const string MODEL_GSE_8500_038530_G0200_MAX_TORQUE = "2,87 Nm";
        private const string MODEL_GSE_8500_038525_G0500_MAX_TORQUE = "7,00 Nm";
        private const string MODEL_GSE_8500_038525_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_8500_038530_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_8500_038525_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_8500_038530_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_8500_038537_G0201_MAX_TORQUE = "28,37 Nm";
        private const string MODEL_GSE_8550_038540_G0500_MAX_TORQUE = "84,75 Nm";
        private const string MODEL_GSE_8500_038550_G0101_MAX_TORQUE = "169,50 Nm";
        private const string MODEL_GSE_8500_038550_G1201_MAX_TORQUE = "250,00 Nm";
        private const string MODEL_GSE_8500_038575_G0301_MAX_TORQUE = "508,75 Nm";
        private const string MODEL_GSE_8500_038575_G1501_MAX_TORQUE = "625,00 Nm";
        private const string MODEL_GSE_8500_038575_G0601_MAX_TORQUE = "1017,00 Nm";
        private const string MODEL_GSE_8500_038510_G0102_MAX_TORQUE = "1695,00 Nm";
        private const string MODEL_GSE_8500_038510_G0302_MAX_TORQUE = "5085,00 Nm";
        private const string MODEL_GSE_8500_038531_G0032_MAX_TORQUE = "0,29 Nm";
        private const string MODEL_GSE_8500_038531_G0200_MAX_TORQUE = "2,87 Nm";
        private const string MODEL_GSE_8500_038526_G0500_MAX_TORQUE = "7,00 Nm";
        private const string MODEL_GSE_8500_038526_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_8500_038531_G0101_MAX_TORQUE = "14,12 Nm";
        private const string MODEL_GSE_8500_038526_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_8500_038531_G1015_MAX_TORQUE = "18,75 Nm";
        private const string MODEL_GSE_8500_038538_G0201_MAX_TORQUE = "28,37 Nm";
        private const string MODEL_GSE_8550_038541_G0500_MAX_TORQUE = "84,75 Nm";
        private const string MODEL_GSE_8500_038552_G0101_MAX_TORQUE = "169,50 Nm";
        private const string MODEL_GSE_8500_038552_G1201_MAX_TORQUE = "250,00 Nm";
        private const string MODEL_GSE_8500_038576_G0301_MAX_TORQUE = "508,75 Nm";
        private const string MODEL_GSE_8500_038576_G1501_MAX_TORQUE = "625,00 Nm";
        private const string MODEL_GSE_8500_038576_G0601_MAX_TORQUE = "1017,00 Nm";
        private const string MODEL_GSE_8500_038513_G0102_MAX_TORQUE = "1695,00 Nm";
        private const string MODEL_GSE_8500_038513_G0302_MAX_TORQUE = "5085,00 Nm";
        /// <summary>
        /// Worked ART values: 5 × 1.25 = 6,25, 20 × 1.25 = 25,00, 25 × 1.25 = 31,25, 75 × 1.25 =
        /// 93,75, 180 × 1.25 = 225,00 and 500 × 1.25 = 625,00.
        /// </summary>
        private const string MODEL_ART4_H5_MAX_TORQUE               = "6,25 Nm";
        private const string MODEL_ART4_H20_MAX_TORQUE              = "25,00 Nm";
        private const string MODEL_ART4_SQ25_MAX_TORQUE             = "31,25 Nm";
        private const string MODEL_ART4_SQ75_MAX_TORQUE             = "93,75 Nm";
        private const string MODEL_ART4_SQ180_MAX_TORQUE            = "225,00 Nm";
        private const string MODEL_ART4_SQ500_MAX_TORQUE            = "625,00 Nm";
        private const string MODEL_ART5_H5_MAX_TORQUE               = "6,25 Nm";
        private const string MODEL_ART5_H20_MAX_TORQUE              = "25,00 Nm";
        private const string MODEL_ART5_SQ25_MAX_TORQUE             = "31,25 Nm";
        private const string MODEL_ART5_SQ75_MAX_TORQUE             = "93,75 Nm";
        private const string MODEL_ART5_SQ180_MAX_TORQUE            = "225,00 Nm";
        private const string MODEL_ART5_SQ500_MAX_TORQUE            = "625,00 Nm";

        /// <summary>
        /// The GSE entries are 1.5 × nominal, so 11,30 gives 16,95. The ART entries equal their max
        /// torque, and custom transducers follow the ART rule.
        /// </summary>
        private const string MODEL_ST_4001_OVERLOAD_TORQUE          = "20,00 Nm";
        /// <summary>
        /// ST and CMD overloads are 20, 90, 200, 900 and 2000 Nm for nominals of 10, 50, 100, 500
        /// and 1000 Nm. Like the max strings, they are listed per entry rather than produced by one
        /// factor.
        /// </summary>
        private const string MODEL_ST_4005_OVERLOAD_TORQUE          = "90,00 Nm";
        private const string MODEL_ST_4010_OVERLOAD_TORQUE          = "200,00 Nm";
        private const string MODEL_ST_4050_OVERLOAD_TORQUE          = "900,00 Nm";
        private const string MODEL_ST_4100_OVERLOAD_TORQUE          = "2000,00 Nm";
        private const string MODEL_CMD_4001_OVERLOAD_TORQUE         = "20,00 Nm";
        private const string MODEL_CMD_4005_OVERLOAD_TORQUE         = "90,00 Nm";
        private const string MODEL_CMD_4010_OVERLOAD_TORQUE         = "200,00 Nm";
        private const string MODEL_CMD_4050_OVERLOAD_TORQUE         = "900,00 Nm";
        private const string MODEL_CMD_4100_OVERLOAD_TORQUE         = "2000,00 Nm";
        private const string MODEL_CMD_5001_OVERLOAD_TORQUE         = "20,00 Nm";
        private const string MODEL_CMD_5005_OVERLOAD_TORQUE         = "90,00 Nm";
        private const string MODEL_CMD_5010_OVERLOAD_TORQUE         = "200,00 Nm";
        private const string MODEL_CMD_5050_OVERLOAD_TORQUE         = "900,00 Nm";
        private const string MODEL_CMD_5100_OVERLOAD_TORQUE         = "2000,00 Nm";
        /// <summary>
        /// Worked GSE values: 5,60 × 1.5 = 8,40, 67,80 × 1.5 = 101,70, 407,00 × 1.5 = 610,50 and
        /// 4068,00 × 1.5 = 6102,00. Each holds at the same position in all three GSE blocks.
        /// </summary>
        private const string MODEL_GSE_2500_032530_G0032_OVERLOAD_TORQUE = "0,34 Nm";
        private const string MODEL_GSE_2500_032530_G0200_OVERLOAD_TORQUE = "3,45 Nm";
        private const string MODEL_GSE_2500_032525_G0500_OVERLOAD_TORQUE = "8,40 Nm";
        private const string MODEL_GSE_2500_032525_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_2500_032530_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_2500_032525_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_2500_032530_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_2500_032537_G0201_OVERLOAD_TORQUE = "34,05 Nm";
        private const string MODEL_GSE_2550_032540_G0500_OVERLOAD_TORQUE = "101,70 Nm";
        private const string MODEL_GSE_2500_032550_G0101_OVERLOAD_TORQUE = "203,40 Nm";
        private const string MODEL_GSE_2500_032550_G1201_OVERLOAD_TORQUE = "300,00 Nm";
        private const string MODEL_GSE_2500_032575_G0301_OVERLOAD_TORQUE = "610,50 Nm";
        private const string MODEL_GSE_2500_032575_G1501_OVERLOAD_TORQUE = "750,00 Nm";
        private const string MODEL_GSE_2500_032575_G0601_OVERLOAD_TORQUE = "1220,40 Nm";
        private const string MODEL_GSE_2500_032501_G0102_OVERLOAD_TORQUE = "2034,00 Nm";
        private const string MODEL_GSE_2500_032501_G0302_OVERLOAD_TORQUE = "6102,00 Nm";
        private const string MODEL_GSE_8500_038530_G0032_OVERLOAD_TORQUE = "0,34 Nm";
        private const string MODEL_GSE_8500_038530_G0200_OVERLOAD_TORQUE = "3,45 Nm";
        private const string MODEL_GSE_8500_038525_G0500_OVERLOAD_TORQUE = "8,40 Nm";
        private const string MODEL_GSE_8500_038525_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_8500_038530_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_8500_038525_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_8500_038530_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_8500_038537_G0201_OVERLOAD_TORQUE = "34,05 Nm";
        private const string MODEL_GSE_8550_038540_G0500_OVERLOAD_TORQUE = "101,70 Nm";
        private const string MODEL_GSE_8500_038550_G0101_OVERLOAD_TORQUE = "203,40 Nm";
        private const string MODEL_GSE_8500_038550_G1201_OVERLOAD_TORQUE = "300,00 Nm";
        private const string MODEL_GSE_8500_038575_G0301_OVERLOAD_TORQUE = "610,50 Nm";
        private const string MODEL_GSE_8500_038575_G1501_OVERLOAD_TORQUE = "750,00 Nm";
        private const string MODEL_GSE_8500_038575_G0601_OVERLOAD_TORQUE = "1220,40 Nm";
        private const string MODEL_GSE_8500_038510_G0102_OVERLOAD_TORQUE = "2034,00 Nm";
        private const string MODEL_GSE_8500_038510_G0302_OVERLOAD_TORQUE = "6102,00 Nm";
        private const string MODEL_GSE_8500_038531_G0032_OVERLOAD_TORQUE = "0,34 Nm";
        private const string MODEL_GSE_8500_038531_G0200_OVERLOAD_TORQUE = "3,45 Nm";
        private const string MODEL_GSE_8500_038526_G0500_OVERLOAD_TORQUE = "8,40 Nm";
        private const string MODEL_GSE_8500_038526_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_8500_038531_G0101_OVERLOAD_TORQUE = "16,95 Nm";
        private const string MODEL_GSE_8500_038526_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_8500_038531_G1015_OVERLOAD_TORQUE = "22,50 Nm";
        private const string MODEL_GSE_8500_038538_G0201_OVERLOAD_TORQUE = "34,05 Nm";
        private const string MODEL_GSE_8550_038541_G0500_OVERLOAD_TORQUE = "101,70 Nm";
        private const string MODEL_GSE_8500_038552_G0101_OVERLOAD_TORQUE = "203,40 Nm";
        private const string MODEL_GSE_8500_038552_G1201_OVERLOAD_TORQUE = "300,00 Nm";
        private const string MODEL_GSE_8500_038576_G0301_OVERLOAD_TORQUE = "610,50 Nm";
        private const string MODEL_GSE_8500_038576_G1501_OVERLOAD_TORQUE = "750,00 Nm";
        private const string MODEL_GSE_8500_038576_G0601_OVERLOAD_TORQUE = "1220,40 Nm";
        private const string MODEL_GSE_8500_038513_G0102_OVERLOAD_TORQUE = "2034,00 Nm";
        private const string MODEL_GSE_8500_038513_G0302_OVERLOAD_TORQUE = "6102,00 Nm";
        private const string MODEL_ART4_H5_OVERLOAD_TORQUE          = "6,25 Nm";
        private const string MODEL_ART4_H20_OVERLOAD_TORQUE         = "25,00 Nm";
        private const string MODEL_ART4_SQ25_OVERLOAD_TORQUE        = "31,25 Nm";
        private const string MODEL_ART4_SQ75_OVERLOAD_TORQUE        = "93,75 Nm";
        private const string MODEL_ART4_SQ180_OVERLOAD_TORQUE       = "225,00 Nm";
        private const string MODEL_ART4_SQ500_OVERLOAD_TORQUE       = "625,00 Nm";
        private const string MODEL_ART5_H5_OVERLOAD_TORQUE          = "6,25 Nm";
        private const string MODEL_ART5_H20_OVERLOAD_TORQUE         = "25,00 Nm";
        private const string MODEL_ART5_SQ25_OVERLOAD_TORQUE        = "31,25 Nm";
        private const string MODEL_ART5_SQ75_OVERLOAD_TORQUE        = "93,75 Nm";
        private const string MODEL_ART5_SQ180_OVERLOAD_TORQUE       = "225,00 Nm";
        private const string MODEL_ART5_SQ500_OVERLOAD_TORQUE       = "625,00 Nm";

        /// <summary>
        /// ST and CMD models share 1.475 mV/V. GSE and ART models share 2.00 mV/V. All three use a
        /// comma separator that is swapped when shown.
        /// </summary>
        private const string MODEL_ST_CMD_SENSITIVITY               = "1,475 mV/V";
        /// <summary>
        /// After the comma swap this shows as 1.475 mV/V under en-US and stays 1,475 mV/V under a
        /// culture whose separator is a comma. Every ST and CMD branch uses this one string.
        /// </summary>
        private const string MODEL_GSE_SENSITIVITY                  = "2,00 mV/V";
        /// <summary>
        /// GSE and ART keep separate constants even though both texts are equal, so one series'
        /// sensitivity can be changed without touching the other series' branches.
        /// </summary>
        private const string MODEL_ART_SENSITIVITY                  = "2,00 mV/V";
        /// <summary>
        /// 0.25 deg is shown for CMD 5xxx and the second GSE 8500 group. ART5 models use the
        /// separate 0.5 deg value below.
        /// </summary>
        private const string MODEL_ALL_ANGULAR_RESOLUTION           = "0,25 Deg";
        /// <summary>
        /// After the swap, ART5 rows show 0.5 Deg under en-US while CMD 5xxx rows and the second
        /// GSE 8500 block show 0.25 Deg.
        /// </summary>
        private const string MODEL_ART_ANGULAR_RESOLUTION           = "0,5 Deg";
        private const string UNIT_OF_MEASURE                        = " Nm";
        /// <summary>
        /// The DF_CountPerRevolution value that marks an inverted angle signal. UpdateDataSource
        /// stores 0 when the checkbox is clear.
        /// </summary>
        private const int INVERTED_ANGLE_SIGNAL                     = 0xFF;

        #endregion

        #region Private enum data

        /// <summary>
        /// The values are tab indexes, so they must follow the order in which InitializeComponent
        /// adds the pages: General first, Settings second.
        /// </summary>
        private enum TabPagesIndex : int
        {
            General = 0,
            Settings = 1
        }

        /// <summary>
        /// Passed to UpdateTreeView as a byte through Convert.ToByte.
        /// </summary>
        private enum TreeViewAction : int
        {
            /// <summary>
            /// UpdateTreeView has branches only for Update and Delete, so passing Insert leaves the
            /// tree unchanged.
            /// </summary>
            Insert = 0,
            Update = 1,
            Delete = 2
        }

        #endregion

        #region Private data

        /// <summary>
        /// False while the boxes are being filled in code, so that text set by code does not count
        /// as an edit.
        /// </summary>
        private bool _uiLoaded;
        /// <summary>
        /// True until the first successful save. It decides insert versus update in demo mode and
        /// delete versus reload on Undo.
        /// </summary>
        private bool _newTransducer;
        /// <summary>
        /// The serial used to look up the row and its Pset links. It is updated after a save so it
        /// always matches the stored serial.
        /// </summary>
        private string _transducerSerialNumber;
        /// <summary>
        /// The serials of all other transducers, used for the duplicate check in CheckSettings.
        /// </summary>
        private List<string> _transducerSerialNumberList;
        /// <summary>
        /// Null until LoadTransducerInfo finds a row with the serial. Most methods below
        /// dereference it.
        /// </summary>
        private DocumentDataCollector.DT_TransducerRow _currentTransducerRow;

        /// <summary>
        /// Supplies the cursor set during Save and Undo, and the oSaveLTABtn and oUndoLTABtn
        /// toolbar buttons. SetActionButtonState and ShowTransducerInfo always set those together
        /// with this control's own Save and Undo buttons.
        /// </summary>
        private MainFrame _mainFrame;
        /// <summary>
        /// Provides oDocTree, whose selected node UpdateTreeView renames or removes, and the
        /// toolStripTextBoxAssemblyLineDetail path box. It also provides
        /// CopyTransducerToDataCollectorStructure, which builds the structure that SetTransducer
        /// sends in online mode.
        /// </summary>
        private DocumentLTAWnd _documentLTAWnd;

        #endregion

        #region Designer data

        private IContainer components;
        /// <summary>
        /// CheckSettings sets SelectedTab here through the TabPagesIndex values, so a failing field
        /// is brought into view before its error icon is set.
        /// </summary>
        private TabControl tabControlTransducerDetails;
        private TabPage tabPageTransducerGeneral;
        private TabPage tabPageTransducerSettings;
        private SplitContainer splitContainerTransducerDetails;
        private SplitContainer splitContainerTransducerButtons;
        /// <summary>
        /// GetActionButtonState reads only this button. It stands for all four buttons because
        /// every code path that changes one of them gives all four the same value.
        /// </summary>
        private Button buttonTransducerSave;
        private Panel panelTransducerButtonUndo;
        private Button buttonTransducerUndo;
        private GroupBox groupBoxTransducerGeneral;
        /// <summary>
        /// Unlike the settings boxes this is a ToolsTalkTellenorTextBox. Load hands it the
        /// status-label message, and CheckSettings shows its ErrorMessage property as the error
        /// text for a blank description.
        /// </summary>
        private ToolsTalkTellenorTextBox textTransducerDescription;
        /// <summary>
        /// Same box type as the description. Load disables it when the serial is blank, and
        /// ShowTransducerInfo disables it when a Pset refers to the serial.
        /// </summary>
        private ToolsTalkTellenorTextBox textTransducerSerialNumber;
        private Label labelTransducerDescription;
        private Label labelTransducerSN;
        /// <summary>
        /// A Label, so the model name cannot be typed over. Load clears it, and only
        /// ShowTransducerInfo writes it afterwards.
        /// </summary>
        private Label textTransducerType;
        private Label labelTransducerType;
        private GroupBox groupBoxTransducerSettings;
        private Label labelNominalTorque;
        private Label labelSensitivity;
        /// <summary>
        /// Min, max and overload are Labels, so only code writes them: the catalogue strings, the
        /// CUSTOM computation in ShowTransducerInfo, or textNominalTorque_TextChanged while a
        /// custom nominal is being edited. Their text is never saved; only the nominal reaches the
        /// row.
        /// </summary>
        private Label textMinTorque;
        private Label labelMinTorque;
        private Label textMaxTorque;
        private Label labelMaxTorque;
        private Label textOverloadTorque;
        private Label labelOverloadTorque;
        private Label labelAngularResolution;
        /// <summary>
        /// One provider serves every field. SetError adds an icon beside one control, while Clear
        /// removes the icons from all controls at once. CheckSettings, Undo and the passing
        /// Validating handlers call Clear.
        /// </summary>
        private ErrorProvider oErrorProvider;
        private ImageList oImageList;
        /// <summary>
        /// Acts as the Pset-link indicator and draws from oImageList. ShowTransducerInfo hides it
        /// when no Pset uses the serial and otherwise leaves it as the designer set it.
        /// </summary>
        private Label imageTransducerLinked;
        private Label labelSensitivityAt;
        /// <summary>
        /// The four numeric TextBoxes start ReadOnly from the designer. Their handlers and the
        /// matching CheckSettings and UpdateDataSource steps all test ReadOnly, so a value typed
        /// into one of them is checked and saved only after the CUSTOM branch unlocks it.
        /// </summary>
        private TextBox textNominalTorque;
        private TextBox textAngularResolution;
        private TextBox textSensitivity;
        private TextBox textSensitivityTorque;
        private Label labelSensitivityTorque;
        /// <summary>
        /// Its state exists only in the control until a save writes DF_CountPerRevolution. For a
        /// saved transducer, Undo resets it from the row through ShowTransducerInfo.
        /// </summary>
        private CheckBox checkBoxInverted;

        #endregion

        #region Public control properties

        /// <summary>
        /// Mirrors whether Save is enabled. It is true after an edit or for an unsaved new
        /// transducer, and false after a successful save or an Undo.
        /// </summary>
        public bool GetActionButtonState
        {
            // Reads only the control's Save button. The main frame's toolbar buttons are set in
            // the same calls, so they report the same state.
            get { return buttonTransducerSave.Enabled; }
        }

        #endregion

        #region Public control methods

        /// <summary>
        /// The two forms must be a MainFrame and a DocumentLTAWnd; the casts throw
        /// InvalidCastException for any other type. Nothing is read from the data source until Load
        /// runs.
        /// </summary>
        public TransducerDetailsCtrl(string transducerSerialNumber, bool newTransducer, Form mainFrame, Form documentLTAWnd)
        {
            // Each handler is attached after the properties of its control are set, and _uiLoaded
            // still holds its default false, so text applied by the designer cannot enable Save.
            this.InitializeComponent();
            // Remains false for the control's whole life when Load finds a blank serial. Only the
            // non-blank branch of Load and ReloadDataSource set it to true.
            this._uiLoaded = false;
            // Read by ShowTransducerInfo to enable the buttons at once, by UpdateDataSource to
            // choose insert or update in demo mode, and by Undo to choose delete or reload.
            this._newTransducer = newTransducer;
            // Stored untrimmed. Load trims only a copy for its blank check, so a serial with
            // surrounding spaces is looked up and compared exactly as given. It must not be null,
            // because Load calls Trim on it.
            this._transducerSerialNumber = transducerSerialNumber;
            this._currentTransducerRow = null;
            // Created once here so LoadTransducerSerialNumberList can clear and refill the same
            // list on every load and reload.
            this._transducerSerialNumberList = new List<string>();
            this._mainFrame = (MainFrame)mainFrame;
            this._documentLTAWnd = (DocumentLTAWnd)documentLTAWnd;
        }

        #endregion

        #region Controls event methods

        /// <summary>
        /// WinForms raises this once, before the control is first shown; InitializeComponent
        /// subscribes it. Reloads after Undo go through ReloadDataSource instead, which repeats
        /// only the three data steps.
        /// </summary>
        private void TransducerDetailsCtrl_Load(object sender, EventArgs e)
        {
            // All logging in this class is guarded by LogEnabled, so the message strings are built
            // only when logging is on.
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Loading user interface for TRANSDUCER OBJECT ...");
            }
            // These run after InitializeComponent, so the localized captions replace whatever text
            // the designer resources gave the three labels.
            this.labelMinTorque.Text = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_LL");
            this.labelMaxTorque.Text = Utilities.GetLocalizedStringResource("STATISTICS_LEGEND_UL");
            this.labelOverloadTorque.Text = Utilities.GetLocalizedStringResource("LABEL_OVERLOAD_LIMIT");
            // A blank or whitespace-only serial skips loading entirely. No row is looked up,
            // _uiLoaded stays false so the buttons never enable, and the fields are locked with an
            // error icon.
            if (!string.IsNullOrEmpty(this._transducerSerialNumber.Trim()))
            {
                // Both general-tab boxes get the shared status-label message holder only when the
                // serial is usable. The disabled boxes in the else branch never receive it.
                this.textTransducerDescription.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                this.textTransducerSerialNumber.ToolStripStatusLabelMessage = StartSTanalyserManagement.ToolStripStatusLabelMessage;
                // These placeholders stay on screen when DF_Type matches no branch in
                // ShowTransducerInfo, since no branch then overwrites them.
                this.textTransducerType.Text = string.Empty;
                // Assigned while _uiLoaded is false, so these TextChanged events leave the buttons
                // alone. The numeric handlers also return early because the boxes are still
                // ReadOnly here.
                this.textNominalTorque.Text = "0";
                this.textMinTorque.Text = "0";
                this.textMaxTorque.Text = "0";
                this.textOverloadTorque.Text = "0";
                this.textSensitivity.Text = "0";
                this.textSensitivityTorque.Text = "0";
                this.textAngularResolution.Text = "0";
                // Order matters here. LoadTransducerInfo sets _currentTransducerRow, which
                // ShowTransducerInfo reads, and the serial list is built from
                // _transducerSerialNumber before any edit can change it.
                this.LoadTransducerInfo();
                this.LoadTransducerSerialNumberList();
                this.ShowTransducerInfo();
                // Set only after ShowTransducerInfo has filled every box. From here on any
                // TextChanged enables Save and Undo. Setting it earlier would make freshly loaded
                // data look like an unsaved edit.
                this._uiLoaded = true;
            }
            else
            {
                // With both general boxes disabled and the numeric boxes ReadOnly, the Inverted
                // checkbox is the only input still active. Its handler changes nothing, because
                // _uiLoaded stays false.
                this.textTransducerDescription.Enabled = false;
                this.textTransducerSerialNumber.Enabled = false;
                // BlinkIfDifferentError makes the icon blink when it first appears or when the
                // error text changes. It does not blink while the same text stays set.
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textTransducerSerialNumber, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textTransducerSerialNumber, 4);
                // Shows the serial box's own ErrorMessage text as the error, with the same icon
                // layout used by the other fields.
                this.oErrorProvider.SetError(this.textTransducerSerialNumber, this.textTransducerSerialNumber.ErrorMessage);
            }
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for TRANSDUCER OBJECT loaded!");
            }
        }

        /// <summary>
        /// Replaces the box text with the value IsValidXmlInputText hands back whenever that call
        /// returns false, then asks for the buttons to be enabled. The serial box below uses the
        /// same pattern.
        /// </summary>
        private void textTransducerDescription_TextChanged(object sender, EventArgs e)
        {
            string value = String.Empty;
            // If the text fails the check, the box is replaced with the returned value. ResetText
            // and AppendText each raise TextChanged again, so this handler runs again on the
            // replacement text. AppendText also leaves the caret at the end.
            if (!Utilities.IsValidXmlInputText(textTransducerDescription.Text, out value, false))
            {
                textTransducerDescription.ResetText();
                textTransducerDescription.AppendText(value);
            }
            // Runs for text set in code as well as for typing. SetActionButtonState ignores it
            // until _uiLoaded is set.
            this.SetActionButtonState(true);
        }

        private void textTransducerSerialNumber_TextChanged(object sender, EventArgs e)
        {
            string value = String.Empty;
            // Same replacement as the description box. Both calls raise TextChanged again, so this
            // handler runs again on the replacement text.
            if (!Utilities.IsValidXmlInputText(textTransducerSerialNumber.Text, out value, false))
            {
                textTransducerSerialNumber.ResetText();
                textTransducerSerialNumber.AppendText(value);
            }
            // A serial edit enables Save even when the new serial is blank or already used. Those
            // rules are enforced only when CheckSettings runs on Save.
            this.SetActionButtonState(true);
        }

        /// <summary>
        /// Toggling the inversion is an edit like any text change. It is written to
        /// DF_CountPerRevolution only on save.
        /// </summary>
        private void checkBoxInverted_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when ShowTransducerInfo sets Checked from the row. _uiLoaded is false
            // then, so loading a transducer with an inverted signal does not look like an edit.
            this.SetActionButtonState(true);
        }

        /// <summary>
        /// Only a custom transducer has an editable nominal box, so catalogue models skip this.
        /// Setting e.Cancel keeps focus in the box until the value passes. oErrorProvider.Clear
        /// removes every icon on the control, not only this one.
        /// </summary>
        private void textNominalTorque_Validating(object sender, CancelEventArgs e)
        {
            if (!this.textNominalTorque.ReadOnly)
            {
                // The arguments must stay the same as the matching nominal check in CheckSettings.
                if (!Utilities.IsValidInputValue(this.textNominalTorque.Text.Trim(), 5, 2, false))
                {
                    e.Cancel = true;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.textNominalTorque, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.textNominalTorque, 4);
                    this.oErrorProvider.SetError(this.textNominalTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                    // Returning here skips the Clear below, so the icon just set stays until the
                    // box passes or another method clears the provider.
                    return;
                }
                this.oErrorProvider.Clear();
            }
        }

        /// <summary>
        /// Recomputes the derived limits while the user types. It does nothing while the box is
        /// read-only, which covers every catalogue model and the first fill of a custom one.
        /// </summary>
        private void textNominalTorque_TextChanged(object sender, EventArgs e)
        {
            // These start at 0.0 and get values only after a successful parse. On a failed parse
            // the catch sets the labels to "0" directly without using them.
            Double minTorque = 0.0;
            Double maxTorque = 0.0;
            Double overloadTorque = 0.0;
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            String decimalSeparator = culture.NumberFormat.NumberDecimalSeparator;
            if (!this.textNominalTorque.ReadOnly)
            {
                try
                {
                    // Parsed with the UI culture. The same culture formats the derived labels here
                    // and converts the values in UpdateDataSource, so all three must keep using it
                    // for the text to round-trip. Example: nominal 40 gives min 40 × 0.05 = 2.00,
                    // and max and overload 40 × 1.25 = 50.00. An empty or non-numeric entry throws
                    // FormatException and lands in the catch below.
                    Double nominalTorque = Convert.ToDouble(this.textNominalTorque.Text.Trim(), culture);
                    // Worked example under it-IT: typing 16 gives 0,80 here, and 16 × 1.25 = 20,00
                    // for both max and overload. Under en-US a comma is read as a group separator,
                    // so "10,5" parses as 105 and yields 5.25 and 131.25.
                    minTorque = nominalTorque * 0.05;
                    // For a custom transducer, max and overload are the same value. These factors
                    // must match the CUSTOM branch of ShowTransducerInfo, or the labels would jump
                    // when the user first types into the nominal box.
                    maxTorque = overloadTorque = nominalTorque * 1.25;
                    // F2 pads to two decimals, so a nominal of 16 shows min 0.80 rather than 0.8,
                    // in the same two-decimal style as the catalogue strings.
                    this.textMinTorque.Text = minTorque.ToString("F2", culture);
                    this.textMaxTorque.Text = maxTorque.ToString("F2", culture);
                    // All three labels are rewritten from the same parse, so for a custom
                    // transducer they always agree with each other and with the nominal box.
                    this.textOverloadTorque.Text = overloadTorque.ToString("F2", culture);
                    // Reached only after a successful parse, so an unparsable entry alone does not
                    // enable Save.
                    SetActionButtonState(true);
                }
                catch
                {
                    // Any parse failure, including an empty box, shows 0 in all three labels and
                    // leaves the buttons as they were.
                    this.textMinTorque.Text = "0";
                    this.textMaxTorque.Text = "0";
                    this.textOverloadTorque.Text = "0";
                }
            }
        }

        private void textSensitivity_Validating(object sender, CancelEventArgs e)
        {
            if (!this.textSensitivity.ReadOnly)
            {
                // The arguments must stay the same as the sensitivity check in CheckSettings.
                if (!Utilities.IsValidInputValue(this.textSensitivity.Text.Trim(), 5, 3, false))
                {
                    // A custom sensitivity is loaded with three decimals; for example, a stored 2
                    // shows as 2.000 under en-US. Until the user types, this check sees the text
                    // ShowTransducerInfo produced.
                    e.Cancel = true;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.textSensitivity, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.textSensitivity, 4);
                    this.oErrorProvider.SetError(this.textSensitivity, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                    return;
                }
                // Passing clears every icon on the control, so an icon that CheckSettings left on
                // another field, such as the serial box, also disappears when this box passes.
                this.oErrorProvider.Clear();
            }
        }

        /// <summary>
        /// The sensitivity box only enables the buttons here. The value is checked in Validating
        /// and CheckSettings and written in UpdateDataSource.
        /// </summary>
        private void textSensitivity_TextChanged(object sender, EventArgs e)
        {
            if (!this.textSensitivity.ReadOnly)
            {
                this.SetActionButtonState(true);
            }
        }

        private void textSensitivityTorque_TextChanged(object sender, EventArgs e)
        {
            // For custom rows this box shows DF_MinLoad. An edit only marks the control as
            // changed, and no other box is recomputed from it.
            if (!this.textSensitivityTorque.ReadOnly)
            {
                this.SetActionButtonState(true);
            }
        }

        private void textSensitivityTorque_Validating(object sender, CancelEventArgs e)
        {
            if (!this.textSensitivityTorque.ReadOnly)
            {
                // The arguments must stay the same as the sensitivity-torque check in
                // CheckSettings.
                if (!Utilities.IsValidInputValue(this.textSensitivityTorque.Text.Trim(), 5, 2, false))
                {
                    // Loaded text comes from DF_MinLoad with two decimals; for example, a stored
                    // 12.5 shows as 12.50 under en-US. UpdateDataSource converts the box back into
                    // the same column.
                    e.Cancel = true;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.textSensitivityTorque, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.textSensitivityTorque, 4);
                    this.oErrorProvider.SetError(this.textSensitivityTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                    return;
                }
                this.oErrorProvider.Clear();
            }
        }

        private void textAngularResolution_Validating(object sender, CancelEventArgs e)
        {
            if (!this.textAngularResolution.ReadOnly)
            {
                // The arguments must stay the same as the angular-resolution check in
                // CheckSettings.
                if (!Utilities.IsValidInputValue(this.textAngularResolution.Text.Trim(), 5, 7, false))
                {
                    // Loaded text comes from DF_ScaleFactor with seven decimals; for example, 0.25
                    // shows as 0.2500000 under en-US. On save the value goes back into
                    // DF_ScaleFactor.
                    e.Cancel = true;
                    this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                    this.oErrorProvider.SetIconAlignment(this.textAngularResolution, ErrorIconAlignment.MiddleLeft);
                    this.oErrorProvider.SetIconPadding(this.textAngularResolution, 4);
                    this.oErrorProvider.SetError(this.textAngularResolution, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
                    return;
                }
                this.oErrorProvider.Clear();
            }
        }

        private void textAngularResolution_TextChanged(object sender, EventArgs e)
        {
            // Only a custom row reaches this point with the box editable. The CUSTOM branch
            // neither hides the row nor leaves the box ReadOnly.
            if (!this.textAngularResolution.ReadOnly)
            {
                this.SetActionButtonState(true);
            }
        }

        /// <summary>
        /// Runs in order: validate, write the row and persist it, then refresh the tree node. Each
        /// stage runs only if the previous one succeeded.
        /// </summary>
        internal void buttonTransducerSave_Click(object sender, EventArgs e)
        {
            // The wait cursor is set on the main frame rather than on this control, and the method
            // resets it at its end.
            this._mainFrame.Cursor = Cursors.WaitCursor;
            // Disabled first so a second click cannot start another save while this one runs. The
            // buttons are re-enabled on every failure path below and stay disabled after a success
            // until the next edit.
            this.SetActionButtonState(false);
            // On failure CheckSettings has already switched tabs and placed one error icon, so
            // this method only has to re-enable the buttons.
            if (this.CheckSettings())
            {
                if (this.UpdateDataSource())
                {
                    // After the first successful save the row exists in the database or on the
                    // analyser, so Undo must reload it rather than delete it.
                    this._newTransducer = false;
                    // Refreshes the selected node's key and text, which may show a changed serial
                    // or description.
                    this.UpdateTreeView(Convert.ToByte(TransducerDetailsCtrl.TreeViewAction.Update));
                }
                else
                {
                    // Reports the localized save-error text through Utilities.Critical. The boxes
                    // keep the user's entries, so they can be corrected and saved again.
                    Utilities.Critical(Utilities.GetLocalizedStringResource("ID_ERROR_TRANSDUCER_SAVE"));
                    // Re-enabled because the entries are still unsaved. Without this step the user
                    // could neither retry nor undo after a failed save.
                    this.SetActionButtonState(true);
                }
            }
            else
            {
                this.SetActionButtonState(true);
            }
            // Restored on every path here. UpdateDataSource catches its own exceptions, so none
            // escape before this line.
            this._mainFrame.Cursor = Cursors.Default;
        }

        internal void buttonTransducerUndo_Click(object sender, EventArgs e)
        {
            // The wait cursor is shown on the main frame while the undo runs, as in the Save
            // handler.
            this._mainFrame.Cursor = Cursors.WaitCursor;
            // Disabled before either path. For a saved transducer, ReloadDataSource keeps
            // _uiLoaded false while it refills, so the buttons stay disabled once the stored
            // values are back.
            this.SetActionButtonState(false);
            // Clears icons from the failed checks so they do not stay on the refilled or removed
            // fields.
            this.oErrorProvider.Clear();
            // A never-saved transducer is removed from the DataSet and its tree node is deleted. A
            // saved one is refilled from its row, which discards edits that existed only in the
            // boxes.
            if (this._newTransducer)
            {
                // Removes the row held in _currentTransducerRow before the tree node, so the data
                // source and the tree both drop the transducer in the same click.
                this.RollbackDataSource();
                this.UpdateTreeView(Convert.ToByte(TransducerDetailsCtrl.TreeViewAction.Delete));
            }
            else
            {
                // For example, a description typed but never saved returns to the stored text, and
                // a custom nominal returns to DF_TorqueCalibrationValue with its derived limits
                // recomputed.
                this.ReloadDataSource();
            }
            this._mainFrame.Cursor = Cursors.Default;
        }

        #endregion

        #region Private control methods

        /// <summary>
        /// Finds the row in the current data source whose DF_SerialNumber equals the key.
        /// DataTable.Select compares strings using the table's CaseSensitive setting, which can
        /// differ from the exact List.Contains used for the duplicate check.
        /// </summary>
        private void LoadTransducerInfo()
        {
            // Single quotes are doubled to match DataTable.Select expression syntax, so serial
            // AB'12 becomes 'AB''12' in the filter. Without this, a quote in a serial would end
            // the literal early.
            String strFilter = "DF_SerialNumber = '" +
                               this._transducerSerialNumber.Replace("'", "''") +
                               "'";
            // GetCurrentDataSource is read on every call, so a reload uses whichever data source
            // is current at that moment.
            DataRow[] allTransducersRow = DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(strFilter);
            // Takes the first match. If no row has this serial, _currentTransducerRow keeps its
            // previous value, which is null on the first load. ShowTransducerInfo dereferences it,
            // so a matching row must exist before Load runs.
            if (allTransducersRow.Length > 0)
            {
                // The cast holds because DT_Transducer is a typed table whose rows are
                // DT_TransducerRow instances.
                this._currentTransducerRow = (DocumentDataCollector.DT_TransducerRow)allTransducersRow[0];
            }
        }

        /// <summary>
        /// Builds the list of serials that the edited transducer must not take. Load and
        /// ReloadDataSource call it after LoadTransducerInfo, while _transducerSerialNumber still
        /// names the stored serial.
        /// </summary>
        private void LoadTransducerSerialNumberList()
        {
            // Only rows with DF_TransducerId above 0 take part in the duplicate check.
            String strFilter = "DF_TransducerId > 0";
            // Sorting only orders the list; the Contains check in CheckSettings does not depend on
            // the order.
            String strSort = "DF_SerialNumber";
            this._transducerSerialNumberList.Clear();
            // Select returns an array, so the loop walks a snapshot of the matching rows.
            foreach (DataRow dataRow in DataSourceManager.GetCurrentDataSource.DT_Transducer.Select(strFilter, strSort))
            {
                // The transducer being edited is left out, so saving with its own unchanged serial
                // does not count as a duplicate. List.Contains compares exactly and
                // case-sensitively, and CheckSettings tests the trimmed text against this list.
                if (!dataRow["DF_SerialNumber"].ToString().Equals(this._transducerSerialNumber))
                {
                    this._transducerSerialNumberList.Add(dataRow["DF_SerialNumber"].ToString());
                }
            }
        }

        /// <summary>
        /// True when any Pset row names this serial in DF_TransducerSN. Psets refer to the
        /// transducer through that serial, so ShowTransducerInfo locks the serial box while the
        /// link exists.
        /// </summary>
        private bool IsLinkedToPset()
        {
            // Filters on _transducerSerialNumber, the last saved serial, not on the box text, so
            // an unsaved rename cannot change the result of the link check.
            String strFilter = "DF_TransducerSN = '" + this._transducerSerialNumber.Replace("'", "''") + "'";
            if (DataSourceManager.GetCurrentDataSource.DT_Pset.Select(strFilter).Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Load and ReloadDataSource call this right after LoadTransducerInfo. Every branch below
        /// reads _currentTransducerRow.
        /// </summary>
        private void ShowTransducerInfo()
        {
            // These three locals are used only by the CUSTOM branch. Catalogue branches copy
            // strings instead of computing values.
            Double minTorque = 0.0;
            Double maxTorque = 0.0;
            Double overloadTorque = 0.0;
            // The separator swap and the CUSTOM formatting both use the UI culture.
            // textNominalTorque_TextChanged and UpdateDataSource parse with the same culture, so
            // box text reads back as the value shown.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            String decimalSeparator = culture.NumberFormat.NumberDecimalSeparator;
            // Setting these runs the description and serial TextChanged handlers, which may
            // replace text that fails IsValidXmlInputText. _uiLoaded is false here, so the buttons
            // do not change.
            this.textTransducerDescription.Text = this._currentTransducerRow.DF_Description;
            this.textTransducerSerialNumber.Text = this._currentTransducerRow.DF_SerialNumber;
            // Only a DF_Type that matches no branch below leaves this not-applicable text in
            // place. Every branch overwrites it.
            this.textSensitivityTorque.Text = Utilities.GetLocalizedStringResource("IDS_RESULT_LABEL_NOT_APPLICABLE");
            // Checked only when the stored value is exactly INVERTED_ANGLE_SIGNAL (255).
            // UpdateDataSource writes back either 255 or 0.
            this.checkBoxInverted.Checked = this._currentTransducerRow.DF_CountPerRevolution == INVERTED_ANGLE_SIGNAL;
            // Each catalogue branch fills the boxes from the constants, with the comma swapped for
            // the UI decimal separator. The angular-resolution row is hidden for ST, CMD 4xxx, GSE
            // 2500, the first GSE 8500 group and ART4. It is shown for CMD 5xxx, the second GSE
            // 8500 group, ART5 and custom. Once hidden, nothing in this control shows it again.
            if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ST_4001))
            {
                // DF_Type is compared against each model's value converted to a byte, branch by
                // branch, and only the first equal branch runs.
                this.textTransducerType.Text = MODEL_ST_4001_NAME;
                this.textNominalTorque.Text = MODEL_ST_4001_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ST_4001_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ST_4001_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ST_4001_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                // Only Visible is changed. The hidden box keeps the "0" placeholder from Load and
                // stays ReadOnly.
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                // ST and CMD models show a fixed reference torque text for each size here rather
                // than copying the nominal text. GSE and ART models copy the nominal text instead.
                this.textSensitivityTorque.Text = "10 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ST_4005))
            {
                // Under en-US this branch shows 50.00 Nm nominal, 2.50 Nm min, 70.00 Nm max and
                // 90.00 Nm overload.
                this.textTransducerType.Text = MODEL_ST_4005_NAME;
                this.textNominalTorque.Text = MODEL_ST_4005_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ST_4005_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ST_4005_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ST_4005_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ST_4010))
            {
                // ST 4010 shows 100.00, 5.00, 150.00 and 200.00 Nm under en-US, and the same four
                // values appear for CMD 4010 and CMD 5010.
                this.textTransducerType.Text = MODEL_ST_4010_NAME;
                this.textNominalTorque.Text = MODEL_ST_4010_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ST_4010_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ST_4010_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ST_4010_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ST_4050))
            {
                // Under en-US ST 4050 shows 500.00, 25.00, 700.00 and 900.00 Nm for nominal, min,
                // max and overload.
                this.textTransducerType.Text = MODEL_ST_4050_NAME;
                this.textNominalTorque.Text = MODEL_ST_4050_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ST_4050_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ST_4050_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ST_4050_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ST_4100))
            {
                // ST 4100 has the widest ST range: 1000.00 nominal, 50.00 min, 1500.00 max and
                // 2000.00 overload under en-US. The swap adds no group separator, so 1000,00
                // becomes 1000.00, not 1,000.00.
                this.textTransducerType.Text = MODEL_ST_4100_NAME;
                this.textNominalTorque.Text = MODEL_ST_4100_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ST_4100_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ST_4100_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ST_4100_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_4001))
            {
                // CMD 4xxx uses the same limits and sensitivity as the ST model of the same size,
                // and has no angular-resolution row.
                this.textTransducerType.Text = MODEL_CMD_4001_NAME;
                this.textNominalTorque.Text = MODEL_CMD_4001_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_4001_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_4001_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_4001_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "10 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_4005))
            {
                // CMD 4005 shows the ST 4005 values, 50.00, 2.50, 70.00 and 90.00 Nm under en-US.
                this.textTransducerType.Text = MODEL_CMD_4005_NAME;
                this.textNominalTorque.Text = MODEL_CMD_4005_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_4005_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_4005_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_4005_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_4010))
            {
                this.textTransducerType.Text = MODEL_CMD_4010_NAME;
                this.textNominalTorque.Text = MODEL_CMD_4010_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_4010_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_4010_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_4010_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_4050))
            {
                // As in every catalogue branch, the numeric boxes stay ReadOnly. Their TextChanged
                // handlers ignore these assignments, and the derived labels come straight from the
                // constants.
                this.textTransducerType.Text = MODEL_CMD_4050_NAME;
                this.textNominalTorque.Text = MODEL_CMD_4050_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_4050_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_4050_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_4050_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_4100))
            {
                // CMD 4100 shows the ST 4100 values, from 1000.00 Nm nominal to 2000.00 Nm
                // overload.
                this.textTransducerType.Text = MODEL_CMD_4100_NAME;
                this.textNominalTorque.Text = MODEL_CMD_4100_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_4100_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_4100_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_4100_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_5001))
            {
                // CMD 5xxx models show the angular-resolution row, filled with
                // MODEL_ALL_ANGULAR_RESOLUTION (0.25 deg once the separator is swapped).
                this.textTransducerType.Text = MODEL_CMD_5001_NAME;
                // CMD 5001 shows the same 10.00 Nm based limits as ST 4001 under en-US, plus 0.25
                // Deg in the angular-resolution box.
                this.textNominalTorque.Text = MODEL_CMD_5001_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_5001_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_5001_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_5001_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                // The text replaces Load's "0" placeholder. Visible keeps its designer value
                // because this branch never hides the row.
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = "10 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_5005))
            {
                // CMD 5005 shows 50.00, 2.50, 70.00 and 90.00 Nm under en-US, the same as ST 4005
                // and CMD 4005.
                this.textTransducerType.Text = MODEL_CMD_5005_NAME;
                this.textNominalTorque.Text = MODEL_CMD_5005_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_5005_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_5005_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_5005_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_5010))
            {
                this.textTransducerType.Text = MODEL_CMD_5010_NAME;
                this.textNominalTorque.Text = MODEL_CMD_5010_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_5010_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_5010_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_5010_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = "100 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_5050))
            {
                // CMD 5050 shows 500.00, 25.00, 700.00 and 900.00 Nm, plus the 0.25 Deg angular
                // resolution.
                this.textTransducerType.Text = MODEL_CMD_5050_NAME;
                this.textNominalTorque.Text = MODEL_CMD_5050_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_5050_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_5050_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_5050_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CMD_5100))
            {
                this.textTransducerType.Text = MODEL_CMD_5100_NAME;
                this.textNominalTorque.Text = MODEL_CMD_5100_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_CMD_5100_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_CMD_5100_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_CMD_5100_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ST_CMD_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = "1000 Nm";
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032530_G0032))
            {
                // GSE 2500 models use the 2.00 mV/V sensitivity and hide the angular-resolution
                // row.
                this.textTransducerType.Text = MODEL_GSE_2500_032530_G0032_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032530_G0032_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032530_G0032_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032530_G0032_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032530_G0032_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                // This copies the nominal box text, so it must stay after the line that fills that
                // box. Otherwise it would copy the placeholder "0".
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032530_G0200))
            {
                // This position shows 2,30 nominal with 0,11 min, 2,87 max and 3,45 overload,
                // using the UI separator.
                this.textTransducerType.Text = MODEL_GSE_2500_032530_G0200_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032530_G0200_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032530_G0200_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032530_G0200_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032530_G0200_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                // The copied text already carries the UI separator and the unit; for example, it
                // reads 2.30 Nm under en-US.
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032525_G0500))
            {
                // 5,60 nominal gives 0,28 min (5 %), 7,00 max (125 %) and 8,40 overload (150 %),
                // the plainest worked case of the GSE rules.
                this.textTransducerType.Text = MODEL_GSE_2500_032525_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032525_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032525_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032525_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032525_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032525_G0101))
            {
                // 11,30 nominal gives 0,56 min, 14,12 max and 16,95 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032525_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032525_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032525_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032525_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032525_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032530_G0101))
            {
                // Shows the same four values as the 032525-G0101 branch just above; only the type
                // text tells them apart.
                this.textTransducerType.Text = MODEL_GSE_2500_032530_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032530_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032530_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032530_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032530_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032525_G1015))
            {
                // 15,00 nominal gives 0,75 min, 18,75 max and 22,50 overload, and the next branch
                // shows the same numbers.
                this.textTransducerType.Text = MODEL_GSE_2500_032525_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032525_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032525_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032525_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032525_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032530_G1015))
            {
                this.textTransducerType.Text = MODEL_GSE_2500_032530_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032530_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032530_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032530_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032530_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032537_G0201))
            {
                // 22,70 nominal gives 1,13 min, 28,37 max and 34,05 overload, shown with the UI
                // separator.
                this.textTransducerType.Text = MODEL_GSE_2500_032537_G0201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032537_G0201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032537_G0201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032537_G0201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032537_G0201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032540_G0500))
            {
                // 67,80 nominal gives 3,39 min, 84,75 max and 101,70 overload.
                this.textTransducerType.Text = MODEL_GSE_2550_032540_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2550_032540_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2550_032540_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2550_032540_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2550_032540_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032550_G0101))
            {
                // 135,60 nominal gives 6,78 min, 169,50 max and 203,40 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032550_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032550_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032550_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032550_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032550_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032550_G1201))
            {
                // 200,00 nominal gives 10,00 min, 250,00 max and 300,00 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032550_G1201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032550_G1201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032550_G1201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032550_G1201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032550_G1201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032575_G0301))
            {
                // 407,00 nominal gives 20,35 min, 508,75 max and 610,50 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032575_G0301_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032575_G0301_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032575_G0301_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032575_G0301_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032575_G0301_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032575_G1501))
            {
                // 500,00 nominal gives 25,00 min, 625,00 max and 750,00 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032575_G1501_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032575_G1501_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032575_G1501_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032575_G1501_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032575_G1501_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032575_G0601))
            {
                // 813,60 nominal gives 40,68 min, 1017,00 max and 1220,40 overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032575_G0601_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032575_G0601_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032575_G0601_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032575_G0601_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032575_G0601_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032501_G0102))
            {
                // 1356,00 nominal gives 67,80 min, 1695,00 max and 2034,00 overload. Under en-US
                // the nominal shows as 1356.00 Nm, with no group separator.
                this.textTransducerType.Text = MODEL_GSE_2500_032501_G0102_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032501_G0102_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032501_G0102_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032501_G0102_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032501_G0102_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_2500_032501_G0302))
            {
                // The largest GSE size: 4068,00 nominal, 203,40 min, 5085,00 max and 6102,00
                // overload.
                this.textTransducerType.Text = MODEL_GSE_2500_032501_G0302_NAME;
                this.textNominalTorque.Text = MODEL_GSE_2500_032501_G0302_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_2500_032501_G0302_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_2500_032501_G0302_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_2500_032501_G0302_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038530_G0032))
            {
                // This first GSE 8500 group mirrors the GSE 2500 values and also hides the
                // angular-resolution row.
                this.textTransducerType.Text = MODEL_GSE_8500_038530_G0032_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038530_G0032_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038530_G0032_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038530_G0032_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038530_G0032_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038530_G0200))
            {
                // Same four values as the GSE 2500 branch at this position, 2,30, 0,11, 2,87 and
                // 3,45 Nm; only the type text differs.
                this.textTransducerType.Text = MODEL_GSE_8500_038530_G0200_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038530_G0200_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038530_G0200_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038530_G0200_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038530_G0200_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038525_G0500))
            {
                // 5,60 nominal with 0,28, 7,00 and 8,40, as at the same position in the GSE 2500
                // block.
                this.textTransducerType.Text = MODEL_GSE_8500_038525_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038525_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038525_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038525_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038525_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038525_G0101))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038525_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038525_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038525_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038525_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038525_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038530_G0101))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038530_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038530_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038530_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038530_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038530_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038525_G1015))
            {
                // 15,00 nominal with 0,75, 18,75 and 22,50, identical to the next branch and to
                // the GSE 2500 pair.
                this.textTransducerType.Text = MODEL_GSE_8500_038525_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038525_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038525_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038525_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038525_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038530_G1015))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038530_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038530_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038530_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038530_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038530_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038537_G0201))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038537_G0201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038537_G0201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038537_G0201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038537_G0201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038537_G0201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038540_G0500))
            {
                // Shows 67,80 Nm nominal with 3,39 min, 84,75 max and 101,70 overload, like the
                // GSE 2500 branch at the same position.
                this.textTransducerType.Text = MODEL_GSE_8550_038540_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8550_038540_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8550_038540_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8550_038540_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8550_038540_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038550_G0101))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038550_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038550_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038550_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038550_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038550_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038550_G1201))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038550_G1201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038550_G1201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038550_G1201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038550_G1201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038550_G1201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038575_G0301))
            {
                // 407,00 nominal with 20,35, 508,75 and 610,50, as in the other two GSE blocks.
                this.textTransducerType.Text = MODEL_GSE_8500_038575_G0301_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038575_G0301_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038575_G0301_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038575_G0301_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038575_G0301_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038575_G1501))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038575_G1501_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038575_G1501_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038575_G1501_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038575_G1501_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038575_G1501_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038575_G0601))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038575_G0601_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038575_G0601_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038575_G0601_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038575_G0601_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038575_G0601_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038510_G0102))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038510_G0102_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038510_G0102_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038510_G0102_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038510_G0102_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038510_G0102_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038510_G0302))
            {
                // 4068,00 nominal with 203,40, 5085,00 and 6102,00, the last branch that hides the
                // angular-resolution row among the GSE models.
                this.textTransducerType.Text = MODEL_GSE_8500_038510_G0302_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038510_G0302_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038510_G0302_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038510_G0302_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038510_G0302_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038531_G0032))
            {
                // The second GSE 8500 group, from 038531_G0032 on, has the same limits as the
                // first group but shows the 0.25 deg angular resolution.
                this.textTransducerType.Text = MODEL_GSE_8500_038531_G0032_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038531_G0032_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038531_G0032_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038531_G0032_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038531_G0032_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038531_G0200))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038531_G0200_NAME;
                // Same limits as the first-block branch at this position, 2,30, 0,11, 2,87 and
                // 3,45, but angular-resolution text is written and the row is left visible.
                this.textNominalTorque.Text = MODEL_GSE_8500_038531_G0200_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038531_G0200_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038531_G0200_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038531_G0200_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038526_G0101))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038526_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038526_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038526_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038526_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038526_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038526_G0500))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038526_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038526_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038526_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038526_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038526_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038531_G0101))
            {
                // 11,30 nominal with 0,56, 14,12 and 16,95, plus 0,25 Deg once the separator is
                // swapped.
                this.textTransducerType.Text = MODEL_GSE_8500_038531_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038531_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038531_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038531_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038531_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038526_G1015))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038526_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038526_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038526_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038526_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038526_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038531_G1015))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038531_G1015_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038531_G1015_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038531_G1015_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038531_G1015_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038531_G1015_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038538_G0201))
            {
                // 22,70 nominal with 1,13, 28,37 and 34,05, plus the shared 0,25 Deg resolution.
                this.textTransducerType.Text = MODEL_GSE_8500_038538_G0201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038538_G0201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038538_G0201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038538_G0201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038538_G0201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038541_G0500))
            {
                this.textTransducerType.Text = MODEL_GSE_8550_038541_G0500_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8550_038541_G0500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8550_038541_G0500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8550_038541_G0500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8550_038541_G0500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038552_G0101))
            {
                // 135,60 nominal with 6,78, 169,50 and 203,40, plus 0,25 Deg.
                this.textTransducerType.Text = MODEL_GSE_8500_038552_G0101_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038552_G0101_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038552_G0101_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038552_G0101_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038552_G0101_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038552_G1201))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038552_G1201_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038552_G1201_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038552_G1201_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038552_G1201_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038552_G1201_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038576_G0301))
            {
                // 407,00 nominal with 20,35, 508,75 and 610,50, plus 0,25 Deg.
                this.textTransducerType.Text = MODEL_GSE_8500_038576_G0301_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038576_G0301_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038576_G0301_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038576_G0301_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038576_G0301_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038576_G1501))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038576_G1501_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038576_G1501_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038576_G1501_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038576_G1501_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038576_G1501_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038576_G0601))
            {
                // 813,60 nominal with 40,68, 1017,00 and 1220,40, plus 0,25 Deg.
                this.textTransducerType.Text = MODEL_GSE_8500_038576_G0601_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038576_G0601_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038576_G0601_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038576_G0601_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038576_G0601_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038513_G0102))
            {
                this.textTransducerType.Text = MODEL_GSE_8500_038513_G0102_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038513_G0102_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038513_G0102_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038513_G0102_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038513_G0102_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.GSE_8500_038513_G0302))
            {
                // 4068,00 nominal with 203,40, 5085,00 and 6102,00, plus 0,25 Deg; the largest
                // size of the second block.
                this.textTransducerType.Text = MODEL_GSE_8500_038513_G0302_NAME;
                this.textNominalTorque.Text = MODEL_GSE_8500_038513_G0302_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_GSE_8500_038513_G0302_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_GSE_8500_038513_G0302_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_GSE_8500_038513_G0302_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_GSE_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ALL_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_H5))
            {
                // ART4 models use the ART sensitivity and hide the angular-resolution row.
                this.textTransducerType.Text = MODEL_ART4_H5_NAME;
                // ART 4H5: 5,00 nominal, 0,25 min, and 6,25 for both max and overload, so those
                // two labels read the same.
                this.textNominalTorque.Text = MODEL_ART4_H5_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_H5_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_H5_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_H5_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_H20))
            {
                // ART 4H20: 20,00 nominal, 1,00 min, 25,00 max and overload.
                this.textTransducerType.Text = MODEL_ART4_H20_NAME;
                this.textNominalTorque.Text = MODEL_ART4_H20_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_H20_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_H20_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_H20_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_SQ25))
            {
                this.textTransducerType.Text = MODEL_ART4_SQ25_NAME;
                this.textNominalTorque.Text = MODEL_ART4_SQ25_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_SQ25_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_SQ25_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_SQ25_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_SQ75))
            {
                // ART 4Sq75: 75,00 nominal, 3,75 min, 93,75 max and overload.
                this.textTransducerType.Text = MODEL_ART4_SQ75_NAME;
                this.textNominalTorque.Text = MODEL_ART4_SQ75_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_SQ75_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_SQ75_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_SQ75_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_SQ180))
            {
                this.textTransducerType.Text = MODEL_ART4_SQ180_NAME;
                // ART 4Sq180: 180,00 nominal, 9,00 min, 225,00 max and overload.
                this.textNominalTorque.Text = MODEL_ART4_SQ180_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_SQ180_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_SQ180_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_SQ180_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART4_SQ500))
            {
                // ART 4Sq500: 500,00 nominal, 25,00 min, 625,00 max and overload, the last branch
                // that hides the angular-resolution row.
                this.textTransducerType.Text = MODEL_ART4_SQ500_NAME;
                this.textNominalTorque.Text = MODEL_ART4_SQ500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART4_SQ500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART4_SQ500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART4_SQ500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.labelAngularResolution.Visible = false;
                this.textAngularResolution.Visible = false;
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_H5))
            {
                // ART5 models show MODEL_ART_ANGULAR_RESOLUTION (0.5 deg), which differs from the
                // 0.25 deg used by CMD 5xxx and GSE 8500.
                this.textTransducerType.Text = MODEL_ART5_H5_NAME;
                // ART 5H5 shows the same limits as ART 4H5; the angular-resolution box reads 0.5
                // Deg under en-US.
                this.textNominalTorque.Text = MODEL_ART5_H5_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_H5_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_H5_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_H5_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_H20))
            {
                this.textTransducerType.Text = MODEL_ART5_H20_NAME;
                this.textNominalTorque.Text = MODEL_ART5_H20_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_H20_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_H20_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_H20_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_SQ25))
            {
                // ART 5Sq25: 25,00 nominal, 1,25 min, 31,25 max and overload, plus 0,5 Deg.
                this.textTransducerType.Text = MODEL_ART5_SQ25_NAME;
                this.textNominalTorque.Text = MODEL_ART5_SQ25_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_SQ25_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_SQ25_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_SQ25_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_SQ75))
            {
                this.textTransducerType.Text = MODEL_ART5_SQ75_NAME;
                this.textNominalTorque.Text = MODEL_ART5_SQ75_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_SQ75_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_SQ75_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_SQ75_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_SQ180))
            {
                // ART 5Sq180: 180,00 nominal, 9,00 min, 225,00 max and overload, plus 0,5 Deg.
                this.textTransducerType.Text = MODEL_ART5_SQ180_NAME;
                this.textNominalTorque.Text = MODEL_ART5_SQ180_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_SQ180_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_SQ180_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_SQ180_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.ART5_SQ500))
            {
                // ART 5Sq500: 500,00 nominal, 25,00 min, 625,00 max and overload, plus 0,5 Deg;
                // the last catalogue branch before CUSTOM.
                this.textTransducerType.Text = MODEL_ART5_SQ500_NAME;
                this.textNominalTorque.Text = MODEL_ART5_SQ500_NOMINAL_TORQUE.Replace(",", decimalSeparator);
                this.textMinTorque.Text = MODEL_ART5_SQ500_MIN_TORQUE.Replace(",", decimalSeparator);
                this.textMaxTorque.Text = MODEL_ART5_SQ500_MAX_TORQUE.Replace(",", decimalSeparator);
                this.textOverloadTorque.Text = MODEL_ART5_SQ500_OVERLOAD_TORQUE.Replace(",", decimalSeparator);
                this.textSensitivity.Text = MODEL_ART_SENSITIVITY.Replace(",", decimalSeparator);
                this.textAngularResolution.Text = MODEL_ART_ANGULAR_RESOLUTION.Replace(",", decimalSeparator);
                this.textSensitivityTorque.Text = this.textNominalTorque.Text;
            }
            else if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CUSTOM))
            {
                // Uses the same factors as textNominalTorque_TextChanged: min is 5 % and max and
                // overload are 125 % of DF_TorqueCalibrationValue. For example, 20 gives 1.00,
                // 25.00 and 25.00. They are computed here because the nominal box is still
                // read-only while it is filled, so its TextChanged handler skips the calculation.
                minTorque = this._currentTransducerRow.DF_TorqueCalibrationValue * 0.05;
                maxTorque = overloadTorque = this._currentTransducerRow.DF_TorqueCalibrationValue * 1.25;
                // The custom type text is a localized resource rather than a constant, so it
                // follows the UI language.
                this.textTransducerType.Text = Utilities.GetLocalizedStringResource("IDS_TRANSDUCER_TYPE_DESCR_254");
                // Written as a bare number with F2 and the UI culture, with no unit suffix; for
                // example, 20 shows as 20,00 under it-IT. textNominalTorque_TextChanged and
                // UpdateDataSource can therefore parse it.
                this.textNominalTorque.Text = this._currentTransducerRow.DF_TorqueCalibrationValue.ToString("F2", culture);
                this.textMinTorque.Text = minTorque.ToString("F2", culture);
                this.textMaxTorque.Text = maxTorque.ToString("F2", culture);
                this.textOverloadTorque.Text = overloadTorque.ToString("F2", culture);
                // CultureInfo.CurrentUICulture is the current thread's UI culture, the same
                // culture as above. F3 shows a stored 2 as 2.000 under en-US.
                this.textSensitivity.Text = this._currentTransducerRow.DF_Sensitivity.ToString("F3", CultureInfo.CurrentUICulture);
                // The sensitivity-torque box shows DF_MinLoad and the angular-resolution box shows
                // DF_ScaleFactor. UpdateDataSource writes each box back into the same column.
                this.textSensitivityTorque.Text = this._currentTransducerRow.DF_MinLoad.ToString("F2", CultureInfo.CurrentUICulture);
                this.textAngularResolution.Text = this._currentTransducerRow.DF_ScaleFactor.ToString("F7", CultureInfo.CurrentUICulture);
                // Made editable only after the values are in place, so filling them did not
                // trigger the TextChanged logic for editable boxes. Only CUSTOM rows reach this.
                // The Validating handlers, the extra checks in CheckSettings and the writes in
                // UpdateDataSource all test ReadOnly, so they apply to custom transducers only.
                this.textNominalTorque.ReadOnly = false;
                this.textSensitivity.ReadOnly = false;
                this.textSensitivityTorque.ReadOnly = false;
                this.textAngularResolution.ReadOnly = false;
            }
            // A serial used by any Pset cannot be edited, since changing it would no longer match
            // DF_TransducerSN in DT_Pset. The linked icon stays visible only in that case.
            if (this.IsLinkedToPset())
            {
                // Disabled rather than made ReadOnly. CheckSettings still reads the text, which is
                // the stored serial, so the duplicate check passes for the unchanged value.
                this.textTransducerSerialNumber.Enabled = false;
            }
            else
            {
                // The linked icon is visible by default and is hidden only when no Pset uses this
                // serial.
                this.imageTransducerLinked.Visible = false;
            }
            if (this._newTransducer)
            {
                // A new transducer must be savable or discardable before any edit, so both button
                // pairs are enabled here directly. SetActionButtonState would do nothing at this
                // point because _uiLoaded is still false during the first fill.
                this.buttonTransducerSave.Enabled = true;
                this.buttonTransducerUndo.Enabled = true;
                // The toolbar pair is enabled together with the control's buttons, as
                // SetActionButtonState would do, so both places offer save and undo for the new
                // transducer.
                this._mainFrame.oSaveLTABtn.Enabled = true;
                this._mainFrame.oUndoLTABtn.Enabled = true;
            }
        }

        /// <summary>
        /// Every TextChanged handler calls this, including the ones raised while ShowTransducerInfo
        /// fills the boxes in code. Load and ReloadDataSource keep _uiLoaded false during that
        /// fill, so text set by code never enables Save and Undo; only edits made after loading do.
        /// The control's own buttons and the main frame's oSaveLTABtn and oUndoLTABtn are always
        /// set together, so both pairs show the same state.
        /// </summary>
        private void SetActionButtonState(bool state)
        {
            if (this._uiLoaded)
            {
                this.buttonTransducerSave.Enabled = state;
                this.buttonTransducerUndo.Enabled = state;
                this._mainFrame.oSaveLTABtn.Enabled = state;
                this._mainFrame.oUndoLTABtn.Enabled = state;
            }
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, so at most one error icon
        /// is shown at a time. Each failure also switches to the tab that holds the field.
        /// </summary>
        private bool CheckSettings()
        {
            // Remains true only when none of the branches below runs.
            bool settingOK = true;
            // Clears icons left by earlier Validating events or earlier saves before the new check
            // runs.
            this.oErrorProvider.Clear();
            // A whitespace-only entry counts as empty because of Trim.
            if (this.textTransducerDescription.Text.Trim().Equals(""))
            {
                settingOK = false;
                // TabPagesIndex.General converts to 0, the first page, which holds the description
                // and serial boxes.
                this.tabControlTransducerDetails.SelectedTab = 
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.General)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textTransducerDescription, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textTransducerDescription, 4);
                // The description box's own ErrorMessage supplies the text, the same way Load uses
                // the serial box's ErrorMessage.
                this.oErrorProvider.SetError(this.textTransducerDescription, this.textTransducerDescription.ErrorMessage);
            }
            else if (this.textTransducerSerialNumber.Text.Trim().Equals(""))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.General)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textTransducerSerialNumber, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textTransducerSerialNumber, 4);
                this.oErrorProvider.SetError(this.textTransducerSerialNumber, this.textTransducerSerialNumber.ErrorMessage);
            }
            else if (this._transducerSerialNumberList.Contains(this.textTransducerSerialNumber.Text.Trim()))
            {
                // The trimmed serial must not match any other transducer's serial. The list was
                // built at load time and excludes the transducer's own serial.
                settingOK = false;
                // Example: if another transducer has SN01, a serial typed as " SN01 " fails here
                // after trimming, while "sn01" passes because the list comparison is
                // case-sensitive.
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.General)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textTransducerSerialNumber, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textTransducerSerialNumber, 4);
                // The duplicate message comes from NotStandardResources, unlike the INVALID_VALUE
                // text used by the numeric checks.
                this.oErrorProvider.SetError(this.textTransducerSerialNumber, ResourcesToolsTalkTELLENOR.NotStandardResources.GetNotStandardResource("ID_ERROR_TRANSDUCER_SERIALNUMBER_ALREADY_USED"));
            }
            else if (!this.textNominalTorque.ReadOnly && this.textNominalTorque.Text.Trim().Equals(""))
            {
                // The checks for numeric fields apply only to editable boxes, which exist only for
                // CUSTOM rows.
                settingOK = false;
                // TabPagesIndex.Settings converts to 1, the page with the numeric boxes.
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textNominalTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textNominalTorque, 4);
                this.oErrorProvider.SetError(this.textNominalTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textNominalTorque.ReadOnly &&
                     !Utilities.IsValidInputValue(this.textNominalTorque.Text.Trim(), 5, 2, false))
            {
                // Uses the same IsValidInputValue arguments as textNominalTorque_Validating, so
                // the save-time check matches the check made when the user leaves the field.
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textNominalTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textNominalTorque, 4);
                this.oErrorProvider.SetError(this.textNominalTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textSensitivity.ReadOnly && this.textSensitivity.Text.Trim().Equals(""))
            {
                // For each box the empty test comes before the IsValidInputValue test, so an empty
                // box is always reported through its empty branch.
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textSensitivity, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textSensitivity, 4);
                this.oErrorProvider.SetError(this.textSensitivity, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textSensitivity.ReadOnly &&
                     !Utilities.IsValidInputValue(this.textSensitivity.Text.Trim(), 5, 3, false))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textSensitivity, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textSensitivity, 4);
                this.oErrorProvider.SetError(this.textSensitivity, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textSensitivityTorque.ReadOnly && this.textSensitivityTorque.Text.Trim().Equals(""))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textSensitivityTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textSensitivityTorque, 4);
                this.oErrorProvider.SetError(this.textSensitivityTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textSensitivityTorque.ReadOnly &&
                     !Utilities.IsValidInputValue(this.textSensitivityTorque.Text.Trim(), 5, 2, false))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textSensitivityTorque, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textSensitivityTorque, 4);
                this.oErrorProvider.SetError(this.textSensitivityTorque, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textAngularResolution.ReadOnly && this.textAngularResolution.Text.Trim().Equals(""))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textAngularResolution, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textAngularResolution, 4);
                this.oErrorProvider.SetError(this.textAngularResolution, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            else if (!this.textAngularResolution.ReadOnly &&
                     !Utilities.IsValidInputValue(this.textAngularResolution.Text.Trim(), 5, 7, false))
            {
                settingOK = false;
                this.tabControlTransducerDetails.SelectedTab =
                    this.tabControlTransducerDetails.TabPages[Convert.ToInt32(TransducerDetailsCtrl.TabPagesIndex.Settings)];
                this.oErrorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                this.oErrorProvider.SetIconAlignment(this.textAngularResolution, ErrorIconAlignment.MiddleLeft);
                this.oErrorProvider.SetIconPadding(this.textAngularResolution, 4);
                this.oErrorProvider.SetError(this.textAngularResolution, Utilities.GetLocalizedStringResource("INVALID_VALUE"));
            }
            return settingOK;
        }

        private bool UpdateDataSource()
        {
            // Set only by a mode branch that reports success. The catch path and any unlisted mode
            // leave it false.
            bool operationResult = false;
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Updating data source (TRANSDUCER OBJECT) ...");
            }
            try
            {
                // Both text values are stored trimmed, matching the trimmed text the duplicate
                // check tested.
                this._currentTransducerRow.DF_Description = this.textTransducerDescription.Text.Trim();
                // If the serial changed, UpdateTreeView later uses this new value as the node Name
                // and in the node text.
                this._currentTransducerRow.DF_SerialNumber = this.textTransducerSerialNumber.Text.Trim();
                // The checkbox maps to DF_CountPerRevolution: 0xFF (255) when checked, 0
                // otherwise, cast to short for the column. ShowTransducerInfo reads any other
                // stored value as unchecked, and this line then writes it back as 0.
                this._currentTransducerRow.DF_CountPerRevolution = (short)(checkBoxInverted.Checked
                                                                                ? INVERTED_ANGLE_SIGNAL
                                                                                : 0);
                // Only editable boxes are written back. For catalogue models the stored
                // calibration, sensitivity, min-load and scale-factor columns keep their values.
                if (!this.textNominalTorque.ReadOnly)
                {
                    // Parsed with the UI culture, like the derived labels. Only the nominal is
                    // stored; min, max and overload are recomputed from it whenever a custom row
                    // is shown.
                    this._currentTransducerRow.DF_TorqueCalibrationValue =
                        Convert.ToDouble(this.textNominalTorque.Text.Trim(),
                                         Thread.CurrentThread.CurrentUICulture);
                }
                if (!this.textSensitivity.ReadOnly)
                {
                    this._currentTransducerRow.DF_Sensitivity =
                        Convert.ToDouble(this.textSensitivity.Text.Trim(),
                                         Thread.CurrentThread.CurrentUICulture);
                }
                if (!this.textSensitivityTorque.ReadOnly)
                {
                    this._currentTransducerRow.DF_MinLoad = Convert.ToDouble(this.textSensitivityTorque.Text.Trim(),
                                                                             Thread.CurrentThread.CurrentUICulture);
                }
                if (!this.textAngularResolution.ReadOnly)
                {
                    this._currentTransducerRow.DF_ScaleFactor =
                        Convert.ToDouble(this.textAngularResolution.Text.Trim(),
                                         Thread.CurrentThread.CurrentUICulture);
                }
                // Only DemoMode and OnlineMode are handled. In any other mode operationResult
                // stays false, and the click handler reports a save error.
                switch (RBUSTanalyzerManagement.RBUAppMode)
                {
                    // Demo mode writes through the DataSet of the SQLite DatabaseManager
                    // singleton.
                    case RBUSTanalyzerManagement.RBUApplicationModes.DemoMode:
                        // _newTransducer chooses insert or update. The click handler clears it
                        // only after a successful save, so a failed first save is retried as an
                        // insert.
                        if (this._newTransducer)
                        {
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Insert(this._currentTransducerRow);
                        }
                        else
                        {
                            // An existing transducer is updated in the local database using the
                            // same row that was just edited.
                            SQLiteManager.DatabaseManager.Instance.DataSet.DT_Transducer_Update(this._currentTransducerRow);
                        }
                        // Reached only after the insert or update call returns. An exception from
                        // either call skips this line and goes to the catch.
                        operationResult = true;
                        break;
                    case RBUSTanalyzerManagement.RBUApplicationModes.OnlineMode:
                        // Starts as a non-OK value, so only an explicit CallResult.OK from the
                        // analyser counts as success.
                        CallResult opReturn = CallResult.DataNotFound;
                        // The second argument of SetTransducer is true only for CUSTOM rows. Both
                        // branches send the same structure built from the row.
                        if (this._currentTransducerRow.DF_Type == Convert.ToByte(TransducerModels.CUSTOM))
                        {
                            // If STAProtocol is not an STanalyserCommonCalls, the cast throws and
                            // the catch below makes the save fail. The structure is built from the
                            // row after the edits above were written into it.
                            opReturn = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetTransducer(
                                             this._documentLTAWnd.CopyTransducerToDataCollectorStructure(
                                                 this._currentTransducerRow),
                                             true);
                        }
                        else
                        {
                            opReturn = ((STanalyserCommonCalls)StartSTanalyserManagement.STAProtocol).SetTransducer(
                                             this._documentLTAWnd.CopyTransducerToDataCollectorStructure(
                                                 this._currentTransducerRow),
                                             false);
                        }
                        // Any other CallResult, including the DataNotFound start value, leaves
                        // operationResult false.
                        if (opReturn == CallResult.OK)
                        {
                            operationResult = true;
                        }
                        break;
                }
                // The result is logged only when logging is on. Success or failure is still
                // returned either way.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    if (operationResult)
                    {
                        Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Data source (TRANSDUCER OBJECT) updated!");
                    }
                    else
                    {
                        Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (TRANSDUCER OBJECT)!");
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from the conversions above or from the database or analyser call
                // ends here. It is logged only when logging is on, and the method returns false so
                // the caller shows the save error and re-enables the buttons.
                if (StartSTanalyserManagement.LogEnabled)
                {
                    Log.ErrorMsg(Utilities.GetAssemblyNameAndVersion(this) + " - ERROR updating data source (TRANSDUCER OBJECT)!", exception);
                }
            }
            // Only a save the database or analyser took marks the row as unchanged. A failed one
            // puts the row back to its last saved values, which Undo then shows again through
            // ReloadDataSource.
            if (operationResult)
            {
                // AcceptChanges makes the current values the row's original values, so a later
                // failed save's RejectChanges returns to these rather than to older ones.
                this._currentTransducerRow.AcceptChanges();
                // Keeps the lookup key in step with a renamed serial. LoadTransducerInfo and
                // IsLinkedToPset filter on this field, so a later Undo after a rename still finds
                // the row.
                this._transducerSerialNumber = this._currentTransducerRow.DF_SerialNumber;
            }
            else
            {
                this._currentTransducerRow.RejectChanges();
            }
            return operationResult;
        }

        /// <summary>
        /// Assumes the selected tree node is this transducer's node and has a parent node. Both
        /// actions read SelectedNode.Parent.
        /// </summary>
        private void UpdateTreeView(byte action)
        {
            // The action is compared as a byte, matching the Convert.ToByte calls in the click
            // handlers.
            if (action == Convert.ToByte(TransducerDetailsCtrl.TreeViewAction.Update))
            {
                // The node's Name is the serial, so a key lookup by serial still finds the node
                // after the serial changes.
                this._documentLTAWnd.oDocTree.SelectedNode.Name = this._currentTransducerRow.DF_SerialNumber;
                // The node text is "Id - Serial - Description", for example "7 - SN0042 - Bench
                // wrench".
                this._documentLTAWnd.oDocTree.SelectedNode.Text = this._currentTransducerRow.DF_TransducerId +
                                                         " - " +
                                                         this._currentTransducerRow.DF_SerialNumber +
                                                         " - " +
                                                         this._currentTransducerRow.DF_Description;
                // elemZero is the parent of the edited node; its text becomes the middle part of
                // the toolbar path.
                TreeNode elemZero = _documentLTAWnd.oDocTree.SelectedNode.Parent;
                // The toolbar path is rebuilt as the localized heading, then " / " and the parent
                // node text, then " / " and the same text as the node.
                this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text =
                    Utilities.GetLocalizedStringResource("IDS_ASSEMBLY_LINE_DETAILS");
                // Example: with heading H, parent text P and node text 7 - SN0042 - Bench wrench,
                // the box ends as H / P / 7 - SN0042 - Bench wrench.
                this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text += " / " + elemZero.Text;
                this._documentLTAWnd.toolStripTextBoxAssemblyLineDetail.Text +=
                    " / " + this._currentTransducerRow.DF_TransducerId +
                    " - " +
                    this._currentTransducerRow.DF_SerialNumber +
                    " - " +
                    this._currentTransducerRow.DF_Description;
            }
            else if (action == Convert.ToByte(TransducerDetailsCtrl.TreeViewAction.Delete))
            {
                // The parent is captured before removal because a removed node no longer has a
                // parent. It is then selected so the tree keeps a valid selection.
                TreeNode elemZero = _documentLTAWnd.oDocTree.SelectedNode.Parent;
                this._documentLTAWnd.oDocTree.SelectedNode.Remove();
                this._documentLTAWnd.oDocTree.SelectedNode = elemZero;
            }
        }

        /// <summary>
        /// Rebuilds the boxes from _currentTransducerRow and the serial list, as Load does. It is
        /// used by Undo for transducers that were already saved.
        /// </summary>
        private void ReloadDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Reloading user interface for TRANSDUCER OBJECT ...");
            }
            // Cleared before refilling so the TextChanged events raised by ShowTransducerInfo do
            // not re-enable Save and Undo. It is set again only after the fill is complete.
            this._uiLoaded = false;
            // Finds the row again by _transducerSerialNumber, which UpdateDataSource re-keys after
            // a saved rename.
            this.LoadTransducerInfo();
            // Rebuilding the list leaves out the current serial again, whatever it was saved as,
            // so the duplicate check keeps excluding this transducer.
            this.LoadTransducerSerialNumberList();
            // Also repeats the Pset link check. Undo calls this only when _newTransducer is false,
            // so the ShowTransducerInfo branch that enables the buttons directly does not run
            // here.
            this.ShowTransducerInfo();
            this._uiLoaded = true;
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for TRANSDUCER OBJECT reloaded!");
            }
        }

        /// <summary>
        /// Removes the row from the DataSet only. _newTransducer is still true only when no save
        /// has succeeded, so the row was never inserted into the database or sent to the analyser.
        /// </summary>
        private void RollbackDataSource()
        {
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - Rolling back user interface for TRANSDUCER OBJECT ...");
            }
            // Removes the row from DT_Transducer of the current data source; the caller then
            // removes the matching tree node.
            DataSourceManager.GetCurrentDataSource.DT_Transducer.RemoveDT_TransducerRow(this._currentTransducerRow);
            if (StartSTanalyserManagement.LogEnabled)
            {
                Log.InfoMsg(Utilities.GetAssemblyNameAndVersion(this) + " - User interface for TRANSDUCER OBJECT rolled back!");
            }
        }

        #endregion

        #region Component designer methods

        /// <summary>
        /// components owns the image list and the error provider created in InitializeComponent, so
        /// disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // base.Dispose runs on every path and also disposes the child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The four numeric boxes start read-only, and ShowTransducerInfo
        /// unlocks them only for custom transducers. The description input is limited to 25
        /// characters and the serial to 12 through MaxLengthInput. The General tab is added before
        /// the Settings tab, which TabPagesIndex relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TransducerDetailsCtrl));
            this.splitContainerTransducerDetails = new SplitContainer();
            this.tabControlTransducerDetails = new TabControl();
            this.tabPageTransducerGeneral = new TabPage();
            this.groupBoxTransducerGeneral = new GroupBox();
            this.checkBoxInverted = new CheckBox();
            this.imageTransducerLinked = new Label();
            this.oImageList = new ImageList(this.components);
            this.textTransducerType = new Label();
            this.labelTransducerType = new Label();
            this.textTransducerDescription = new ToolsTalkTellenorTextBox();
            this.textTransducerSerialNumber = new ToolsTalkTellenorTextBox();
            this.labelTransducerDescription = new Label();
            this.labelTransducerSN = new Label();
            this.tabPageTransducerSettings = new TabPage();
            this.groupBoxTransducerSettings = new GroupBox();
            this.textSensitivityTorque = new TextBox();
            this.labelSensitivityTorque = new Label();
            this.textAngularResolution = new TextBox();
            this.textSensitivity = new TextBox();
            this.textNominalTorque = new TextBox();
            this.labelSensitivityAt = new Label();
            this.labelAngularResolution = new Label();
            this.textOverloadTorque = new Label();
            this.labelOverloadTorque = new Label();
            this.textMaxTorque = new Label();
            this.labelMaxTorque = new Label();
            this.labelSensitivity = new Label();
            this.textMinTorque = new Label();
            this.labelMinTorque = new Label();
            this.labelNominalTorque = new Label();
            this.splitContainerTransducerButtons = new SplitContainer();
            this.buttonTransducerSave = new Button();
            this.panelTransducerButtonUndo = new Panel();
            this.buttonTransducerUndo = new Button();
            this.oErrorProvider = new ErrorProvider(this.components);
            this.splitContainerTransducerDetails.Panel1.SuspendLayout();
            this.splitContainerTransducerDetails.Panel2.SuspendLayout();
            this.splitContainerTransducerDetails.SuspendLayout();
            this.tabControlTransducerDetails.SuspendLayout();
            this.tabPageTransducerGeneral.SuspendLayout();
            this.groupBoxTransducerGeneral.SuspendLayout();
            this.tabPageTransducerSettings.SuspendLayout();
            this.groupBoxTransducerSettings.SuspendLayout();
            this.splitContainerTransducerButtons.Panel1.SuspendLayout();
            this.splitContainerTransducerButtons.Panel2.SuspendLayout();
            this.splitContainerTransducerButtons.SuspendLayout();
            this.panelTransducerButtonUndo.SuspendLayout();
            ((ISupportInitialize)(this.oErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerTransducerDetails
            // 
            this.splitContainerTransducerDetails.AccessibleDescription = null;
            this.splitContainerTransducerDetails.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerDetails, "splitContainerTransducerDetails");
            this.splitContainerTransducerDetails.BackgroundImage = null;
            this.oErrorProvider.SetError(this.splitContainerTransducerDetails, resources.GetString("splitContainerTransducerDetails.Error"));
            this.splitContainerTransducerDetails.FixedPanel = FixedPanel.Panel2;
            this.splitContainerTransducerDetails.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerDetails, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerDetails.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerDetails, ((int)(resources.GetObject("splitContainerTransducerDetails.IconPadding"))));
            this.splitContainerTransducerDetails.Name = "splitContainerTransducerDetails";
            // 
            // splitContainerTransducerDetails.Panel1
            // 
            this.splitContainerTransducerDetails.Panel1.AccessibleDescription = null;
            this.splitContainerTransducerDetails.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerDetails.Panel1, "splitContainerTransducerDetails.Panel1");
            this.splitContainerTransducerDetails.Panel1.BackgroundImage = null;
            this.splitContainerTransducerDetails.Panel1.Controls.Add(this.tabControlTransducerDetails);
            this.oErrorProvider.SetError(this.splitContainerTransducerDetails.Panel1, resources.GetString("splitContainerTransducerDetails.Panel1.Error"));
            this.splitContainerTransducerDetails.Panel1.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerDetails.Panel1, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerDetails.Panel1.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerDetails.Panel1, ((int)(resources.GetObject("splitContainerTransducerDetails.Panel1.IconPadding"))));
            // 
            // splitContainerTransducerDetails.Panel2
            // 
            this.splitContainerTransducerDetails.Panel2.AccessibleDescription = null;
            this.splitContainerTransducerDetails.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerDetails.Panel2, "splitContainerTransducerDetails.Panel2");
            this.splitContainerTransducerDetails.Panel2.BackgroundImage = null;
            this.splitContainerTransducerDetails.Panel2.Controls.Add(this.splitContainerTransducerButtons);
            this.oErrorProvider.SetError(this.splitContainerTransducerDetails.Panel2, resources.GetString("splitContainerTransducerDetails.Panel2.Error"));
            this.splitContainerTransducerDetails.Panel2.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerDetails.Panel2, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerDetails.Panel2.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerDetails.Panel2, ((int)(resources.GetObject("splitContainerTransducerDetails.Panel2.IconPadding"))));
            // 
            // tabControlTransducerDetails
            // 
            this.tabControlTransducerDetails.AccessibleDescription = null;
            this.tabControlTransducerDetails.AccessibleName = null;
            resources.ApplyResources(this.tabControlTransducerDetails, "tabControlTransducerDetails");
            this.tabControlTransducerDetails.BackgroundImage = null;
            this.tabControlTransducerDetails.Controls.Add(this.tabPageTransducerGeneral);
            this.tabControlTransducerDetails.Controls.Add(this.tabPageTransducerSettings);
            this.oErrorProvider.SetError(this.tabControlTransducerDetails, resources.GetString("tabControlTransducerDetails.Error"));
            this.tabControlTransducerDetails.Font = null;
            this.oErrorProvider.SetIconAlignment(this.tabControlTransducerDetails, ((ErrorIconAlignment)(resources.GetObject("tabControlTransducerDetails.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.tabControlTransducerDetails, ((int)(resources.GetObject("tabControlTransducerDetails.IconPadding"))));
            this.tabControlTransducerDetails.Name = "tabControlTransducerDetails";
            this.tabControlTransducerDetails.SelectedIndex = 0;
            // 
            // tabPageTransducerGeneral
            // 
            this.tabPageTransducerGeneral.AccessibleDescription = null;
            this.tabPageTransducerGeneral.AccessibleName = null;
            resources.ApplyResources(this.tabPageTransducerGeneral, "tabPageTransducerGeneral");
            this.tabPageTransducerGeneral.BackColor = Color.WhiteSmoke;
            this.tabPageTransducerGeneral.BackgroundImage = null;
            this.tabPageTransducerGeneral.Controls.Add(this.groupBoxTransducerGeneral);
            this.tabPageTransducerGeneral.Font = null;
            this.tabPageTransducerGeneral.Name = "tabPageTransducerGeneral";
            // 
            // groupBoxTransducerGeneral
            // 
            this.groupBoxTransducerGeneral.AccessibleDescription = null;
            this.groupBoxTransducerGeneral.AccessibleName = null;
            resources.ApplyResources(this.groupBoxTransducerGeneral, "groupBoxTransducerGeneral");
            this.groupBoxTransducerGeneral.BackgroundImage = null;
            this.groupBoxTransducerGeneral.Controls.Add(this.checkBoxInverted);
            this.groupBoxTransducerGeneral.Controls.Add(this.imageTransducerLinked);
            this.groupBoxTransducerGeneral.Controls.Add(this.textTransducerType);
            this.groupBoxTransducerGeneral.Controls.Add(this.labelTransducerType);
            this.groupBoxTransducerGeneral.Controls.Add(this.textTransducerDescription);
            this.groupBoxTransducerGeneral.Controls.Add(this.textTransducerSerialNumber);
            this.groupBoxTransducerGeneral.Controls.Add(this.labelTransducerDescription);
            this.groupBoxTransducerGeneral.Controls.Add(this.labelTransducerSN);
            this.oErrorProvider.SetError(this.groupBoxTransducerGeneral, resources.GetString("groupBoxTransducerGeneral.Error"));
            this.groupBoxTransducerGeneral.Font = null;
            this.oErrorProvider.SetIconAlignment(this.groupBoxTransducerGeneral, ((ErrorIconAlignment)(resources.GetObject("groupBoxTransducerGeneral.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.groupBoxTransducerGeneral, ((int)(resources.GetObject("groupBoxTransducerGeneral.IconPadding"))));
            this.groupBoxTransducerGeneral.Name = "groupBoxTransducerGeneral";
            this.groupBoxTransducerGeneral.TabStop = false;
            // 
            // checkBoxInverted
            // 
            this.checkBoxInverted.AccessibleDescription = null;
            this.checkBoxInverted.AccessibleName = null;
            resources.ApplyResources(this.checkBoxInverted, "checkBoxInverted");
            this.checkBoxInverted.BackgroundImage = null;
            this.oErrorProvider.SetError(this.checkBoxInverted, resources.GetString("checkBoxInverted.Error"));
            this.checkBoxInverted.Font = null;
            this.oErrorProvider.SetIconAlignment(this.checkBoxInverted, ((ErrorIconAlignment)(resources.GetObject("checkBoxInverted.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.checkBoxInverted, ((int)(resources.GetObject("checkBoxInverted.IconPadding"))));
            this.checkBoxInverted.Name = "checkBoxInverted";
            this.checkBoxInverted.UseVisualStyleBackColor = true;
            this.checkBoxInverted.CheckedChanged += new EventHandler(this.checkBoxInverted_CheckedChanged);
            // 
            // imageTransducerLinked
            // 
            this.imageTransducerLinked.AccessibleDescription = null;
            this.imageTransducerLinked.AccessibleName = null;
            resources.ApplyResources(this.imageTransducerLinked, "imageTransducerLinked");
            this.imageTransducerLinked.BorderStyle = BorderStyle.Fixed3D;
            this.oErrorProvider.SetError(this.imageTransducerLinked, resources.GetString("imageTransducerLinked.Error"));
            this.imageTransducerLinked.Font = null;
            this.oErrorProvider.SetIconAlignment(this.imageTransducerLinked, ((ErrorIconAlignment)(resources.GetObject("imageTransducerLinked.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.imageTransducerLinked, ((int)(resources.GetObject("imageTransducerLinked.IconPadding"))));
            this.imageTransducerLinked.ImageList = this.oImageList;
            this.imageTransducerLinked.Name = "imageTransducerLinked";
            // 
            // oImageList
            // 
            this.oImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("oImageList.ImageStream")));
            this.oImageList.TransparentColor = Color.Magenta;
            this.oImageList.Images.SetKeyName(0, "alreadyLinked");
            // 
            // textTransducerType
            // 
            this.textTransducerType.AccessibleDescription = null;
            this.textTransducerType.AccessibleName = null;
            resources.ApplyResources(this.textTransducerType, "textTransducerType");
            this.textTransducerType.BorderStyle = BorderStyle.Fixed3D;
            this.oErrorProvider.SetError(this.textTransducerType, resources.GetString("textTransducerType.Error"));
            this.textTransducerType.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textTransducerType, ((ErrorIconAlignment)(resources.GetObject("textTransducerType.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textTransducerType, ((int)(resources.GetObject("textTransducerType.IconPadding"))));
            this.textTransducerType.Name = "textTransducerType";
            // 
            // labelTransducerType
            // 
            this.labelTransducerType.AccessibleDescription = null;
            this.labelTransducerType.AccessibleName = null;
            resources.ApplyResources(this.labelTransducerType, "labelTransducerType");
            this.oErrorProvider.SetError(this.labelTransducerType, resources.GetString("labelTransducerType.Error"));
            this.labelTransducerType.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelTransducerType, ((ErrorIconAlignment)(resources.GetObject("labelTransducerType.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelTransducerType, ((int)(resources.GetObject("labelTransducerType.IconPadding"))));
            this.labelTransducerType.Name = "labelTransducerType";
            // 
            // textTransducerDescription
            // 
            this.textTransducerDescription.AccessibleDescription = null;
            this.textTransducerDescription.AccessibleName = null;
            resources.ApplyResources(this.textTransducerDescription, "textTransducerDescription");
            this.textTransducerDescription.AsciiOnly = true;
            this.textTransducerDescription.BackgroundImage = null;
            this.textTransducerDescription.Culture = new CultureInfo("it-IT");
            this.textTransducerDescription.DecimalPlaces = 0;
            this.textTransducerDescription.DependencyMessage = null;
            this.oErrorProvider.SetError(this.textTransducerDescription, resources.GetString("textTransducerDescription.Error"));
            this.textTransducerDescription.EValidationType = default(ToolsTalkTellenorTextBox.E_ValidationType);
            this.textTransducerDescription.Font = null;
            this.textTransducerDescription.ForeColor = SystemColors.WindowText;
            this.textTransducerDescription.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textTransducerDescription, ((ErrorIconAlignment)(resources.GetObject("textTransducerDescription.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textTransducerDescription, ((int)(resources.GetObject("textTransducerDescription.IconPadding"))));
            this.textTransducerDescription.InputMaskType = default(ToolsTalkTellenorTextBox.E_InputMaskType);
            this.textTransducerDescription.InsertKeyMode = InsertKeyMode.Insert;
            this.textTransducerDescription.InvalidValueForeColor = Color.Empty;
            this.textTransducerDescription.IsValueValid = true;
            this.textTransducerDescription.LabelNotRoundedValue = null;
            this.textTransducerDescription.MaxLengthInput = 25;
            this.textTransducerDescription.Name = "textTransducerDescription";
            this.textTransducerDescription.ObjCheckValues = null;
            this.textTransducerDescription.StandardForeColor = SystemColors.WindowText;
            this.textTransducerDescription.ToInitialize = true;
            this.textTransducerDescription.UnitOfMeasure = null;
            this.textTransducerDescription.Value = "";
            this.textTransducerDescription.ValueMajorEqual = 0D;
            this.textTransducerDescription.ValueMinorEqual = 0D;
            this.textTransducerDescription.TextChanged += new EventHandler(this.textTransducerDescription_TextChanged);
            // 
            // textTransducerSerialNumber
            // 
            this.textTransducerSerialNumber.AccessibleDescription = null;
            this.textTransducerSerialNumber.AccessibleName = null;
            resources.ApplyResources(this.textTransducerSerialNumber, "textTransducerSerialNumber");
            this.textTransducerSerialNumber.AsciiOnly = true;
            this.textTransducerSerialNumber.BackgroundImage = null;
            this.textTransducerSerialNumber.Culture = new CultureInfo("it-IT");
            this.textTransducerSerialNumber.DecimalPlaces = 0;
            this.textTransducerSerialNumber.DependencyMessage = null;
            this.oErrorProvider.SetError(this.textTransducerSerialNumber, resources.GetString("textTransducerSerialNumber.Error"));
            this.textTransducerSerialNumber.EValidationType = default(ToolsTalkTellenorTextBox.E_ValidationType);
            this.textTransducerSerialNumber.Font = null;
            this.textTransducerSerialNumber.ForeColor = SystemColors.WindowText;
            this.textTransducerSerialNumber.HidePromptOnLeave = true;
            this.oErrorProvider.SetIconAlignment(this.textTransducerSerialNumber, ((ErrorIconAlignment)(resources.GetObject("textTransducerSerialNumber.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textTransducerSerialNumber, ((int)(resources.GetObject("textTransducerSerialNumber.IconPadding"))));
            this.textTransducerSerialNumber.InputMaskType = default(ToolsTalkTellenorTextBox.E_InputMaskType);
            this.textTransducerSerialNumber.InsertKeyMode = InsertKeyMode.Insert;
            this.textTransducerSerialNumber.InvalidValueForeColor = Color.Empty;
            this.textTransducerSerialNumber.IsValueValid = true;
            this.textTransducerSerialNumber.LabelNotRoundedValue = null;
            this.textTransducerSerialNumber.MaxLengthInput = 12;
            this.textTransducerSerialNumber.Name = "textTransducerSerialNumber";
            this.textTransducerSerialNumber.ObjCheckValues = null;
            this.textTransducerSerialNumber.StandardForeColor = SystemColors.WindowText;
            this.textTransducerSerialNumber.ToInitialize = true;
            this.textTransducerSerialNumber.UnitOfMeasure = null;
            this.textTransducerSerialNumber.Value = "";
            this.textTransducerSerialNumber.ValueMajorEqual = 0D;
            this.textTransducerSerialNumber.ValueMinorEqual = 0D;
            this.textTransducerSerialNumber.TextChanged += new EventHandler(this.textTransducerSerialNumber_TextChanged);
            // 
            // labelTransducerDescription
            // 
            this.labelTransducerDescription.AccessibleDescription = null;
            this.labelTransducerDescription.AccessibleName = null;
            resources.ApplyResources(this.labelTransducerDescription, "labelTransducerDescription");
            this.oErrorProvider.SetError(this.labelTransducerDescription, resources.GetString("labelTransducerDescription.Error"));
            this.labelTransducerDescription.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelTransducerDescription, ((ErrorIconAlignment)(resources.GetObject("labelTransducerDescription.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelTransducerDescription, ((int)(resources.GetObject("labelTransducerDescription.IconPadding"))));
            this.labelTransducerDescription.Name = "labelTransducerDescription";
            // 
            // labelTransducerSN
            // 
            this.labelTransducerSN.AccessibleDescription = null;
            this.labelTransducerSN.AccessibleName = null;
            resources.ApplyResources(this.labelTransducerSN, "labelTransducerSN");
            this.oErrorProvider.SetError(this.labelTransducerSN, resources.GetString("labelTransducerSN.Error"));
            this.labelTransducerSN.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelTransducerSN, ((ErrorIconAlignment)(resources.GetObject("labelTransducerSN.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelTransducerSN, ((int)(resources.GetObject("labelTransducerSN.IconPadding"))));
            this.labelTransducerSN.Name = "labelTransducerSN";
            // 
            // tabPageTransducerSettings
            // 
            this.tabPageTransducerSettings.AccessibleDescription = null;
            this.tabPageTransducerSettings.AccessibleName = null;
            resources.ApplyResources(this.tabPageTransducerSettings, "tabPageTransducerSettings");
            this.tabPageTransducerSettings.BackColor = Color.WhiteSmoke;
            this.tabPageTransducerSettings.BackgroundImage = null;
            this.tabPageTransducerSettings.Controls.Add(this.groupBoxTransducerSettings);
            this.tabPageTransducerSettings.Font = null;
            this.tabPageTransducerSettings.Name = "tabPageTransducerSettings";
            // 
            // groupBoxTransducerSettings
            // 
            this.groupBoxTransducerSettings.AccessibleDescription = null;
            this.groupBoxTransducerSettings.AccessibleName = null;
            resources.ApplyResources(this.groupBoxTransducerSettings, "groupBoxTransducerSettings");
            this.groupBoxTransducerSettings.BackgroundImage = null;
            this.groupBoxTransducerSettings.Controls.Add(this.textSensitivityTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelSensitivityTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textAngularResolution);
            this.groupBoxTransducerSettings.Controls.Add(this.textSensitivity);
            this.groupBoxTransducerSettings.Controls.Add(this.textNominalTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelSensitivityAt);
            this.groupBoxTransducerSettings.Controls.Add(this.labelAngularResolution);
            this.groupBoxTransducerSettings.Controls.Add(this.textOverloadTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelOverloadTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.textMaxTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelMaxTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelSensitivity);
            this.groupBoxTransducerSettings.Controls.Add(this.textMinTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelMinTorque);
            this.groupBoxTransducerSettings.Controls.Add(this.labelNominalTorque);
            this.oErrorProvider.SetError(this.groupBoxTransducerSettings, resources.GetString("groupBoxTransducerSettings.Error"));
            this.groupBoxTransducerSettings.Font = null;
            this.oErrorProvider.SetIconAlignment(this.groupBoxTransducerSettings, ((ErrorIconAlignment)(resources.GetObject("groupBoxTransducerSettings.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.groupBoxTransducerSettings, ((int)(resources.GetObject("groupBoxTransducerSettings.IconPadding"))));
            this.groupBoxTransducerSettings.Name = "groupBoxTransducerSettings";
            this.groupBoxTransducerSettings.TabStop = false;
            // 
            // textSensitivityTorque
            // 
            this.textSensitivityTorque.AccessibleDescription = null;
            this.textSensitivityTorque.AccessibleName = null;
            resources.ApplyResources(this.textSensitivityTorque, "textSensitivityTorque");
            this.textSensitivityTorque.BackgroundImage = null;
            this.oErrorProvider.SetError(this.textSensitivityTorque, resources.GetString("textSensitivityTorque.Error"));
            this.textSensitivityTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textSensitivityTorque, ((ErrorIconAlignment)(resources.GetObject("textSensitivityTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textSensitivityTorque, ((int)(resources.GetObject("textSensitivityTorque.IconPadding"))));
            this.textSensitivityTorque.Name = "textSensitivityTorque";
            this.textSensitivityTorque.ReadOnly = true;
            this.textSensitivityTorque.TextChanged += new EventHandler(this.textSensitivityTorque_TextChanged);
            this.textSensitivityTorque.Validating += new CancelEventHandler(this.textSensitivityTorque_Validating);
            // 
            // labelSensitivityTorque
            // 
            this.labelSensitivityTorque.AccessibleDescription = null;
            this.labelSensitivityTorque.AccessibleName = null;
            resources.ApplyResources(this.labelSensitivityTorque, "labelSensitivityTorque");
            this.oErrorProvider.SetError(this.labelSensitivityTorque, resources.GetString("labelSensitivityTorque.Error"));
            this.labelSensitivityTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelSensitivityTorque, ((ErrorIconAlignment)(resources.GetObject("labelSensitivityTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelSensitivityTorque, ((int)(resources.GetObject("labelSensitivityTorque.IconPadding"))));
            this.labelSensitivityTorque.Name = "labelSensitivityTorque";
            // 
            // textAngularResolution
            // 
            this.textAngularResolution.AccessibleDescription = null;
            this.textAngularResolution.AccessibleName = null;
            resources.ApplyResources(this.textAngularResolution, "textAngularResolution");
            this.textAngularResolution.BackgroundImage = null;
            this.oErrorProvider.SetError(this.textAngularResolution, resources.GetString("textAngularResolution.Error"));
            this.textAngularResolution.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textAngularResolution, ((ErrorIconAlignment)(resources.GetObject("textAngularResolution.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textAngularResolution, ((int)(resources.GetObject("textAngularResolution.IconPadding"))));
            this.textAngularResolution.Name = "textAngularResolution";
            this.textAngularResolution.ReadOnly = true;
            this.textAngularResolution.TextChanged += new EventHandler(this.textAngularResolution_TextChanged);
            this.textAngularResolution.Validating += new CancelEventHandler(this.textAngularResolution_Validating);
            // 
            // textSensitivity
            // 
            this.textSensitivity.AccessibleDescription = null;
            this.textSensitivity.AccessibleName = null;
            resources.ApplyResources(this.textSensitivity, "textSensitivity");
            this.textSensitivity.BackgroundImage = null;
            this.oErrorProvider.SetError(this.textSensitivity, resources.GetString("textSensitivity.Error"));
            this.textSensitivity.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textSensitivity, ((ErrorIconAlignment)(resources.GetObject("textSensitivity.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textSensitivity, ((int)(resources.GetObject("textSensitivity.IconPadding"))));
            this.textSensitivity.Name = "textSensitivity";
            this.textSensitivity.ReadOnly = true;
            this.textSensitivity.TextChanged += new EventHandler(this.textSensitivity_TextChanged);
            this.textSensitivity.Validating += new CancelEventHandler(this.textSensitivity_Validating);
            // 
            // textNominalTorque
            // 
            this.textNominalTorque.AccessibleDescription = null;
            this.textNominalTorque.AccessibleName = null;
            resources.ApplyResources(this.textNominalTorque, "textNominalTorque");
            this.textNominalTorque.BackgroundImage = null;
            this.oErrorProvider.SetError(this.textNominalTorque, resources.GetString("textNominalTorque.Error"));
            this.textNominalTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textNominalTorque, ((ErrorIconAlignment)(resources.GetObject("textNominalTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textNominalTorque, ((int)(resources.GetObject("textNominalTorque.IconPadding"))));
            this.textNominalTorque.Name = "textNominalTorque";
            this.textNominalTorque.ReadOnly = true;
            this.textNominalTorque.TextChanged += new EventHandler(this.textNominalTorque_TextChanged);
            this.textNominalTorque.Validating += new CancelEventHandler(this.textNominalTorque_Validating);
            // 
            // labelSensitivityAt
            // 
            this.labelSensitivityAt.AccessibleDescription = null;
            this.labelSensitivityAt.AccessibleName = null;
            resources.ApplyResources(this.labelSensitivityAt, "labelSensitivityAt");
            this.oErrorProvider.SetError(this.labelSensitivityAt, resources.GetString("labelSensitivityAt.Error"));
            this.labelSensitivityAt.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelSensitivityAt, ((ErrorIconAlignment)(resources.GetObject("labelSensitivityAt.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelSensitivityAt, ((int)(resources.GetObject("labelSensitivityAt.IconPadding"))));
            this.labelSensitivityAt.Name = "labelSensitivityAt";
            // 
            // labelAngularResolution
            // 
            this.labelAngularResolution.AccessibleDescription = null;
            this.labelAngularResolution.AccessibleName = null;
            resources.ApplyResources(this.labelAngularResolution, "labelAngularResolution");
            this.oErrorProvider.SetError(this.labelAngularResolution, resources.GetString("labelAngularResolution.Error"));
            this.labelAngularResolution.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelAngularResolution, ((ErrorIconAlignment)(resources.GetObject("labelAngularResolution.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelAngularResolution, ((int)(resources.GetObject("labelAngularResolution.IconPadding"))));
            this.labelAngularResolution.Name = "labelAngularResolution";
            // 
            // textOverloadTorque
            // 
            this.textOverloadTorque.AccessibleDescription = null;
            this.textOverloadTorque.AccessibleName = null;
            resources.ApplyResources(this.textOverloadTorque, "textOverloadTorque");
            this.textOverloadTorque.BorderStyle = BorderStyle.Fixed3D;
            this.oErrorProvider.SetError(this.textOverloadTorque, resources.GetString("textOverloadTorque.Error"));
            this.textOverloadTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textOverloadTorque, ((ErrorIconAlignment)(resources.GetObject("textOverloadTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textOverloadTorque, ((int)(resources.GetObject("textOverloadTorque.IconPadding"))));
            this.textOverloadTorque.Name = "textOverloadTorque";
            // 
            // labelOverloadTorque
            // 
            this.labelOverloadTorque.AccessibleDescription = null;
            this.labelOverloadTorque.AccessibleName = null;
            resources.ApplyResources(this.labelOverloadTorque, "labelOverloadTorque");
            this.oErrorProvider.SetError(this.labelOverloadTorque, resources.GetString("labelOverloadTorque.Error"));
            this.labelOverloadTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelOverloadTorque, ((ErrorIconAlignment)(resources.GetObject("labelOverloadTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelOverloadTorque, ((int)(resources.GetObject("labelOverloadTorque.IconPadding"))));
            this.labelOverloadTorque.Name = "labelOverloadTorque";
            // 
            // textMaxTorque
            // 
            this.textMaxTorque.AccessibleDescription = null;
            this.textMaxTorque.AccessibleName = null;
            resources.ApplyResources(this.textMaxTorque, "textMaxTorque");
            this.textMaxTorque.BorderStyle = BorderStyle.Fixed3D;
            this.oErrorProvider.SetError(this.textMaxTorque, resources.GetString("textMaxTorque.Error"));
            this.textMaxTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textMaxTorque, ((ErrorIconAlignment)(resources.GetObject("textMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textMaxTorque, ((int)(resources.GetObject("textMaxTorque.IconPadding"))));
            this.textMaxTorque.Name = "textMaxTorque";
            // 
            // labelMaxTorque
            // 
            this.labelMaxTorque.AccessibleDescription = null;
            this.labelMaxTorque.AccessibleName = null;
            resources.ApplyResources(this.labelMaxTorque, "labelMaxTorque");
            this.oErrorProvider.SetError(this.labelMaxTorque, resources.GetString("labelMaxTorque.Error"));
            this.labelMaxTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelMaxTorque, ((ErrorIconAlignment)(resources.GetObject("labelMaxTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelMaxTorque, ((int)(resources.GetObject("labelMaxTorque.IconPadding"))));
            this.labelMaxTorque.Name = "labelMaxTorque";
            // 
            // labelSensitivity
            // 
            this.labelSensitivity.AccessibleDescription = null;
            this.labelSensitivity.AccessibleName = null;
            resources.ApplyResources(this.labelSensitivity, "labelSensitivity");
            this.oErrorProvider.SetError(this.labelSensitivity, resources.GetString("labelSensitivity.Error"));
            this.labelSensitivity.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelSensitivity, ((ErrorIconAlignment)(resources.GetObject("labelSensitivity.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelSensitivity, ((int)(resources.GetObject("labelSensitivity.IconPadding"))));
            this.labelSensitivity.Name = "labelSensitivity";
            // 
            // textMinTorque
            // 
            this.textMinTorque.AccessibleDescription = null;
            this.textMinTorque.AccessibleName = null;
            resources.ApplyResources(this.textMinTorque, "textMinTorque");
            this.textMinTorque.BorderStyle = BorderStyle.Fixed3D;
            this.oErrorProvider.SetError(this.textMinTorque, resources.GetString("textMinTorque.Error"));
            this.textMinTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.textMinTorque, ((ErrorIconAlignment)(resources.GetObject("textMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.textMinTorque, ((int)(resources.GetObject("textMinTorque.IconPadding"))));
            this.textMinTorque.Name = "textMinTorque";
            // 
            // labelMinTorque
            // 
            this.labelMinTorque.AccessibleDescription = null;
            this.labelMinTorque.AccessibleName = null;
            resources.ApplyResources(this.labelMinTorque, "labelMinTorque");
            this.oErrorProvider.SetError(this.labelMinTorque, resources.GetString("labelMinTorque.Error"));
            this.labelMinTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelMinTorque, ((ErrorIconAlignment)(resources.GetObject("labelMinTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelMinTorque, ((int)(resources.GetObject("labelMinTorque.IconPadding"))));
            this.labelMinTorque.Name = "labelMinTorque";
            // 
            // labelNominalTorque
            // 
            this.labelNominalTorque.AccessibleDescription = null;
            this.labelNominalTorque.AccessibleName = null;
            resources.ApplyResources(this.labelNominalTorque, "labelNominalTorque");
            this.oErrorProvider.SetError(this.labelNominalTorque, resources.GetString("labelNominalTorque.Error"));
            this.labelNominalTorque.Font = null;
            this.oErrorProvider.SetIconAlignment(this.labelNominalTorque, ((ErrorIconAlignment)(resources.GetObject("labelNominalTorque.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.labelNominalTorque, ((int)(resources.GetObject("labelNominalTorque.IconPadding"))));
            this.labelNominalTorque.Name = "labelNominalTorque";
            // 
            // splitContainerTransducerButtons
            // 
            this.splitContainerTransducerButtons.AccessibleDescription = null;
            this.splitContainerTransducerButtons.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerButtons, "splitContainerTransducerButtons");
            this.splitContainerTransducerButtons.BackgroundImage = null;
            this.oErrorProvider.SetError(this.splitContainerTransducerButtons, resources.GetString("splitContainerTransducerButtons.Error"));
            this.splitContainerTransducerButtons.FixedPanel = FixedPanel.Panel1;
            this.splitContainerTransducerButtons.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerButtons, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerButtons.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerButtons, ((int)(resources.GetObject("splitContainerTransducerButtons.IconPadding"))));
            this.splitContainerTransducerButtons.Name = "splitContainerTransducerButtons";
            // 
            // splitContainerTransducerButtons.Panel1
            // 
            this.splitContainerTransducerButtons.Panel1.AccessibleDescription = null;
            this.splitContainerTransducerButtons.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerButtons.Panel1, "splitContainerTransducerButtons.Panel1");
            this.splitContainerTransducerButtons.Panel1.BackgroundImage = null;
            this.splitContainerTransducerButtons.Panel1.Controls.Add(this.buttonTransducerSave);
            this.oErrorProvider.SetError(this.splitContainerTransducerButtons.Panel1, resources.GetString("splitContainerTransducerButtons.Panel1.Error"));
            this.splitContainerTransducerButtons.Panel1.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerButtons.Panel1, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerButtons.Panel1.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerButtons.Panel1, ((int)(resources.GetObject("splitContainerTransducerButtons.Panel1.IconPadding"))));
            // 
            // splitContainerTransducerButtons.Panel2
            // 
            this.splitContainerTransducerButtons.Panel2.AccessibleDescription = null;
            this.splitContainerTransducerButtons.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainerTransducerButtons.Panel2, "splitContainerTransducerButtons.Panel2");
            this.splitContainerTransducerButtons.Panel2.BackgroundImage = null;
            this.splitContainerTransducerButtons.Panel2.Controls.Add(this.panelTransducerButtonUndo);
            this.oErrorProvider.SetError(this.splitContainerTransducerButtons.Panel2, resources.GetString("splitContainerTransducerButtons.Panel2.Error"));
            this.splitContainerTransducerButtons.Panel2.Font = null;
            this.oErrorProvider.SetIconAlignment(this.splitContainerTransducerButtons.Panel2, ((ErrorIconAlignment)(resources.GetObject("splitContainerTransducerButtons.Panel2.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.splitContainerTransducerButtons.Panel2, ((int)(resources.GetObject("splitContainerTransducerButtons.Panel2.IconPadding"))));
            // 
            // buttonTransducerSave
            // 
            this.buttonTransducerSave.AccessibleDescription = null;
            this.buttonTransducerSave.AccessibleName = null;
            resources.ApplyResources(this.buttonTransducerSave, "buttonTransducerSave");
            this.buttonTransducerSave.BackgroundImage = null;
            this.oErrorProvider.SetError(this.buttonTransducerSave, resources.GetString("buttonTransducerSave.Error"));
            this.buttonTransducerSave.Font = null;
            this.oErrorProvider.SetIconAlignment(this.buttonTransducerSave, ((ErrorIconAlignment)(resources.GetObject("buttonTransducerSave.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.buttonTransducerSave, ((int)(resources.GetObject("buttonTransducerSave.IconPadding"))));
            this.buttonTransducerSave.Name = "buttonTransducerSave";
            this.buttonTransducerSave.UseVisualStyleBackColor = true;
            this.buttonTransducerSave.Click += new EventHandler(this.buttonTransducerSave_Click);
            // 
            // panelTransducerButtonUndo
            // 
            this.panelTransducerButtonUndo.AccessibleDescription = null;
            this.panelTransducerButtonUndo.AccessibleName = null;
            resources.ApplyResources(this.panelTransducerButtonUndo, "panelTransducerButtonUndo");
            this.panelTransducerButtonUndo.BackgroundImage = null;
            this.panelTransducerButtonUndo.Controls.Add(this.buttonTransducerUndo);
            this.oErrorProvider.SetError(this.panelTransducerButtonUndo, resources.GetString("panelTransducerButtonUndo.Error"));
            this.panelTransducerButtonUndo.Font = null;
            this.oErrorProvider.SetIconAlignment(this.panelTransducerButtonUndo, ((ErrorIconAlignment)(resources.GetObject("panelTransducerButtonUndo.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.panelTransducerButtonUndo, ((int)(resources.GetObject("panelTransducerButtonUndo.IconPadding"))));
            this.panelTransducerButtonUndo.Name = "panelTransducerButtonUndo";
            // 
            // buttonTransducerUndo
            // 
            this.buttonTransducerUndo.AccessibleDescription = null;
            this.buttonTransducerUndo.AccessibleName = null;
            resources.ApplyResources(this.buttonTransducerUndo, "buttonTransducerUndo");
            this.buttonTransducerUndo.BackgroundImage = null;
            this.oErrorProvider.SetError(this.buttonTransducerUndo, resources.GetString("buttonTransducerUndo.Error"));
            this.buttonTransducerUndo.Font = null;
            this.oErrorProvider.SetIconAlignment(this.buttonTransducerUndo, ((ErrorIconAlignment)(resources.GetObject("buttonTransducerUndo.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this.buttonTransducerUndo, ((int)(resources.GetObject("buttonTransducerUndo.IconPadding"))));
            this.buttonTransducerUndo.Name = "buttonTransducerUndo";
            this.buttonTransducerUndo.UseVisualStyleBackColor = true;
            this.buttonTransducerUndo.Click += new EventHandler(this.buttonTransducerUndo_Click);
            // 
            // oErrorProvider
            // 
            this.oErrorProvider.BlinkRate = 400;
            this.oErrorProvider.ContainerControl = this;
            resources.ApplyResources(this.oErrorProvider, "oErrorProvider");
            // 
            // TransducerDetailsCtrl
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainerTransducerDetails);
            this.oErrorProvider.SetError(this, resources.GetString("$this.Error"));
            this.Font = null;
            this.oErrorProvider.SetIconAlignment(this, ((ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.oErrorProvider.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "TransducerDetailsCtrl";
            this.Load += new EventHandler(this.TransducerDetailsCtrl_Load);
            this.splitContainerTransducerDetails.Panel1.ResumeLayout(false);
            this.splitContainerTransducerDetails.Panel2.ResumeLayout(false);
            this.splitContainerTransducerDetails.ResumeLayout(false);
            this.tabControlTransducerDetails.ResumeLayout(false);
            this.tabPageTransducerGeneral.ResumeLayout(false);
            this.groupBoxTransducerGeneral.ResumeLayout(false);
            this.groupBoxTransducerGeneral.PerformLayout();
            this.tabPageTransducerSettings.ResumeLayout(false);
            this.groupBoxTransducerSettings.ResumeLayout(false);
            this.groupBoxTransducerSettings.PerformLayout();
            this.splitContainerTransducerButtons.Panel1.ResumeLayout(false);
            this.splitContainerTransducerButtons.Panel2.ResumeLayout(false);
            this.splitContainerTransducerButtons.ResumeLayout(false);
            this.panelTransducerButtonUndo.ResumeLayout(false);
            ((ISupportInitialize)(this.oErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
