/*
 * Defines numbered codes for device families, test types and transducer models, where most values
 * come from member order rather than explicit numbers.
 */
namespace STanalyser
{
   public enum DeviceFamilyType
    {
        Delta,
        DeltaWrench,
        Cart,
        Cart2,
        QShield,
        Kappa,
        /// <summary>
        /// Wrench is an alias with DeltaWrench's value 1, so both names parse to the same value and
        /// that value cannot show which name was used.
        /// </summary>
        Wrench = DeltaWrench
    }

   public enum TestTypes
    {
        CmCmk,
        SPC
    }

   public enum TransducerModels
    {
        /// <summary>
        /// Members from DRT4 through ART5_SQ500 are numbered by position from 0 to 80, so inserting
        /// or reordering a line here changes the value of every member after it.
        /// </summary>
        DRT4 = 0,
        DRT5,
        DWT,
        DST,
        DWT_D,
        DWTA_D,
        ST_4001,
        ST_4005,
        ST_4010,
        ST_4050,
        ST_4100,
        CMD_4001,
        CMD_4005,
        CMD_4010,
        CMD_4050,
        CMD_4100,
        CMD_5001,
        CMD_5005,
        CMD_5010,
        CMD_5050,
        CMD_5100,
        GSE_2500_032530_G0032,
        GSE_2500_032530_G0200,
        GSE_2500_032525_G0500,
        GSE_2500_032525_G0101,
        GSE_2500_032530_G0101,
        GSE_2500_032525_G1015,
        GSE_2500_032530_G1015,
        GSE_2500_032537_G0201,
        GSE_2500_032540_G0500,
        GSE_2500_032550_G0101,
        GSE_2500_032550_G1201,
        GSE_2500_032575_G0301,
        GSE_2500_032575_G1501,
        GSE_2500_032575_G0601,
        GSE_2500_032501_G0102,
        GSE_2500_032501_G0302,
        GSE_8500_038530_G0032,
        GSE_8500_038530_G0200,
        GSE_8500_038525_G0500,
        GSE_8500_038525_G0101,
        GSE_8500_038530_G0101,
        GSE_8500_038525_G1015,
        GSE_8500_038530_G1015,
        GSE_8500_038537_G0201,
        GSE_8500_038540_G0500,
        GSE_8500_038550_G0101,
        GSE_8500_038550_G1201,
        GSE_8500_038575_G0301,
        GSE_8500_038575_G1501,
        GSE_8500_038575_G0601,
        GSE_8500_038510_G0102,
        GSE_8500_038510_G0302,
        GSE_8500_038531_G0032,
        GSE_8500_038531_G0200,
        GSE_8500_038526_G0500,
        GSE_8500_038526_G0101,
        GSE_8500_038531_G0101,
        GSE_8500_038526_G1015,
        GSE_8500_038531_G1015,
        GSE_8500_038538_G0201,
        GSE_8500_038541_G0500,
        GSE_8500_038552_G0101,
        GSE_8500_038552_G1201,
        GSE_8500_038576_G0301,
        GSE_8500_038576_G1501,
        GSE_8500_038576_G0601,
        GSE_8500_038513_G0102,
        GSE_8500_038513_G0302,
        ART4_H5,
        ART4_H20,
        ART4_SQ25,
        ART4_SQ75,
        ART4_SQ180,
        ART5_H5,
        ART5_H20,
        ART5_SQ25,
        ART5_SQ75,
        ART5_SQ180,
        /// <summary>
        /// ART4_SQ500 is 79 and ART5_SQ500 is 80 because values follow line order, not the ART4 and
        /// ART5 grouping.
        /// </summary>
        ART4_SQ500,
        ART5_SQ500,
        /// <summary>
        /// PST restarts numbering at 200, so DLT is 201 and FCT150 is 211; no member has a value
        /// from 81 to 199.
        /// </summary>
        PST = 200,
        DLT,
        DLT25,
        DLT60,
        DSTXS,
        DLT30,
        DLT60V2,
        FCT30,
        FCT60,
        FCT100,
        QAUDIT,
        FCT150,
        /// <summary>
        /// CUSTOM is fixed at 254 and does not follow the 200 block.
        /// </summary>
        CUSTOM = 254
    }
}
