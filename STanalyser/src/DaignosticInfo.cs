using System;

namespace STanalyser
{
    /// <summary>
    /// Values are byte offsets into the 32-byte self-test results block, each entry two bytes wide,
    /// so any new entry must start at the next even offset after Bluetooth.
    /// </summary>
    public enum DaignosticResultsIxd
    {
         /// <summary>
         /// Offsets are contiguous: each value equals the previous one plus its two-byte size, for
         /// example Battery at 10 follows Keyborad at 8.
         /// </summary>
         MainMemory             =   0  // size: 2
        ,CalibrationMemory      =   2  // size: 2
        ,BackupMemory           =   4  // size: 2
        ,RealTimeClock          =   6  // size: 2
        ,Keyborad               =   8  // size: 2
        ,Battery                =  10  // size: 2
        ,Sound                  =  12  // size: 2
        ,BarCode                =  14  // size: 2
        ,Led                    =  16  // size: 2
        ,Ethernet               =  18  // size: 2
        ,TransducerTorque       =  20  // size: 2
        ,TransducerAngle        =  22  // size: 2
        ,Tag                    =  24  // size: 2
        ,WLAN                   =  26  // size: 2
        ,Zigbee                 =  28  // size: 2
        ,Bluetooth              =  30  // size: 2   //size: 32
    }

    /// <summary>
    /// Values are sequential field indexes, not byte offsets; the size comments give each field's
    /// byte length, summing to 63 (1 + 4 + 2 + 2 + 2 + 32 + 20).
    /// </summary>
    public enum DaignosticFieldsIxd
    {
         /// <summary>
         /// Results is the 32-byte block laid out by DaignosticResultsIxd.
         /// </summary>
         Executed               =   0  // size:  1
        ,FirmwareVersion        =   1  // size:  4
        ,TotalNumber            =   2  // size:  2
        ,Index                  =   3  // size:  2
        ,Status                 =   4  // size:  2
        ,Results                =   5  // size: 32
        ,Date                   =   6  // size: 20  //size: 63
    }
}
