using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text;

namespace STanalyser.RealTime
{
    /// <summary>
    /// Main Class used for command string concentration for controller commands handling
    /// </summary>
    public class OpenProtocol
    {
        /// <summary>
        /// Command event handler performed for notifiying the Controller Handler overall specific command completion action
        /// </summary>
        public event CommandReceived CommandReceivedEvent;

        private const byte NUL = 0x00;
        private const string CRLF = "\r\n";
        private const int LOGGER_CAPACITY = 1048576; //1MB

        /// <summary>
        /// Main private method used to access command codes no matter whether are input/output commands.
        /// </summary>
        private List<byte> _inputBytes;

        /// <summary>
        /// Main private method used to access command codes ready to be sent to controller.
        /// </summary>
        private ConcurrentQueue<string> _outputCommands;

        /// <summary>
        /// Logger
        /// </summary>
        private StringBuilder _logger;

        /// <summary>
        /// Command -> Communication Start
        /// </summary>
        private const string COMMUNICATION_START = "00200001005         \0";

        /// <summary>
        /// Command -> Communication Start Acknowledge
        /// </summary>
        private const string COMMUNICATION_ACK_HEADER = "01730002005         ";

        /// <summary>
        /// Length of the communication acknowledge command
        /// </summary>
        private const int COMMUNICATION_ACK_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Length length
        /// </summary>
        private const int COMMUNICATION_ACK_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// MID index
        /// </summary>
        private const int COMMUNICATION_ACK_MID_INDEX = 0x04;

        /// <summary>
        /// Mid length
        /// </summary>
        private const int COMMUNICATION_ACK_MID_LENGTH = 0x04;

        /// <summary>
        /// Revision index
        /// </summary>
        private const int COMMUNICATION_ACK_REVISION_INDEX = 0x08;

        /// <summary>
        /// Revision length
        /// </summary>
        private const int COMMUNICATION_ACK_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Cell ID index
        /// </summary>
        private const int COMMUNICATION_ACK_CELL_ID_INDEX = 0x16;

        /// <summary>
        /// Cell ID length
        /// </summary>
        private const int COMMUNICATION_ACK_CELL_ID_LENGTH = 0x04;

        /// <summary>
        /// Channel ID index
        /// </summary>
        private const int COMMUNICATION_ACK_CHANNEL_ID_INDEX = 0x1C;

        /// <summary>
        /// Channel ID length
        /// </summary>
        private const int COMMUNICATION_ACK_CHANNEL_ID_LENGTH = 0x02;

        /// <summary>
        /// Controller name index
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_NAME_INDEX = 0x20;

        /// <summary>
        /// Controller name length
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_NAME_LENGTH = 0x19;

        /// <summary>
        /// Supplier Code index
        /// </summary>
        private const int COMMUNICATION_ACK_SUPPLIER_CODE_INDEX = 0x3B;

        /// <summary>
        /// Supplier Code length
        /// </summary>
        private const int COMMUNICATION_ACK_SUPPLIER_CODE_LENGTH = 0x03;

        /// <summary>
        /// Open Protocol version index
        /// </summary>
        private const int COMMUNICATION_ACK_OP_VERSION_INDEX = 0x40;

        /// <summary>
        /// Open Protocol Ack length
        /// </summary>
        private const int COMMUNICATION_ACK_OP_VERSION_LENGTH = 0x13;

        /// <summary>
        /// Controller S/W Version index
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_SW_INDEX = 0x55;

        /// <summary>
        /// Controller S/W Version ACK length
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_SW_LENGTH = 0x13;

        /// <summary>
        /// Tool S/W Version index
        /// </summary>
        private const int COMMUNICATION_ACK_TOOL_SW_INDEX = 0x6A;

        /// <summary>
        /// Tool S/W Version ACK length
        /// </summary>
        private const int COMMUNICATION_ACK_TOOL_SW_LENGTH = 0x13;

        /// <summary>
        /// RBU Type index
        /// </summary>
        private const int COMMUNICATION_ACK_RBU_TYPE_INDEX = 0x7F;

        /// <summary>
        /// RBU Type ACK length
        /// </summary>
        private const int COMMUNICATION_ACK_RBU_TYPE_LENGTH = 0x18;

        /// <summary>
        /// Controller S/N index
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_SN_INDEX = 0x99;

        /// <summary>
        /// Equipment S/N length
        /// </summary>
        private const int COMMUNICATION_ACK_CONTROLLER_SN_LENGTH = 0x0A;

        /// <summary>
        /// System Type index
        /// </summary>
        private const int COMMUNICATION_ACK_SYSTEM_TYPE_INDEX = 0xA5;

        /// <summary>
        /// System Type length
        /// </summary>
        private const int COMMUNICATION_ACK_SYSTEM_TYPE_LENGTH = 0x03;

        /// <summary>
        /// Subsystem Type index
        /// </summary>
        private const int COMMUNICATION_ACK_SUBSYSTEM_TYPE_INDEX = 0xAA;

        /// <summary>
        /// Subsystem Type length
        /// </summary>
        private const int COMMUNICATION_ACK_SUBSYSTEM_TYPE_LENGTH = 0x03;

        /// <summary>
        /// Command -> Communication Stop
        /// </summary>
        private const string COMMUNICATION_STOP = "00200003001         \0";

        /// <summary>
        /// Command error header
        /// </summary>
        private const string COMMAND_ERROR_HEADER = "00260004001         ";

        /// <summary>
        /// Command error length
        /// </summary>
        private const int COMMAND_ERROR_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Command error length length
        /// </summary>
        private const int COMMAND_ERROR_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// Command error MID
        /// </summary>
        private const int COMMAND_ERROR_MID_INDEX = 0x04;

        /// <summary>
        /// Command error length
        /// </summary>
        private const int COMMAND_ERROR_MID_LENGTH = 0x04;

        /// <summary>
        /// Command error revision index
        /// </summary>
        private const int COMMAND_ERROR_REVISION_INDEX = 0x08;

        /// <summary>
        /// Command error revision length
        /// </summary>
        private const int COMMAND_ERROR_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Command error data index
        /// </summary>
        private const int COMMAND_ERROR_DATA_INDEX = 0x14;

        /// <summary>
        /// Command error data length
        /// </summary>
        private const int COMMAND_ERROR_DATA_LENGTH = 0x06;

        /// <summary>
        /// Command accepted header
        /// </summary>
        private const string COMMAND_ACCEPTED_HEADER = "00240005001         ";

        /// <summary>
        /// Command accepted length
        /// </summary>
        private const int COMMAND_ACCEPTED_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Command accepted length length
        /// </summary>
        private const int COMMAND_ACCEPTED_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// Command accepted MID
        /// </summary>
        private const int COMMAND_ACCEPTED_MID_INDEX = 0x04;

        /// <summary>
        /// Command accepted MID length
        /// </summary>
        private const int COMMAND_ACCEPTED_MID_LENGTH = 0x04;

        /// <summary>
        /// Command accepted revision
        /// </summary>
        private const int COMMAND_ACCEPTED_REVISION_INDEX = 0x08;

        /// <summary>
        /// Command accepted revision length
        /// </summary>
        private const int COMMAND_ACCEPTED_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Command accepted data
        /// </summary>
        private const int COMMAND_ACCEPTED_DATA_INDEX = 0x14;

        /// <summary>
        /// Command accepted data length
        /// </summary>
        private const int COMMAND_ACCEPTED_DATA_LENGTH = 0x04;

        /// <summary>
        /// Command for subscribing to PSET Selected MID 0014
        /// </summary>
        private const string PSET_SELECTED_SUBSCRIBE = "002000140020        \0";

        /// <summary>
        /// Command -> PSET selected header
        /// </summary>
        private const string PSET_SELECTED_HEADER = "014100150020        ";

        /// <summary>
        /// PSET selected payload length
        /// </summary>
        private const int PSET_SELECTED_LENGTH_INDEX = 0x00;

        /// <summary>
        /// PSET selected payload length length
        /// </summary>
        private const int PSET_SELECTED_LENGTH_LENGTH = 0x04;
        
        /// <summary>
        /// PSET selected MID
        /// </summary>
        private const int PSET_SELECTED_MID_INDEX = 0x04;

        /// <summary>
        /// PSET selected MID length
        /// </summary>
        private const int PSET_SELECTED_MID_LENGTH = 0x04;

        /// <summary>
        /// PSET selected revision
        /// </summary>
        private const int PSET_SELECTED_REVISION_INDEX = 0x08;

        /// <summary>
        /// PSET selected revision length
        /// </summary>
        private const int PSET_SELECTED_REVISION_LENGTH = 0x03;

        /// <summary>
        /// PSET selected pset id
        /// </summary>
        private const int PSET_SELECTED_PSET_ID_INDEX = 0x16;

        /// <summary>
        /// PSET selected pset id length
        /// </summary>
        private const int PSET_SELECTED_PSET_ID_LENGTH = 0x03;

        /// <summary>
        /// PSET selected pset name
        /// </summary>
        private const int PSET_SELECTED_PSET_NAME_INDEX = 0x1B;

        /// <summary>
        /// PSET selected pset name lengh
        /// </summary>
        private const int PSET_SELECTED_PSET_NAME_LENGTH = 0x19;

        /// <summary>
        /// PSET selected last change index
        /// </summary>
        private const int PSET_SELECTED_LAST_CHANGE_INDEX = 0x36;

        /// <summary>
        /// PSET selected last change lengh
        /// </summary>
        private const int PSET_SELECTED_LAST_CHANGE_LENGTH = 0x13;

        /// <summary>
        /// PSET selected rotation direction index
        /// </summary>
        private const int PSET_SELECTED_ROTATION_DIR_INDEX = 0x4B;

        /// <summary>
        /// PSET selected rotation direction length
        /// </summary>
        private const int PSET_SELECTED_ROTATION_DIR_LENGTH = 0x01;

        /// <summary>
        /// PSET selected batch size index
        /// </summary>
        private const int PSET_SELECTED_BATCH_SIZE_INDEX = 0x4E;

        /// <summary>
        /// PSET selected batch size length
        /// </summary>
        private const int PSET_SELECTED_BATCH_SIZE_LENGTH = 0x02;

        /// <summary>
        /// PSET selected torque min
        /// </summary>
        private const int PSET_SELECTED_TORQUE_MIN_INDEX = 0x52;

        /// <summary>
        /// PSET selected torque min length
        /// </summary>
        private const int PSET_SELECTED_TORQUE_MIN_LENGTH = 0x06;

        /// <summary>
        /// PSET selected torque max
        /// </summary>
        private const int PSET_SELECTED_TORQUE_MAX_INDEX = 0x5A;

        /// <summary>
        /// PSET selected  torque max lengh
        /// </summary>
        private const int PSET_SELECTED_TORQUE_MAX_LENGTH = 0x06;

        /// <summary>
        /// PSET selected torque target
        /// </summary>
        private const int PSET_SELECTED_TORQUE_TARGET_INDEX = 0x62;

        /// <summary>
        /// PSET selected  torque target lengh
        /// </summary>
        private const int PSET_SELECTED_TORQUE_TARGET_LENGTH = 0x06;

        /// <summary>
        /// PSET selected angle min
        /// </summary>
        private const int PSET_SELECTED_ANGLE_MIN_INDEX = 0x6A;

        /// <summary>
        /// PSET selected angle min length
        /// </summary>
        private const int PSET_SELECTED_ANGLE_MIN_LENGTH = 0x05;

        /// <summary>
        /// PSET selected angle max
        /// </summary>
        private const int PSET_SELECTED_ANGLE_MAX_INDEX = 0x71;

        /// <summary>
        /// PSET selected angle max length
        /// </summary>
        private const int PSET_SELECTED_ANGLE_MAX_LENGTH = 0x05;

        /// <summary>
        /// PSET selected angle target
        /// </summary>
        private const int PSET_SELECTED_ANGLE_TARGET_INDEX = 0x78;

        /// <summary>
        /// PSET selected angle target length
        /// </summary>
        private const int PSET_SELECTED_ANGLE_TARGET_LENGTH = 0x05;

        /// <summary>
        /// PSET selected first target index
        /// </summary>
        private const int PSET_SELECTED_FIRST_TARGET_INDEX = 0x7F;

        /// <summary>
        /// PSET selected first target length
        /// </summary>
        private const int PSET_SELECTED_FIRST_TARGET_LENGTH = 0x06;

        /// <summary>
        /// PSET selected angle threshold index
        /// </summary>
        private const int PSET_SELECTED_ANGLE_THRESHOLD_INDEX = 0x87;

        /// <summary>
        /// PSET selected angle threshold length
        /// </summary>
        private const int PSET_SELECTED_ANGLE_THRESHOLD_LENGTH = 0x06;

        /// <summary>
        /// Command -> PSET selected Acknowledge 
        /// </summary>
        private const string PSET_SELECTED_ACK = "00200016001         \0";

        /// <summary>
        /// Command for unsubscribing to PSET Selected MID 0014
        /// </summary>
        private const string PSET_SELECTED_UNSUBSCRIBE = "00200017001         \0";

        /// <summary>
        /// Command for subscribing to last result MID 0060
        /// </summary>
        private const string LAST_RESULT_SUBSCRIBE = "002000600030        \0";

        /// <summary>
        /// Header of the last result command
        /// </summary>
        private const string LAST_RESULT_HEADER = "041900610030        ";

        /// <summary>
        /// Length of the last result command
        /// </summary>
        private const int LAST_RESULT_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Length of the last result command length
        /// </summary>
        private const int LAST_RESULT_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// MID index
        /// </summary>
        private const int LAST_RESULT_MID_INDEX = 0x04;

        /// <summary>
        /// Mid length
        /// </summary>
        private const int LAST_RESULT_MID_LENGTH = 0x04;

        /// <summary>
        /// Revision index
        /// </summary>
        private const int LAST_RESULT_REVISION_INDEX = 0x08;

        /// <summary>
        /// Revision length
        /// </summary>
        private const int LAST_RESULT_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Cell ID index
        /// </summary>
        private const int LAST_RESULT_CELL_ID_INDEX = 0x16;

        /// <summary>
        /// Cell ID length
        /// </summary>
        private const int LAST_RESULT_CELL_ID_LENGTH = 0x04;

        /// <summary>
        /// Channel ID index
        /// </summary>
        private const int LAST_RESULT_CHANNEL_ID_INDEX = 0x1C;

        /// <summary>
        /// Channel ID length
        /// </summary>
        private const int LAST_RESULT_CHANNEL_ID_LENGTH = 0x02;

        /// <summary>
        /// Controller name index
        /// </summary>
        private const int LAST_RESULT_CONTROLLER_NAME_INDEX = 0x20;

        /// <summary>
        /// Controller name length
        /// </summary>
        private const int LAST_RESULT_CONTROLLER_NAME_LENGTH = 0x19;

        /// <summary>
        /// VIN Number index
        /// </summary>
        private const int LAST_RESULT_VIN_NUMBER_INDEX = 0x3B;

        /// <summary>
        /// VIN Number length
        /// </summary>
        private const int LAST_RESULT_VIN_NUMBER_LENGTH = 0x19;

        /// <summary>
        /// Job ID index
        /// </summary>
        private const int LAST_RESULT_JOB_ID_INDEX = 0x56;

        /// <summary>
        /// Job ID length
        /// </summary>
        private const int LAST_RESULT_JOB_ID_LENGTH = 0x04;

        /// <summary>
        /// Pset ID index
        /// </summary>
        private const int LAST_RESULT_PSET_ID_INDEX = 0x5C;

        /// <summary>
        /// Pset ID length
        /// </summary>
        private const int LAST_RESULT_PSET_ID_LENGTH = 0x03;

        /// <summary>
        /// Strategy index
        /// </summary>
        private const int LAST_RESULT_STRATEGY_INDEX = 0x61;

        /// <summary>
        /// Strategy length
        /// </summary>
        private const int LAST_RESULT_STRATEGY_LENGTH = 0x02;

        /// <summary>
        /// Strategy options index
        /// </summary>
        private const int LAST_RESULT_STRATEGY_OPTIONS_INDEX = 0x65;

        /// <summary>
        /// Strategy options length
        /// </summary>
        private const int LAST_RESULT_STRATEGY_OPTIONS_LENGTH = 0x05;

        /// <summary>
        /// Batch size index
        /// </summary>
        private const int LAST_RESULT_BATCH_SIZE_INDEX = 0x6C;

        /// <summary>
        /// Batch size length
        /// </summary>
        private const int LAST_RESULT_BATCH_SIZE_LENGTH = 0x04;

        /// <summary>
        /// Batch count index
        /// </summary>
        private const int LAST_RESULT_BATCH_COUNT_INDEX = 0x72;

        /// <summary>
        /// Batch count length
        /// </summary>
        private const int LAST_RESULT_BATCH_COUNT_LENGTH = 0x04;

        /// <summary>
        /// Tightening status index
        /// </summary>
        private const int LAST_RESULT_TIGHTENING_STATUS_INDEX = 0x78;

        /// <summary>
        /// Tightening status length
        /// </summary>
        private const int LAST_RESULT_TIGHTENING_STATUS_LENGTH = 0x01;

        /// <summary>
        /// Batch status index
        /// </summary>
        private const int LAST_RESULT_BATCH_STATUS_INDEX = 0x7B;

        /// <summary>
        /// Batch status length
        /// </summary>
        private const int LAST_RESULT_BATCH_STATUS_LENGTH = 0x01;

        /// <summary>
        /// Torque status index
        /// </summary>
        private const int LAST_RESULT_TORQUE_STATUS_INDEX = 0x7E;

        /// <summary>
        /// Torque status length
        /// </summary>
        private const int LAST_RESULT_TORQUE_STATUS_LENGTH = 0x01;

        /// <summary>
        /// Angle status index
        /// </summary>
        private const int LAST_RESULT_ANGLE_STATUS_INDEX = 0x81;

        /// <summary>
        /// Angle status length
        /// </summary>
        private const int LAST_RESULT_ANGLE_STATUS_LENGTH = 0x01;

        /// <summary>
        /// Torque Min index
        /// </summary>
        private const int LAST_RESULT_TORQUE_MIN_INDEX = 0x9F;

        /// <summary>
        /// Torque Min length
        /// </summary>
        private const int LAST_RESULT_TORQUE_MIN_LENGTH = 0x06;

        /// <summary>
        /// Torque Max index
        /// </summary>
        private const int LAST_RESULT_TORQUE_MAX_INDEX = 0xA7;

        /// <summary>
        /// Torque Max length
        /// </summary>
        private const int LAST_RESULT_TORQUE_MAX_LENGTH = 0x06;

        /// <summary>
        /// Torque target index
        /// </summary>
        private const int LAST_RESULT_TORQUE_TARGET_INDEX = 0xAF;

        /// <summary>
        /// Torque target length
        /// </summary>
        private const int LAST_RESULT_TORQUE_TARGET_LENGTH = 0x06;

        /// <summary>
        /// Torque result index
        /// </summary>
        private const int LAST_RESULT_TORQUE_RESULT_INDEX = 0xB7;

        /// <summary>
        /// Torque result length
        /// </summary>
        private const int LAST_RESULT_TORQUE_RESULT_LENGTH = 0x06;

        /// <summary>
        /// Angle Min index
        /// </summary>
        private const int LAST_RESULT_ANGLE_MIN_INDEX = 0xBF;

        /// <summary>
        /// Angle Min length
        /// </summary>
        private const int LAST_RESULT_ANGLE_MIN_LENGTH = 0x05;

        /// <summary>
        /// Angle Max index
        /// </summary>
        private const int LAST_RESULT_ANGLE_MAX_INDEX = 0xC6;

        /// <summary>
        /// Angle Max length
        /// </summary>
        private const int LAST_RESULT_ANGLE_MAX_LENGTH = 0x05;

        /// <summary>
        /// Angle target index
        /// </summary>
        private const int LAST_RESULT_ANGLE_TARGET_INDEX = 0xCD;

        /// <summary>
        /// Angle target length
        /// </summary>
        private const int LAST_RESULT_ANGLE_TARGET_LENGTH = 0x05;

        /// <summary>
        /// Angle result index
        /// </summary>
        private const int LAST_RESULT_ANGLE_RESULT_INDEX = 0xD4;

        /// <summary>
        /// Angle result length
        /// </summary>
        private const int LAST_RESULT_ANGLE_RESULT_LENGTH = 0x05;

        /// <summary>
        /// Rundown Angle Min index
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_MIN_INDEX = 0xDB;

        /// <summary>
        /// Rundown Angle Min length
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_MIN_LENGTH = 0x05;

        /// <summary>
        /// Rundown Angle Max index
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_MAX_INDEX = 0xE2;

        /// <summary>
        /// Rundown Angle Max length
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_MAX_LENGTH = 0x05;

        /// <summary>
        /// Rundown angle index
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_INDEX = 0xE9;

        /// <summary>
        /// Rundown angle length
        /// </summary>
        private const int LAST_RESULT_RUNDOWN_ANGLE_LENGTH = 0x05;

        /// <summary>
        /// Prevailing Torque Min index
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_MIN_INDEX = 0x117;

        /// <summary>
        /// Prevailing Torque Min length
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_MIN_LENGTH = 0x06;

        /// <summary>
        /// Prevailing Torque Max index
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_MAX_INDEX = 0x11F;

        /// <summary>
        /// Prevailing Torque Max length
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_MAX_LENGTH = 0x06;

        /// <summary>
        /// Prevailing Torque index
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_INDEX = 0x127;

        /// <summary>
        /// Preailing Torque length
        /// </summary>
        private const int LAST_RESULT_PREVAILING_TORQUE_LENGTH = 0x06;

        /// <summary>
        /// Tightening ID index
        /// </summary>
        private const int LAST_RESULT_TIGHTENING_ID_INDEX = 0x12F;

        /// <summary>
        /// Tightening ID length
        /// </summary>
        private const int LAST_RESULT_TIGHTENING_ID_LENGTH = 0x0A;

        /// <summary>
        /// Tool SN index
        /// </summary>
        private const int LAST_RESULT_TOOL_SN_INDEX = 0x149;

        /// <summary>
        /// Tool SN length
        /// </summary>
        private const int LAST_RESULT_TOOL_SN_LENGTH = 0x0E;

        /// <summary>
        /// Timestamp index
        /// </summary>
        private const int LAST_RESULT_TIMESTAMP_INDEX = 0x159;

        /// <summary>
        /// Timestamp length
        /// </summary>
        private const int LAST_RESULT_TIMESTAMP_LENGTH = 0x13;

        /// <summary>
        /// Last change index
        /// </summary>
        private const int LAST_RESULT_LAST_CHANGE_INDEX = 0x16E;

        /// <summary>
        /// Last change length
        /// </summary>
        private const int LAST_RESULT_LAST_CHANGE_LENGTH = 0x13;

        /// <summary>
        /// PSET name index
        /// </summary>
        private const int LAST_RESULT_PSET_NAME_INDEX = 0x183;

        /// <summary>
        /// PSET name length
        /// </summary>
        private const int LAST_RESULT_PSET_NAME_LENGTH = 0x19;

        /// <summary>
        /// Unit of measure index
        /// </summary>
        private const int LAST_RESULT_UNIT_OF_MEASURE_INDEX = 0x19E;

        /// <summary>
        /// Unit of measure length
        /// </summary>
        private const int LAST_RESULT_UNIT_OF_MEASURE_LENGTH = 0x01;

        /// <summary>
        /// Result Type index
        /// </summary>
        private const int LAST_RESULT_RESULT_TYPE_INDEX = 0x1A1;

        /// <summary>
        /// Result Type length
        /// </summary>
        private const int LAST_RESULT_RESULT_TYPE_LENGTH = 0x02;

        /// <summary>
        /// Command -> Last Result Acknowledge 
        /// </summary>
        private const string LAST_RESULT_ACK = "00200062003         \0";

        /// <summary>
        /// Command for unsubscribing to last result  MID 0060
        /// </summary>
        private const string LAST_RESULT_UNSUBSCRIBE = "00200063003         \0";

        /// <summary>
        /// Command -> Information Data Request MID 7424
        /// </summary>
        private const string INFORMATION_DATA_REQUEST = "002574240011        01002\0";

        /// <summary>
        /// Command -> Information Data Request Reply header
        /// </summary>
        private const string INFORMATION_DATA_REPLY_HEADER = "00417425001         ";

        /// <summary>
        /// Information Data Reply length
        /// </summary>
        private const int INFORMATION_DATA_REPLY_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Information Data Reply length length
        /// </summary>
        private const int INFORMATION_DATA_REPLY_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// Information Data Reply MID
        /// </summary>
        private const int INFORMATION_DATA_REPLY_MID_INDEX = 0x04;

        /// <summary>
        /// Information Data Reply MID length
        /// </summary>
        private const int INFORMATION_DATA_REPLY_MID_LENGTH = 0x04;

        /// <summary>
        /// Information Data Reply revision
        /// </summary>
        private const int INFORMATION_DATA_REPLY_REVISION_INDEX = 0x08;

        /// <summary>
        /// Information Data Reply revision length
        /// </summary>
        private const int INFORMATION_DATA_REPLY_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Battery
        /// </summary>
        private const int INFORMATION_DATA_REPLY_BATTERY_INDEX = 0x1F;

        /// <summary>
        /// Battery length
        /// </summary>
        private const int INFORMATION_DATA_REPLY_BATTERY_LENGTH = 0x0A;

        /// <summary>
        /// Command -> Last Curve Subscription 7500
        /// </summary>
        private const string LAST_CURVE_SUBSCRIBE = "00267500001#ACK#        01#RT#02#RATE#\0";

        /// <summary>
        /// Last Curve command header
        /// </summary>
        private const string LAST_CURVE_HEADER = "7501001";

        /// <summary>
        /// Last Curve header length
        /// </summary>
        private const int LAST_CURVE_HEADER_LENGTH = 0x14;

        /// <summary>
        /// Length of the last curve command
        /// </summary>
        private const int LAST_CURVE_LENGTH_INDEX = 0x00;

        /// <summary>
        /// Length of the last curve command length
        /// </summary>
        private const int LAST_CURVE_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// MID index
        /// </summary>
        private const int LAST_CURVE_MID_INDEX = 0x04;

        /// <summary>
        /// Mid length
        /// </summary>
        private const int LAST_CURVE_MID_LENGTH = 0x04;

        /// <summary>
        /// Revision index
        /// </summary>
        private const int LAST_CURVE_REVISION_INDEX = 0x08;

        /// <summary>
        /// Revision length
        /// </summary>
        private const int LAST_CURVE_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Packet ID index
        /// </summary>
        private const int LAST_CURVE_PACKET_ID_INDEX = 0x16;

        /// <summary>
        /// Packet ID length
        /// </summary>
        private const int LAST_CURVE_PACKET_ID_LENGTH = 0x04;

        /// <summary>
        /// Pset ID index
        /// </summary>
        private const int LAST_CURVE_PSET_ID_INDEX = 0x1C;

        /// <summary>
        /// Pset ID length
        /// </summary>
        private const int LAST_CURVE_PSET_ID_LENGTH = 0x03;

        /// <summary>
        /// Tightening ID index
        /// </summary>
        private const int LAST_CURVE_TIGHTENING_ID_INDEX = 0x21;

        /// <summary>
        /// Tightening ID length
        /// </summary>
        private const int LAST_CURVE_TIGHTENING_ID_LENGTH = 0x0A;

        /// <summary>
        /// Torque coefficient index
        /// </summary>
        private const int LAST_CURVE_TORQUE_COEFFICIENT_INDEX = 0x2D;

        /// <summary>
        /// Torque coefficient length
        /// </summary>
        private const int LAST_CURVE_TORQUE_COEFFICIENT_LENGTH = 0x0E;

        /// <summary>
        /// Number of curve samples index
        /// </summary>
        private const int LAST_CURVE_SAMPLES_COUNT_INDEX = 0x3D;

        /// <summary>
        /// Number of curve samples length
        /// </summary>
        private const int LAST_CURVE_SAMPLES_COUNT_LENGTH = 0x03;

        /// <summary>
        /// Samples index
        /// </summary>
        private const int LAST_CURVE_SAMPLES_INDEX = 0x42;

        /// <summary>
        /// Command -> Last Curve Acknowledge 
        /// </summary>
        private const string LAST_CURVE_ACK = "00207502001         \0";

        /// <summary>
        /// Command for unsubscribing to last curve  MID 7500
        /// </summary>
        private const string LAST_CURVE_UNSUBSCRIBE = "00207503001         \0";

        /// <summary>
        /// Command -> Keep Alive Message
        /// </summary>
        private const string KEEP_ALIVE_MESSAGE = "00209999001         \0";

        /// <summary>
        /// Keep Alive header length
        /// </summary>
        private const int KEEP_ALIVE_HEADER_LENGTH = 0x14;

        /// <summary>
        /// Keep Alive Message
        /// </summary>
        private const string KEEP_ALIVE_HEADER = "00209999001         ";

        /// <summary>
        /// Length of the keep alive message
        /// </summary>
        private const int KEEP_ALIVE_LENGTH_INDEX = 0x00;

        /// <summary>
        /// The length of the length field of the keep alive message
        /// </summary>
        private const int KEEP_ALIVE_LENGTH_LENGTH = 0x04;

        /// <summary>
        /// MID index
        /// </summary>
        private const int KEEP_ALIVE_MID_INDEX = 0x04;

        /// <summary>
        /// MID length
        /// </summary>
        private const int KEEP_ALIVE_MID_LENGTH = 0x04;

        /// <summary>
        /// Revision index
        /// </summary>
        private const int KEEP_ALIVE_REVISION_INDEX = 0x08;

        /// <summary>
        /// Revision length
        /// </summary>
        private const int KEEP_ALIVE_REVISION_LENGTH = 0x03;

        /// <summary>
        /// Clear logger
        /// </summary>
        public void LoggerClearAll()
        {
            // Clear keeps the capacity already allocated, so the buffer does not shrink after a
            // large log.
            _logger.Clear();
        }

        /// <summary>
        /// Add line
        /// </summary>
        /// <param name="line">Params: (line to be added)</param>
        public void LoggerAppendLine(string line)
        {
            // The log has no size limit. LOGGER_CAPACITY is only the starting capacity, and the
            // builder grows past it as lines are added.
            _logger.AppendLine(line);
        }

        /// <summary>
        /// Get all the content from the debug logger
        /// </summary>
        /// <returns>Returns: the content of the logger</returns>
        public string LoggerGetAll()
        {
            return _logger.ToString();
        }

        /// <summary>
        /// Write all the content of the debug logger to a file
        /// </summary>
        /// <returns>Returns: the path of the log file</returns>
        public string LoggerWriteAll()
        {
            string logPath = string.Empty;
            string fileName = string.Empty;

            // The log folder sits under the application start-up folder and is created on first
            // use.
            logPath = Path.Combine(Application.StartupPath, "RealTime");
            if (!Directory.Exists(logPath))
            {
                Directory.CreateDirectory(logPath);
            }

            // Short date and long time strings depend on the current culture. '/' and ':' are
            // replaced because they are not valid in Windows file names. Two calls within the same
            // second produce the same name, and the second write overwrites the first.
            fileName = Path.Combine(logPath, "CurveLog_") + DateTime.Now.ToShortDateString().Replace("/", "-") + "_" + DateTime.Now.ToLongTimeString().Replace(":", "-") + ".txt";

            // WriteAllText replaces any existing file with that name. It writes a snapshot of the
            // log, and the log itself is not cleared.
            File.WriteAllText(fileName, _logger.ToString());

            return fileName;
        }

        /// <summary>
        /// Open Protocol Basic Constructor
        /// </summary>
        public OpenProtocol()
        {
            _inputBytes = new List<byte>();
            _outputCommands = new ConcurrentQueue<string>();
            // One megabyte of characters is reserved up front, so early appends do not trigger
            // reallocation.
            _logger = new StringBuilder(LOGGER_CAPACITY);
        }

        /// <summary>
        /// Resets and empties both communication buffers. Used for connections switching purposes
        /// </summary>
        public void FlushBuffers()
        {
            string commandRetrieved = string.Empty;
            // The same lock as EnqueueInputCommand. A half-received message cannot be cleared
            // while a frame is being decoded.
            lock (_inputBytes)
            {
                _inputBytes.Clear();
            }
            // This drains the queue one item at a time. Commands enqueued by another thread during
            // the drain may also be removed, or may remain if added after Count reached zero.
            while (_outputCommands.Count > 0)
            {
                _outputCommands.TryDequeue(out commandRetrieved);
            }
        }

        /// <summary>
        /// Adds an output string (command from tool to the controller) to the queue of pending output command strings
        /// </summary>
        /// <param name="command">Params: (specific command input to be added to buffer)</param>
        private void EnqueueOutputCommand(string command)
        {
            _outputCommands.Enqueue(command);
        }

        /// <summary>
        /// Retrieves and removes an output string from the queue of pending output strings
        /// </summary>
        /// <returns>Returns: the output command retrieved</returns>
        public string DequeueOutputCommand()
        {
            string commandRetrieved = string.Empty;

            // An empty queue yields an empty string rather than null, so callers can test for
            // string.Empty before sending.
            if (!_outputCommands.TryDequeue(out commandRetrieved))
            {
                commandRetrieved = string.Empty;
            }
            return commandRetrieved;
        }

        /// <summary>
        /// Retrieves and removes all output strings from the queue of pending output strings
        /// </summary>
        /// <returns>Returns: the output command queue emptied</returns>
        public List<string> DequeueAllOutputCommand()
        {
            string commandRetrieved = string.Empty;
            List<string> outputCommandsRetrieved = new List<string>();

            // Items are collected in queue order, oldest first. The result is an empty list when
            // nothing is pending.
            while (_outputCommands.Count > 0)
            {
                if (_outputCommands.TryDequeue(out commandRetrieved))
                {
                    outputCommandsRetrieved.Add(commandRetrieved);
                }
            }

            return outputCommandsRetrieved;
        }

        /// <summary>
        /// Generic method used for receiving arbitrary numbers of bytes, accumulating them in a buffer and processing message on completion
        /// </summary>
        /// <param name="dataRx">Params: (the bytes retrieved in the last read opearation for command check purposes)</param>
        /// <param name="bytesCount">Params: (the number of bytes in the last buffer)</param>
        public void EnqueueInputCommand(byte[] dataRx, int bytesCount)
        {
            int i = 0;
            int j = 0;
            int currentLength = 0;
            int commandStart = -1;
            string command = string.Empty;
            string rawCommand = string.Empty;
            OPCommandCodes commandCode = OPCommandCodes.None;

            try
            {
                // _inputBytes is also cleared by FlushBuffers from other threads, so all access
                // goes through this lock. Event handlers run on the receiving thread while the
                // lock is still held.
                lock (_inputBytes)
                {
                    // Only the first bytesCount entries of dataRx are read. The rest of the array
                    // may hold stale data from an earlier read.
                    for (i = 0; i < bytesCount; i++)
                    {
                        _inputBytes.Add(dataRx[i]);
                        // A NUL byte ends a message. Every byte up to and including it is already
                        // in _inputBytes, so the whole frame, including any leftover from earlier
                        // reads, is decoded here. Afterwards the buffer is emptied, whether or not
                        // the frame was recognised.
                        if (dataRx[i] == OpenProtocol.NUL)
                        {
                            try
                            {
                            // we received a whole message
                            rawCommand = Encoding.ASCII.GetString(_inputBytes.ToArray());
                            // commandStart is the offset of the matched header inside the frame.
                            // Anything received before it, such as a stray prefix, is skipped.
                            // When no header matches, commandStart stays -1 and the frame is
                            // dropped unparsed.
                            commandCode = GetCommandCode(rawCommand, out commandStart);
                            // An unrecognised frame is never passed to ParseCommand and never
                            // raises an event. It is only discarded by the Clear below.
                            if (commandStart >= 0)
                            {
                                if (commandCode == OPCommandCodes.LastCurveData)
                                {
                                    // 0xFF escape sequence has to be replaced
                                    currentLength = GetLastCurveAsciiDataLength();
                                    // The curve header constant starts at the MID, 4 characters
                                    // after the frame start. Stepping back 4 includes the length
                                    // field, so offsets in ParseCommand count from the frame
                                    // start. This assumes the header was found at index 4 or later
                                    // and that at least 66 characters follow. Otherwise Substring
                                    // throws and the catch below drops this frame.
                                    command = rawCommand.Substring(commandStart - 4, currentLength);
                                    // The loop stops one short of Count to skip the terminating
                                    // NUL. It also makes _inputBytes[j + 1] always a valid index
                                    // when the escape check looks ahead.
                                    for (j = currentLength; j < _inputBytes.Count - 1; j++)
                                    {
                                        // 0xFF is an escape byte in the sample data. "FF FF"
                                        // yields the sample FF and "FF FE" yields FE; the j++
                                        // consumes the second byte so it is not decoded again.
                                        if (_inputBytes[j].ToString("X2").Equals("FF"))
                                        {
                                            if (_inputBytes[j + 1].ToString("X2").Equals("FF") || _inputBytes[j + 1].ToString("X2").Equals("FE"))
                                            {
                                                command += _inputBytes[j + 1].ToString("X2");
                                                j++;
                                                continue;
                                            }
                                        }

                                        // A lone 0xFF followed by any other byte adds nothing to
                                        // the output. The next byte is then handled as an ordinary
                                        // sample on the following pass.
                                        if (!_inputBytes[j].ToString("X2").Equals("FF"))
                                        {
                                            // Unescaped samples arrive offset by one, so each byte
                                            // is decremented and written as two uppercase hex
                                            // digits. For example, byte 0x35 gives "34" and byte
                                            // 0x01 gives "00". The escapes above exist because
                                            // 0x00 cannot be sent raw: it would end the message
                                            // early.
                                            command += (_inputBytes[j] - 1).ToString("X2"); // HEX values decrease to get the right curve sample value
                                        }
                                    }
                                }
                                else
                                {
                                    // For non-curve frames the command starts at the header
                                    // itself, which begins with the length field. All field
                                    // indexes in ParseCommand are therefore offsets from the frame
                                    // start.
                                    command = rawCommand.Substring(commandStart);
                                    // The trailing NUL terminator is removed so it does not end up
                                    // in the last field read by ParseCommand.
                                    command = command.TrimEnd(new char[1] { '\0' });
                                }

                                ParseCommand(command, commandCode);
                            }
                            }
                            catch (Exception ex)
                            {
                                LoggerAppendLine(ex.ToString());
                            }
                            finally
                            {
                            // The buffer is reset after every NUL, recognised or not, so the next
                            // message starts from an empty buffer.
                            _inputBytes.Clear();
                            }
                        }
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Method used to get the command code from the given string representing the actual command
        /// </summary>
        /// <param name="commandFragment">Params: (the response message containing the command)</param>
        /// <param name="startIndex">Params: (the expected start index of the retrieved response)</param>
        /// <returns>Returns: the command code retrieved from the command response message</returns>
        private OPCommandCodes GetCommandCode(string commandFragment, out int startIndex)
        {
            startIndex = -1;
            OPCommandCodes commandCode = OPCommandCodes.None;

            try
            {
                // Headers are tested in this fixed order and the first match wins. Most headers
                // include the four-digit length, e.g. "0141" for the pset message or "0419" for
                // the last result. A message of the same MID with a different length or revision
                // does not match and is dropped as unknown.
                if (commandFragment.IndexOf(COMMAND_ACCEPTED_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.CommandAccepted;
                    // IndexOf runs a second time to get the position. It returns the same value as
                    // the test above because the string does not change.
                    startIndex = commandFragment.IndexOf(COMMAND_ACCEPTED_HEADER);
                }
                else if (commandFragment.IndexOf(COMMAND_ERROR_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.CommandError;
                    startIndex = commandFragment.IndexOf(COMMAND_ERROR_HEADER);
                }
                else if (commandFragment.IndexOf(COMMUNICATION_ACK_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.CommunicationStartAck;
                    startIndex = commandFragment.IndexOf(COMMUNICATION_ACK_HEADER);
                }
                else if (commandFragment.IndexOf(PSET_SELECTED_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.PsetSelected;
                    startIndex = commandFragment.IndexOf(PSET_SELECTED_HEADER);
                }
                else if (commandFragment.IndexOf(LAST_RESULT_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.LastResultData;
                    startIndex = commandFragment.IndexOf(LAST_RESULT_HEADER);
                }
                else if (commandFragment.IndexOf(INFORMATION_DATA_REPLY_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.InformationDataReply;
                    startIndex = commandFragment.IndexOf(INFORMATION_DATA_REPLY_HEADER);
                }
                else if (commandFragment.IndexOf(OpenProtocol.LAST_CURVE_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.LastCurveData;
                    startIndex = commandFragment.IndexOf(OpenProtocol.LAST_CURVE_HEADER);
                }
                else if (commandFragment.IndexOf(OpenProtocol.KEEP_ALIVE_HEADER) >= 0)
                {
                    commandCode = OPCommandCodes.KeepAlive;
                    startIndex = commandFragment.IndexOf(OpenProtocol.KEEP_ALIVE_HEADER);
                }

                // When nothing matches, the result is OPCommandCodes.None with startIndex -1. The
                // caller treats that pair as "ignore this frame".
                return commandCode;
            }
            catch { }
            return commandCode;
        }

        /// <summary>
        /// Get the length of the ASCII part of the receiving curve data message
        /// </summary>
        /// <returns></returns>
        private int GetLastCurveAsciiDataLength()
        {
            // The 12 covers the length, MID and revision fields that precede the 20-character
            // header block counted by LAST_CURVE_HEADER_LENGTH; the other terms are the
            // fixed-width curve fields. The total, 66, must stay equal to
            // LAST_CURVE_SAMPLES_INDEX, or Samples will start at the wrong character.
            return 12
                + OpenProtocol.LAST_CURVE_HEADER_LENGTH
                + OpenProtocol.LAST_CURVE_PACKET_ID_LENGTH
                + OpenProtocol.LAST_CURVE_PSET_ID_LENGTH
                + OpenProtocol.LAST_CURVE_TIGHTENING_ID_LENGTH
                + OpenProtocol.LAST_CURVE_TORQUE_COEFFICIENT_LENGTH
                + OpenProtocol.LAST_CURVE_SAMPLES_COUNT_LENGTH;
        }

        /// <summary>
        /// Parse the received command and invoke the receive event for specific handling purpose
        /// </summary>
        /// <param name="command">Params: (the specific command parsed)</param>
        /// <param name="commandCode">Params: (the command code of the command parsed)</param>
        private void ParseCommand(string command, OPCommandCodes commandCode)
        {
            // Each branch cuts fixed-width fields with Substring and trims padding spaces. A frame
            // shorter than the largest index + length of its message type throws here. The
            // exception is caught in EnqueueInputCommand and no event is raised.
            switch (commandCode)
            {
                case OPCommandCodes.CommandError:
                    // Entities are built only when a handler is attached. With no subscriber, a
                    // recognised message is consumed and lost.
                    if (CommandReceivedEvent != null)
                    {
                        CommandError errorEntity = new CommandError();
                        errorEntity.Length = command.Substring(COMMAND_ERROR_LENGTH_INDEX, COMMAND_ERROR_LENGTH_LENGTH).Trim();
                        errorEntity.Mid = command.Substring(COMMAND_ERROR_MID_INDEX, COMMAND_ERROR_MID_LENGTH).Trim();
                        errorEntity.Revison = command.Substring(COMMAND_ERROR_REVISION_INDEX, COMMAND_ERROR_REVISION_LENGTH).Trim();
                        // Error data starts at 0x14 = 20, just after the 20-character header: the
                        // MID that failed, then the two-digit error number kept here.
                        errorEntity.Error = command.Substring(COMMAND_ERROR_DATA_INDEX + COMMAND_ERROR_MID_LENGTH, COMMAND_ERROR_DATA_LENGTH - COMMAND_ERROR_MID_LENGTH).Trim();

                        CommandReceivedEvent(errorEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.CommandAccepted:
                    if (CommandReceivedEvent != null)
                    {
                        CommandAccepted ackEntity = new CommandAccepted();

                        ackEntity.Length = command.Substring(COMMAND_ACCEPTED_LENGTH_INDEX, COMMAND_ACCEPTED_LENGTH_LENGTH).Trim();
                        ackEntity.Mid = command.Substring(COMMAND_ACCEPTED_MID_INDEX, COMMAND_ACCEPTED_MID_LENGTH).Trim();
                        ackEntity.Revison = command.Substring(COMMAND_ACCEPTED_REVISION_INDEX, COMMAND_ACCEPTED_REVISION_LENGTH).Trim();
                        // Accepted data at 0x14 is 4 characters wide. Per the header, the whole
                        // accepted frame is 24 characters, so it ends at 20 + 4 = 24.
                        ackEntity.Data = command.Substring(COMMAND_ACCEPTED_DATA_INDEX, COMMAND_ACCEPTED_DATA_LENGTH).Trim();

                        CommandReceivedEvent(ackEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.CommunicationStartAck:
                    if (CommandReceivedEvent != null)
                    {
                        CommunicationStartAck commStartAck = new CommunicationStartAck();

                        commStartAck.Length = command.Substring(COMMUNICATION_ACK_LENGTH_INDEX, COMMUNICATION_ACK_LENGTH_LENGTH).Trim();
                        commStartAck.Mid = command.Substring(COMMUNICATION_ACK_MID_INDEX, COMMUNICATION_ACK_MID_LENGTH).Trim();
                        commStartAck.Revison = command.Substring(COMMUNICATION_ACK_REVISION_INDEX, COMMUNICATION_ACK_REVISION_LENGTH).Trim();
                        // Fields between the revision and the controller name, and after the
                        // serial number, are defined above but not read into the entity.
                        commStartAck.ControllerName = command.Substring(COMMUNICATION_ACK_CONTROLLER_NAME_INDEX, COMMUNICATION_ACK_CONTROLLER_NAME_LENGTH).Trim();
                        commStartAck.SupplierCode = command.Substring(COMMUNICATION_ACK_SUPPLIER_CODE_INDEX, COMMUNICATION_ACK_SUPPLIER_CODE_LENGTH).Trim();
                        commStartAck.OpVersion = command.Substring(COMMUNICATION_ACK_OP_VERSION_INDEX, COMMUNICATION_ACK_OP_VERSION_LENGTH).Trim();
                        commStartAck.ControllerVersion = command.Substring(COMMUNICATION_ACK_CONTROLLER_SW_INDEX, COMMUNICATION_ACK_CONTROLLER_SW_LENGTH).Trim();
                        commStartAck.ControllerSN = command.Substring(COMMUNICATION_ACK_CONTROLLER_SN_INDEX, COMMUNICATION_ACK_CONTROLLER_SN_LENGTH).Trim();

                        CommandReceivedEvent(commStartAck, commandCode);
                    }
                    break;

                case OPCommandCodes.PsetSelected:
                    if (CommandReceivedEvent != null)
                    {
                        PsetSelected psetEntity = new PsetSelected();
                        psetEntity.Length = command.Substring(PSET_SELECTED_LENGTH_INDEX, PSET_SELECTED_LENGTH_LENGTH).Trim();
                        psetEntity.Mid = command.Substring(PSET_SELECTED_MID_INDEX, PSET_SELECTED_MID_LENGTH).Trim();
                        psetEntity.Revison = command.Substring(PSET_SELECTED_REVISION_INDEX, PSET_SELECTED_REVISION_LENGTH).Trim();
                        // Each field index sits 2 characters past the end of the previous field.
                        // For example, the header ends at 20, so the pset id starts at 0x16 = 22,
                        // and 22 + 3 = 25 puts the name at 0x1B = 27.
                        psetEntity.PsetId = command.Substring(PSET_SELECTED_PSET_ID_INDEX, PSET_SELECTED_PSET_ID_LENGTH).Trim();
                        psetEntity.PsetName = command.Substring(PSET_SELECTED_PSET_NAME_INDEX, PSET_SELECTED_PSET_NAME_LENGTH).Trim();
                        psetEntity.TorqueMin = command.Substring(PSET_SELECTED_TORQUE_MIN_INDEX, PSET_SELECTED_TORQUE_MIN_LENGTH).Trim();
                        psetEntity.TorqueTarget = command.Substring(PSET_SELECTED_TORQUE_TARGET_INDEX, PSET_SELECTED_TORQUE_TARGET_LENGTH).Trim();
                        psetEntity.TorqueMax = command.Substring(PSET_SELECTED_TORQUE_MAX_INDEX, PSET_SELECTED_TORQUE_MAX_LENGTH).Trim();
                        psetEntity.AngleThreshold = command.Substring(PSET_SELECTED_ANGLE_THRESHOLD_INDEX, PSET_SELECTED_ANGLE_THRESHOLD_LENGTH).Trim();
                        psetEntity.AngleMin = command.Substring(PSET_SELECTED_ANGLE_MIN_INDEX, PSET_SELECTED_ANGLE_MIN_LENGTH).Trim();
                        psetEntity.AngleTarget = command.Substring(PSET_SELECTED_ANGLE_TARGET_INDEX, PSET_SELECTED_ANGLE_TARGET_LENGTH).Trim();
                        psetEntity.AngleMax = command.Substring(PSET_SELECTED_ANGLE_MAX_INDEX, PSET_SELECTED_ANGLE_MAX_LENGTH).Trim();
                        psetEntity.RotationDirection = command.Substring(PSET_SELECTED_ROTATION_DIR_INDEX, PSET_SELECTED_ROTATION_DIR_LENGTH).Trim();
                        psetEntity.BatchSize = command.Substring(PSET_SELECTED_BATCH_SIZE_INDEX, PSET_SELECTED_BATCH_SIZE_LENGTH).Trim();

                        CommandReceivedEvent(psetEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.LastResultData:
                    if (CommandReceivedEvent != null)
                    {
                        LastResultData lastResultEntity = new LastResultData();
                        lastResultEntity.Length = command.Substring(LAST_RESULT_LENGTH_INDEX, LAST_RESULT_LENGTH_LENGTH).Trim();
                        lastResultEntity.Mid = command.Substring(LAST_RESULT_MID_INDEX, LAST_RESULT_MID_LENGTH).Trim();
                        lastResultEntity.Revison = command.Substring(LAST_RESULT_REVISION_INDEX, LAST_RESULT_REVISION_LENGTH).Trim();
                        lastResultEntity.PsetId = command.Substring(LAST_RESULT_PSET_ID_INDEX, LAST_RESULT_PSET_ID_LENGTH).Trim();
                        // The pset name at 0x183 with length 0x19 ends at 0x19C. The highest field
                        // read, unit of measure at 0x19E, needs a frame of at least 0x19F = 415
                        // characters.
                        lastResultEntity.PsetName = command.Substring(LAST_RESULT_PSET_NAME_INDEX, LAST_RESULT_PSET_NAME_LENGTH).Trim();
                        lastResultEntity.AngeStatus = command.Substring(LAST_RESULT_ANGLE_STATUS_INDEX, LAST_RESULT_ANGLE_STATUS_LENGTH).Trim();
                        lastResultEntity.AngleMax = command.Substring(LAST_RESULT_ANGLE_MAX_INDEX, LAST_RESULT_ANGLE_MAX_LENGTH).Trim();
                        lastResultEntity.AngleMin = command.Substring(LAST_RESULT_ANGLE_MIN_INDEX, LAST_RESULT_ANGLE_MIN_LENGTH).Trim();
                        lastResultEntity.AngleResult = command.Substring(LAST_RESULT_ANGLE_RESULT_INDEX, LAST_RESULT_ANGLE_RESULT_LENGTH).Trim();
                        lastResultEntity.AngleTarget = command.Substring(LAST_RESULT_ANGLE_TARGET_INDEX, LAST_RESULT_ANGLE_TARGET_LENGTH).Trim();
                        lastResultEntity.BatchCount = command.Substring(LAST_RESULT_BATCH_COUNT_INDEX, LAST_RESULT_BATCH_COUNT_LENGTH).Trim();
                        lastResultEntity.BatchSize = command.Substring(LAST_RESULT_BATCH_SIZE_INDEX, LAST_RESULT_BATCH_SIZE_LENGTH).Trim();
                        lastResultEntity.BatchStatus = command.Substring(LAST_RESULT_BATCH_STATUS_INDEX, LAST_RESULT_BATCH_STATUS_LENGTH).Trim();
                        lastResultEntity.ControllerName = command.Substring(LAST_RESULT_CONTROLLER_NAME_INDEX, LAST_RESULT_CONTROLLER_NAME_LENGTH).Trim();
                        lastResultEntity.Strategy = command.Substring(LAST_RESULT_STRATEGY_INDEX, LAST_RESULT_STRATEGY_LENGTH).Trim();
                        lastResultEntity.StrategyOptions = command.Substring(LAST_RESULT_STRATEGY_OPTIONS_INDEX, LAST_RESULT_STRATEGY_OPTIONS_LENGTH).Trim();
                        lastResultEntity.TighteningStatus = command.Substring(LAST_RESULT_TIGHTENING_STATUS_INDEX, LAST_RESULT_TIGHTENING_STATUS_LENGTH).Trim();
                        lastResultEntity.TighteningId = command.Substring(LAST_RESULT_TIGHTENING_ID_INDEX, LAST_RESULT_TIGHTENING_ID_LENGTH).Trim();
                        lastResultEntity.Timestamp = command.Substring(LAST_RESULT_TIMESTAMP_INDEX, LAST_RESULT_TIMESTAMP_LENGTH).Trim();
                        lastResultEntity.ToolSN = command.Substring(LAST_RESULT_TOOL_SN_INDEX, LAST_RESULT_TOOL_SN_LENGTH).Trim();
                        lastResultEntity.TorqueMax = command.Substring(LAST_RESULT_TORQUE_MAX_INDEX, LAST_RESULT_TORQUE_MAX_LENGTH).Trim();
                        lastResultEntity.TorqueMin = command.Substring(LAST_RESULT_TORQUE_MIN_INDEX, LAST_RESULT_TORQUE_MIN_LENGTH).Trim();
                        lastResultEntity.TorqueResult = command.Substring(LAST_RESULT_TORQUE_RESULT_INDEX, LAST_RESULT_TORQUE_RESULT_LENGTH).Trim();
                        lastResultEntity.TorqueStatus = command.Substring(LAST_RESULT_TORQUE_STATUS_INDEX, LAST_RESULT_TORQUE_STATUS_LENGTH).Trim();
                        lastResultEntity.TorqueTarget = command.Substring(LAST_RESULT_TORQUE_TARGET_INDEX, LAST_RESULT_TORQUE_TARGET_LENGTH).Trim();
                        lastResultEntity.PrevailingTorqueMin = command.Substring(LAST_RESULT_PREVAILING_TORQUE_MIN_INDEX, LAST_RESULT_PREVAILING_TORQUE_MIN_LENGTH).Trim();
                        lastResultEntity.PrevailingTorqueMax = command.Substring(LAST_RESULT_PREVAILING_TORQUE_MAX_INDEX, LAST_RESULT_PREVAILING_TORQUE_MAX_LENGTH).Trim();
                        lastResultEntity.PrevailingTorque = command.Substring(LAST_RESULT_PREVAILING_TORQUE_INDEX, LAST_RESULT_PREVAILING_TORQUE_LENGTH).Trim();
                        lastResultEntity.UnitOfMeasure = command.Substring(LAST_RESULT_UNIT_OF_MEASURE_INDEX, LAST_RESULT_UNIT_OF_MEASURE_LENGTH).Trim();

                        //Counter
                        lastResultEntity.SamplingLossesCounter = command.Substring(LAST_RESULT_CELL_ID_INDEX, LAST_RESULT_CELL_ID_LENGTH).Trim();
                        lastResultEntity.TransmissionWaitLossesCounter = command.Substring(LAST_RESULT_JOB_ID_INDEX, LAST_RESULT_JOB_ID_LENGTH).Trim();
                        lastResultEntity.CurveSamplesCounter = command.Substring(LAST_RESULT_STRATEGY_OPTIONS_INDEX, LAST_RESULT_STRATEGY_OPTIONS_LENGTH).Trim();
                        lastResultEntity.DelayedSamplesCounter = command.Substring(LAST_RESULT_RUNDOWN_ANGLE_MIN_INDEX, LAST_RESULT_RUNDOWN_ANGLE_MIN_LENGTH).Trim();
                        lastResultEntity.TransmissionErrorLossesCounter = command.Substring(LAST_RESULT_RUNDOWN_ANGLE_MAX_INDEX, LAST_RESULT_RUNDOWN_ANGLE_MAX_LENGTH).Trim();
                        lastResultEntity.TransmittedSamplesCounter = command.Substring(LAST_RESULT_RUNDOWN_ANGLE_INDEX, LAST_RESULT_RUNDOWN_ANGLE_LENGTH).Trim();

                        CommandReceivedEvent(lastResultEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.InformationDataReply:
                    if (CommandReceivedEvent != null)
                    {
                        InformationDataReply infDataEntity = new InformationDataReply();
                        infDataEntity.Length = command.Substring(INFORMATION_DATA_REPLY_LENGTH_INDEX, INFORMATION_DATA_REPLY_LENGTH_LENGTH).Trim();
                        infDataEntity.Mid = command.Substring(INFORMATION_DATA_REPLY_MID_INDEX, INFORMATION_DATA_REPLY_MID_LENGTH).Trim();
                        infDataEntity.Revison = command.Substring(INFORMATION_DATA_REPLY_REVISION_INDEX, INFORMATION_DATA_REPLY_REVISION_LENGTH).Trim();
                        infDataEntity.Battery = command.Substring(INFORMATION_DATA_REPLY_BATTERY_INDEX, INFORMATION_DATA_REPLY_BATTERY_LENGTH).Trim();

                        CommandReceivedEvent(infDataEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.LastCurveData:
                    if (CommandReceivedEvent != null)
                    {
                        LastCurveData lastCurveEntity = new LastCurveData();
                        // Unlike the other fields, the curve length is not trimmed, so it keeps
                        // any padding spaces.
                        lastCurveEntity.Length = command.Substring(LAST_CURVE_LENGTH_INDEX, LAST_CURVE_LENGTH_LENGTH);
                        lastCurveEntity.Mid = command.Substring(LAST_CURVE_MID_INDEX, LAST_CURVE_MID_LENGTH).Trim();
                        lastCurveEntity.Revison = command.Substring(LAST_CURVE_REVISION_INDEX, LAST_CURVE_REVISION_LENGTH).Trim();
                        lastCurveEntity.PacketId = command.Substring(LAST_CURVE_PACKET_ID_INDEX, LAST_CURVE_PACKET_ID_LENGTH).Trim();
                        lastCurveEntity.PsetId = command.Substring(LAST_CURVE_PSET_ID_INDEX, LAST_CURVE_PSET_ID_LENGTH).Trim();
                        lastCurveEntity.TorqueCoefficient = command.Substring(LAST_CURVE_TORQUE_COEFFICIENT_INDEX, LAST_CURVE_TORQUE_COEFFICIENT_LENGTH).Trim();
                        lastCurveEntity.SamplesCount = command.Substring(LAST_CURVE_SAMPLES_COUNT_INDEX, LAST_CURVE_SAMPLES_COUNT_LENGTH).Trim();
                        // Samples is the hex text built in EnqueueInputCommand, two characters per
                        // decoded sample byte, starting at offset 66.
                        lastCurveEntity.Samples = command.Substring(LAST_CURVE_SAMPLES_INDEX).Trim();

                        CommandReceivedEvent(lastCurveEntity, commandCode);
                    }
                    break;

                case OPCommandCodes.KeepAlive:
                    if (CommandReceivedEvent != null)
                    {
                        KeepAliveMessage keepAliveEntity = new KeepAliveMessage();
                        keepAliveEntity.Length = command.Substring(KEEP_ALIVE_LENGTH_INDEX, KEEP_ALIVE_LENGTH_LENGTH).Trim();
                        keepAliveEntity.Mid = command.Substring(KEEP_ALIVE_MID_INDEX, KEEP_ALIVE_MID_LENGTH).Trim();
                        keepAliveEntity.Revison = command.Substring(KEEP_ALIVE_REVISION_INDEX, KEEP_ALIVE_REVISION_LENGTH).Trim();

                        CommandReceivedEvent(keepAliveEntity, commandCode);
                    }
                    break;

                // A CommunicationStop code is never produced by GetCommandCode, so frames for it
                // take no action.
                case OPCommandCodes.CommunicationStop:
                case OPCommandCodes.None:
                    break;
            }
        }

        /// <summary>
        /// Method performed for adding the communication start command to the output queue
        /// </summary>
        public void CommunicationStart()
        {
            // Add communication start command to output queue
            EnqueueOutputCommand(COMMUNICATION_START);
        }

        /// <summary>
        /// Method performed for adding the communication stop command to the output queue
        /// </summary>
        public void CommunicationStop()
        {
            // Add communication stop command to output queue
            EnqueueOutputCommand(COMMUNICATION_STOP);
        }

        /// <summary>
        /// Method performed for adding the keep alive message to the output queue.
        /// </summary>
        public void KeepAliveMessage()
        {
            // Add keep alive message command to output queue
            EnqueueOutputCommand(KEEP_ALIVE_MESSAGE);
        }

        /// <summary>
        /// Method performed for adding the subscribe/unsubscribe pset selected message to the output queue.
        /// </summary>
        /// <param name="subscription">Params: (boolean flag specifying whether is subscribe to unsubscribe)</param>
        public void PsetSelectedSubscription(bool subscription)
        {
            // All outgoing commands only go into the queue. Nothing is sent until another
            // component dequeues and transmits them.
            if (subscription)
            {
                // Add pset selected subscribe message command to output queue
                EnqueueOutputCommand(PSET_SELECTED_SUBSCRIBE);
            }
            else
            {
                // Add pset selected unsubscibe message command to output queue
                EnqueueOutputCommand(PSET_SELECTED_UNSUBSCRIBE);
            }
        }

        /// <summary>
        /// Method performed for adding the subscribe/unsubscribe last result message to the output queue.
        /// </summary>
        /// <param name="subscription">Params: (boolean flag specifying whether is subscribe to unsubscribe)</param>
        public void LastResultSubscription(bool subscription)
        {
            if (subscription)
            {
                // Add last result subscribe message command to output queue
                EnqueueOutputCommand(LAST_RESULT_SUBSCRIBE);
            }
            else
            {
                // Add last result unsubscibe message command to output queue
                EnqueueOutputCommand(LAST_RESULT_UNSUBSCRIBE);
            }
        }

        /// <summary>
        /// Method performed for adding the subscribe/unsubscribe last curve message to the output queue.
        /// </summary>
        /// <param name="subscription">Params: (boolean flag specifying whether is subscribe to unsubscribe)</param>
        /// <param name="noAckFalg">Params: (1 value means that the system need to acknowledge after receiving a message as to otherwise)</param>
        /// <param name="workingMode">Params: (0 value for sending curves from streams, 1 for batches and finished lastsync, 2 for batch statistics)</param>
        /// <param name="frequencyRate">Params: (0 value for curves stream from controller at the end of the tightening, 1 for in-progress streaming)</param>
        public void LastCurveSubscription(bool subscription, int noAckFalg = 1, int workingMode = 0, int frequencyRate = 0)
        {
            // Unsubscribing ignores the other three arguments.
            string command = LAST_CURVE_UNSUBSCRIBE;
            if (subscription)
            {
                // The template's "0026" length holds only if each placeholder becomes exactly one
                // character. The count is 11 + 1 + 8 spaces = 20, then "01" + 1 = 23, then "02" +
                // 1 = 26. A two-digit or negative value lengthens the message without updating
                // that prefix.
                command = LAST_CURVE_SUBSCRIBE.Replace("#ACK#", noAckFalg.ToString());
                command = command.Replace("#RT#", workingMode.ToString());
                command = command.Replace("#RATE#", frequencyRate.ToString());
            }

            // Add subscribe/unsubscribe last curve message command to output queue
            EnqueueOutputCommand(command);
        }

        /// <summary>
        /// Method used to add the PSET Selected Ack command to the out command queue
        /// </summary>
        public void PsetSelectedAcknoledge()
        {
            // Add PSET Selected Ack message command to output queue
            EnqueueOutputCommand(OpenProtocol.PSET_SELECTED_ACK);
        }

        /// <summary>
        /// Method used to add the Last Result Data Ack command to the out command queue
        /// </summary>
        public void LastResultDataAcknoledge()
        {
            // Add Last Result Data Ack message command to output queue
            EnqueueOutputCommand(OpenProtocol.LAST_RESULT_ACK);
        }

        /// <summary>
        /// Method used to add the Last Curve Data Ack command to the out command queue
        /// </summary>
        public void LastCurveDataAcknoledge()
        {
            // Add Last Curve Data Ack message command to output queue
            EnqueueOutputCommand(OpenProtocol.LAST_CURVE_ACK);
        }

        /// <summary>
        /// Method used to add the Information Data Request command to the out command queue
        /// </summary>
        public void InformationDataRequest()
        {
            // Add send information Data Request message command to output queue
            EnqueueOutputCommand(OpenProtocol.INFORMATION_DATA_REQUEST);
        }

        /// <summary>
        /// Command received event
        /// </summary>
        /// <param name="commandInfo">Params:  (command to be processed)</param>
        /// <param name="commandCode">Params:  (code of the command received)</param>
        public delegate void CommandReceived(object commandInfo, OPCommandCodes commandCode);
    }
}
