using System;
using System.Drawing;
using System.Windows.Forms;

namespace BaseObjectsUIBLM
{
    public class NorvoRioBlmBarCodeFlag100 : UserControl
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox oGroupBoxBarCodeFlag;
        private System.Windows.Forms.Label oLabel_25;
        private System.Windows.Forms.Label oLabel_24;
        private System.Windows.Forms.Label oLabel_23;
        private System.Windows.Forms.Label oLabel_22;
        private System.Windows.Forms.Label oLabel_21;
        private System.Windows.Forms.Label oLabel_20;
        private System.Windows.Forms.Label oLabel_19;
        private System.Windows.Forms.Label oLabel_18;
        private System.Windows.Forms.Label oLabel_17;
        private System.Windows.Forms.Label oLabel_16;
        private System.Windows.Forms.Label oLabel_15;
        private System.Windows.Forms.Label oLabel_14;
        private System.Windows.Forms.Label oLabel_13;
        private System.Windows.Forms.Label oLabel_12;
        private System.Windows.Forms.Label oLabel_11;
        private System.Windows.Forms.Label oLabel_10;
        private System.Windows.Forms.Label oLabel_9;
        private System.Windows.Forms.Label oLabel_8;
        private System.Windows.Forms.Label oLabel_7;
        private System.Windows.Forms.Label oLabel_6;
        private System.Windows.Forms.Label oLabel_5;
        private System.Windows.Forms.Label oLabel_4;
        private System.Windows.Forms.Label oLabel_3;
        private System.Windows.Forms.Label oLabel_2;
        private System.Windows.Forms.Label oLabel_1;
        private System.Windows.Forms.Label oLabel_100;
        private System.Windows.Forms.Label oLabel_99;
        private System.Windows.Forms.Label oLabel_98;
        private System.Windows.Forms.Label oLabel_97;
        private System.Windows.Forms.Label oLabel_96;
        private System.Windows.Forms.Label oLabel_95;
        private System.Windows.Forms.Label oLabel_94;
        private System.Windows.Forms.Label oLabel_93;
        private System.Windows.Forms.Label oLabel_92;
        private System.Windows.Forms.Label oLabel_91;
        private System.Windows.Forms.Label oLabel_90;
        private System.Windows.Forms.Label oLabel_89;
        private System.Windows.Forms.Label oLabel_88;
        private System.Windows.Forms.Label oLabel_87;
        private System.Windows.Forms.Label oLabel_86;
        private System.Windows.Forms.Label oLabel_85;
        private System.Windows.Forms.Label oLabel_84;
        private System.Windows.Forms.Label oLabel_83;
        private System.Windows.Forms.Label oLabel_82;
        private System.Windows.Forms.Label oLabel_81;
        private System.Windows.Forms.Label oLabel_80;
        private System.Windows.Forms.Label oLabel_79;
        private System.Windows.Forms.Label oLabel_78;
        private System.Windows.Forms.Label oLabel_77;
        private System.Windows.Forms.Label oLabel_76;
        private System.Windows.Forms.Label oLabel_75;
        private System.Windows.Forms.Label oLabel_74;
        private System.Windows.Forms.Label oLabel_73;
        private System.Windows.Forms.Label oLabel_72;
        private System.Windows.Forms.Label oLabel_71;
        private System.Windows.Forms.Label oLabel_70;
        private System.Windows.Forms.Label oLabel_69;
        private System.Windows.Forms.Label oLabel_68;
        private System.Windows.Forms.Label oLabel_67;
        private System.Windows.Forms.Label oLabel_66;
        private System.Windows.Forms.Label oLabel_65;
        private System.Windows.Forms.Label oLabel_64;
        private System.Windows.Forms.Label oLabel_63;
        private System.Windows.Forms.Label oLabel_62;
        private System.Windows.Forms.Label oLabel_61;
        private System.Windows.Forms.Label oLabel_60;
        private System.Windows.Forms.Label oLabel_59;
        private System.Windows.Forms.Label oLabel_58;
        private System.Windows.Forms.Label oLabel_57;
        private System.Windows.Forms.Label oLabel_56;
        private System.Windows.Forms.Label oLabel_55;
        private System.Windows.Forms.Label oLabel_54;
        private System.Windows.Forms.Label oLabel_53;
        private System.Windows.Forms.Label oLabel_52;
        private System.Windows.Forms.Label oLabel_51;
        private System.Windows.Forms.Label oLabel_50;
        private System.Windows.Forms.Label oLabel_49;
        private System.Windows.Forms.Label oLabel_48;
        private System.Windows.Forms.Label oLabel_47;
        private System.Windows.Forms.Label oLabel_46;
        private System.Windows.Forms.Label oLabel_45;
        private System.Windows.Forms.Label oLabel_44;
        private System.Windows.Forms.Label oLabel_43;
        private System.Windows.Forms.Label oLabel_42;
        private System.Windows.Forms.Label oLabel_41;
        private System.Windows.Forms.Label oLabel_40;
        private System.Windows.Forms.Label oLabel_39;
        private System.Windows.Forms.Label oLabel_38;
        private System.Windows.Forms.Label oLabel_37;
        private System.Windows.Forms.Label oLabel_36;
        private System.Windows.Forms.Label oLabel_35;
        private System.Windows.Forms.Label oLabel_34;
        private System.Windows.Forms.Label oLabel_33;
        private System.Windows.Forms.Label oLabel_32;
        private System.Windows.Forms.Label oLabel_31;
        private System.Windows.Forms.Label oLabel_30;
        private System.Windows.Forms.Label oLabel_29;
        private System.Windows.Forms.Label oLabel_28;
        private System.Windows.Forms.Label oLabel_27;
        private System.Windows.Forms.Label oLabel_26;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetFlags(uint[] parFlag)
        {
            if ((parFlag[0] & 1) == 1)
                oLabel_Click(oLabel_1, new System.EventArgs());

            if ((parFlag[0] & 2) == 2)
                oLabel_Click(oLabel_2, new System.EventArgs());

            if ((parFlag[0] & 4) == 4)
                oLabel_Click(oLabel_3, new System.EventArgs());

            if ((parFlag[0] & 8) == 8)
                oLabel_Click(oLabel_4, new System.EventArgs());

            if ((parFlag[0] & 0x10) == 0x10)
                oLabel_Click(oLabel_5, new System.EventArgs());

            if ((parFlag[0] & 0x20) == 0x20)
                oLabel_Click(oLabel_6, new System.EventArgs());

            if ((parFlag[0] & 0x40) == 0x40)
                oLabel_Click(oLabel_7, new System.EventArgs());

            if ((parFlag[0] & 0x80) == 0x80)
                oLabel_Click(oLabel_8, new System.EventArgs());

            if ((parFlag[0] & 0x100) == 0x100)
                oLabel_Click(oLabel_9, new System.EventArgs());

            if ((parFlag[0] & 0x200) == 0x200)
                oLabel_Click(oLabel_10, new System.EventArgs());

            if ((parFlag[0] & 0x400) == 0x400)
                oLabel_Click(oLabel_11, new System.EventArgs());

            if ((parFlag[0] & 0x800) == 0x800)
                oLabel_Click(oLabel_12, new System.EventArgs());

            if ((parFlag[0] & 0x1000) == 0x1000)
                oLabel_Click(oLabel_13, new System.EventArgs());

            if ((parFlag[0] & 0x2000) == 0x2000)
                oLabel_Click(oLabel_14, new System.EventArgs());

            if ((parFlag[0] & 0x4000) == 0x4000)
                oLabel_Click(oLabel_15, new System.EventArgs());

            if ((parFlag[0] & 0x8000) == 0x8000)
                oLabel_Click(oLabel_16, new System.EventArgs());

            if ((parFlag[0] & 0x10000) == 0x10000)
                oLabel_Click(oLabel_17, new System.EventArgs());

            if ((parFlag[0] & 0x20000) == 0x20000)
                oLabel_Click(oLabel_18, new System.EventArgs());

            if ((parFlag[0] & 0x40000) == 0x40000)
                oLabel_Click(oLabel_19, new System.EventArgs());

            if ((parFlag[0] & 0x80000) == 0x80000)
                oLabel_Click(oLabel_20, new System.EventArgs());

            if ((parFlag[0] & 0x100000) == 0x100000)
                oLabel_Click(oLabel_21, new System.EventArgs());

            if ((parFlag[0] & 0x200000) == 0x200000)
                oLabel_Click(oLabel_22, new System.EventArgs());

            if ((parFlag[0] & 0x400000) == 0x400000)
                oLabel_Click(oLabel_23, new System.EventArgs());

            if ((parFlag[0] & 0x800000) == 0x800000)
                oLabel_Click(oLabel_24, new System.EventArgs());

            if ((parFlag[0] & 0x1000000) == 0x1000000)
                oLabel_Click(oLabel_25, new System.EventArgs());

            if ((parFlag[0] & 0x2000000) == 0x2000000)
                oLabel_Click(oLabel_26, new System.EventArgs());

            if ((parFlag[0] & 0x4000000) == 0x4000000)
                oLabel_Click(oLabel_27, new System.EventArgs());

            if ((parFlag[0] & 0x8000000) == 0x8000000)
                oLabel_Click(oLabel_28, new System.EventArgs());

            if ((parFlag[0] & 0x10000000) == 0x10000000)
                oLabel_Click(oLabel_29, new System.EventArgs());

            if ((parFlag[0] & 0x20000000) == 0x20000000)
                oLabel_Click(oLabel_30, new System.EventArgs());

            if ((parFlag[0] & 0x40000000) == 0x40000000)
                oLabel_Click(oLabel_31, new System.EventArgs());

            if ((long)(parFlag[0] & 0xFFFFFFFF80000000) == 
                Math.Abs(Convert.ToInt64(Int32.MinValue)))
                oLabel_Click(oLabel_32, new System.EventArgs());

            if ((parFlag[1] & 1) == 1)
                oLabel_Click(oLabel_33, new System.EventArgs());

            if ((parFlag[1] & 2) == 2)
                oLabel_Click(oLabel_34, new System.EventArgs());

            if ((parFlag[1] & 4) == 4)
                oLabel_Click(oLabel_35, new System.EventArgs());

            if ((parFlag[1] & 8) == 8)
                oLabel_Click(oLabel_36, new System.EventArgs());

            if ((parFlag[1] & 0x10) == 0x10)
                oLabel_Click(oLabel_37, new System.EventArgs());

            if ((parFlag[1] & 0x20) == 0x20)
                oLabel_Click(oLabel_38, new System.EventArgs());

            if ((parFlag[1] & 0x40) == 0x40)
                oLabel_Click(oLabel_39, new System.EventArgs());

            if ((parFlag[1] & 0x80) == 0x80)
                oLabel_Click(oLabel_40, new System.EventArgs());

            if ((parFlag[1] & 0x100) == 0x100)
                oLabel_Click(oLabel_41, new System.EventArgs());

            if ((parFlag[1] & 0x200) == 0x200)
                oLabel_Click(oLabel_42, new System.EventArgs());

            if ((parFlag[1] & 0x400) == 0x400)
                oLabel_Click(oLabel_43, new System.EventArgs());

            if ((parFlag[1] & 0x800) == 0x800)
                oLabel_Click(oLabel_44, new System.EventArgs());

            if ((parFlag[1] & 0x1000) == 0x1000)
                oLabel_Click(oLabel_45, new System.EventArgs());

            if ((parFlag[1] & 0x2000) == 0x2000)
                oLabel_Click(oLabel_46, new System.EventArgs());

            if ((parFlag[1] & 0x4000) == 0x4000)
                oLabel_Click(oLabel_47, new System.EventArgs());

            if ((parFlag[1] & 0x8000) == 0x8000)
                oLabel_Click(oLabel_48, new System.EventArgs());

            if ((parFlag[1] & 0x10000) == 0x10000)
                oLabel_Click(oLabel_49, new System.EventArgs());

            if ((parFlag[1] & 0x20000) == 0x20000)
                oLabel_Click(oLabel_50, new System.EventArgs());

            if ((parFlag[1] & 0x40000) == 0x40000)
                oLabel_Click(oLabel_51, new System.EventArgs());

            if ((parFlag[1] & 0x80000) == 0x80000)
                oLabel_Click(oLabel_52, new System.EventArgs());

            if ((parFlag[1] & 0x100000) == 0x100000)
                oLabel_Click(oLabel_53, new System.EventArgs());

            if ((parFlag[1] & 0x200000) == 0x200000)
                oLabel_Click(oLabel_54, new System.EventArgs());

            if ((parFlag[1] & 0x400000) == 0x400000)
                oLabel_Click(oLabel_55, new System.EventArgs());

            if ((parFlag[1] & 0x800000) == 0x800000)
                oLabel_Click(oLabel_56, new System.EventArgs());

            if ((parFlag[1] & 0x1000000) == 0x1000000)
                oLabel_Click(oLabel_57, new System.EventArgs());

            if ((parFlag[1] & 0x2000000) == 0x2000000)
                oLabel_Click(oLabel_58, new System.EventArgs());

            if ((parFlag[1] & 0x4000000) == 0x4000000)
                oLabel_Click(oLabel_59, new System.EventArgs());

            if ((parFlag[1] & 0x8000000) == 0x8000000)
                oLabel_Click(oLabel_60, new System.EventArgs());

            if ((parFlag[1] & 0x10000000) == 0x10000000)
                oLabel_Click(oLabel_61, new System.EventArgs());

            if ((parFlag[1] & 0x20000000) == 0x20000000)
                oLabel_Click(oLabel_62, new System.EventArgs());

            if ((parFlag[1] & 0x40000000) == 0x40000000)
                oLabel_Click(oLabel_63, new System.EventArgs());

            if ((long)(parFlag[1] & 0xFFFFFFFF80000000) == 
                Math.Abs(Convert.ToInt64(Int32.MinValue)))
                oLabel_Click(oLabel_64, new System.EventArgs());

            if ((parFlag[2] & 1) == 1)
                oLabel_Click(oLabel_65, new System.EventArgs());

            if ((parFlag[2] & 2) == 2)
                oLabel_Click(oLabel_66, new System.EventArgs());

            if ((parFlag[2] & 4) == 4)
                oLabel_Click(oLabel_67, new System.EventArgs());

            if ((parFlag[2] & 8) == 8)
                oLabel_Click(oLabel_68, new System.EventArgs());

            if ((parFlag[2] & 0x10) == 0x10)
                oLabel_Click(oLabel_69, new System.EventArgs());

            if ((parFlag[2] & 0x20) == 0x20)
                oLabel_Click(oLabel_70, new System.EventArgs());

            if ((parFlag[2] & 0x40) == 0x40)
                oLabel_Click(oLabel_71, new System.EventArgs());

            if ((parFlag[2] & 0x80) == 0x80)
                oLabel_Click(oLabel_72, new System.EventArgs());

            if ((parFlag[2] & 0x100) == 0x100)
                oLabel_Click(oLabel_73, new System.EventArgs());

            if ((parFlag[2] & 0x200) == 0x200)
                oLabel_Click(oLabel_74, new System.EventArgs());

            if ((parFlag[2] & 0x400) == 0x400)
                oLabel_Click(oLabel_75, new System.EventArgs());

            if ((parFlag[2] & 0x800) == 0x800)
                oLabel_Click(oLabel_76, new System.EventArgs());

            if ((parFlag[2] & 0x1000) == 0x1000)
                oLabel_Click(oLabel_77, new System.EventArgs());

            if ((parFlag[2] & 0x2000) == 0x2000)
                oLabel_Click(oLabel_78, new System.EventArgs());

            if ((parFlag[2] & 0x4000) == 0x4000)
                oLabel_Click(oLabel_79, new System.EventArgs());

            if ((parFlag[2] & 0x8000) == 0x8000)
                oLabel_Click(oLabel_80, new System.EventArgs());

            if ((parFlag[2] & 0x10000) == 0x10000)
                oLabel_Click(oLabel_81, new System.EventArgs());

            if ((parFlag[2] & 0x20000) == 0x20000)
                oLabel_Click(oLabel_82, new System.EventArgs());

            if ((parFlag[2] & 0x40000) == 0x40000)
                oLabel_Click(oLabel_83, new System.EventArgs());

            if ((parFlag[2] & 0x80000) == 0x80000)
                oLabel_Click(oLabel_84, new System.EventArgs());

            if ((parFlag[2] & 0x100000) == 0x100000)
                oLabel_Click(oLabel_85, new System.EventArgs());

            if ((parFlag[2] & 0x200000) == 0x200000)
                oLabel_Click(oLabel_86, new System.EventArgs());

            if ((parFlag[2] & 0x400000) == 0x400000)
                oLabel_Click(oLabel_87, new System.EventArgs());

            if ((parFlag[2] & 0x800000) == 0x800000)
                oLabel_Click(oLabel_88, new System.EventArgs());

            if ((parFlag[2] & 0x1000000) == 0x1000000)
                oLabel_Click(oLabel_89, new System.EventArgs());

            if ((parFlag[2] & 0x2000000) == 0x2000000)
                oLabel_Click(oLabel_90, new System.EventArgs());

            if ((parFlag[2] & 0x4000000) == 0x4000000)
                oLabel_Click(oLabel_91, new System.EventArgs());

            if ((parFlag[2] & 0x8000000) == 0x8000000)
                oLabel_Click(oLabel_92, new System.EventArgs());

            if ((parFlag[2] & 0x10000000) == 0x10000000)
                oLabel_Click(oLabel_93, new System.EventArgs());

            if ((parFlag[2] & 0x20000000) == 0x20000000)
                oLabel_Click(oLabel_94, new System.EventArgs());

            if ((parFlag[2] & 0x40000000) == 0x40000000)
                oLabel_Click(oLabel_95, new System.EventArgs());

            if ((long)(parFlag[2] & 0xFFFFFFFF80000000) == 
                Math.Abs(Convert.ToInt64(Int32.MinValue)))
                oLabel_Click(oLabel_96, new System.EventArgs());

            if ((parFlag[3] & 1) == 1)
                oLabel_Click(oLabel_97, new System.EventArgs());

            if ((parFlag[3] & 2) == 2)
                oLabel_Click(oLabel_98, new System.EventArgs());

            if ((parFlag[3] & 4) == 4)
                oLabel_Click(oLabel_99, new System.EventArgs());

            if ((parFlag[3] & 8) == 8)
                oLabel_Click(oLabel_100, new System.EventArgs());
        }
        private void InitializeFlags()
        {
            oLabel_1.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_2.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_3.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_4.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_5.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_6.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_7.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_8.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_9.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_10.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_11.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_12.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_13.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_14.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_15.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_16.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_17.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_18.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_19.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_20.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_21.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_22.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_23.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_24.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_25.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_26.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_27.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_28.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_29.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_30.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_31.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_32.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_33.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_34.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_35.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_36.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_37.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_38.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_39.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_40.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_41.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_42.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_43.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_44.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_45.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_46.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_47.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_48.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_49.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_50.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_51.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_52.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_53.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_54.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_55.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_56.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_57.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_58.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_59.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_60.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_61.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_62.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_63.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_64.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_65.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_66.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_67.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_68.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_69.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_70.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_71.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_72.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_73.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_74.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_75.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_76.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_77.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_78.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_79.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_80.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_81.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_82.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_83.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_84.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_85.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_86.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_87.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_88.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_89.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_90.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_91.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_92.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_93.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_94.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_95.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_96.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_97.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_98.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_99.Cursor = System.Windows.Forms.Cursors.Hand;
            oLabel_100.Cursor = System.Windows.Forms.Cursors.Hand;

            oLabel_1.Tag = false;
            oLabel_2.Tag = false;
            oLabel_3.Tag = false;
            oLabel_4.Tag = false;
            oLabel_5.Tag = false;
            oLabel_6.Tag = false;
            oLabel_7.Tag = false;
            oLabel_8.Tag = false;
            oLabel_9.Tag = false;
            oLabel_10.Tag = false;
            oLabel_11.Tag = false;
            oLabel_12.Tag = false;
            oLabel_13.Tag = false;
            oLabel_14.Tag = false;
            oLabel_15.Tag = false;
            oLabel_16.Tag = false;
            oLabel_17.Tag = false;
            oLabel_18.Tag = false;
            oLabel_19.Tag = false;
            oLabel_20.Tag = false;
            oLabel_21.Tag = false;
            oLabel_22.Tag = false;
            oLabel_23.Tag = false;
            oLabel_24.Tag = false;
            oLabel_25.Tag = false;
            oLabel_26.Tag = false;
            oLabel_27.Tag = false;
            oLabel_28.Tag = false;
            oLabel_29.Tag = false;
            oLabel_30.Tag = false;
            oLabel_31.Tag = false;
            oLabel_32.Tag = false;
            oLabel_33.Tag = false;
            oLabel_34.Tag = false;
            oLabel_35.Tag = false;
            oLabel_36.Tag = false;
            oLabel_37.Tag = false;
            oLabel_38.Tag = false;
            oLabel_39.Tag = false;
            oLabel_40.Tag = false;
            oLabel_41.Tag = false;
            oLabel_42.Tag = false;
            oLabel_43.Tag = false;
            oLabel_44.Tag = false;
            oLabel_45.Tag = false;
            oLabel_46.Tag = false;
            oLabel_47.Tag = false;
            oLabel_48.Tag = false;
            oLabel_49.Tag = false;
            oLabel_50.Tag = false;
            oLabel_51.Tag = false;
            oLabel_52.Tag = false;
            oLabel_53.Tag = false;
            oLabel_54.Tag = false;
            oLabel_55.Tag = false;
            oLabel_56.Tag = false;
            oLabel_57.Tag = false;
            oLabel_58.Tag = false;
            oLabel_59.Tag = false;
            oLabel_60.Tag = false;
            oLabel_61.Tag = false;
            oLabel_62.Tag = false;
            oLabel_63.Tag = false;
            oLabel_64.Tag = false;
            oLabel_65.Tag = false;
            oLabel_66.Tag = false;
            oLabel_67.Tag = false;
            oLabel_68.Tag = false;
            oLabel_69.Tag = false;
            oLabel_70.Tag = false;
            oLabel_71.Tag = false;
            oLabel_72.Tag = false;
            oLabel_73.Tag = false;
            oLabel_74.Tag = false;
            oLabel_75.Tag = false;
            oLabel_76.Tag = false;
            oLabel_77.Tag = false;
            oLabel_78.Tag = false;
            oLabel_79.Tag = false;
            oLabel_80.Tag = false;
            oLabel_81.Tag = false;
            oLabel_82.Tag = false;
            oLabel_83.Tag = false;
            oLabel_84.Tag = false;
            oLabel_85.Tag = false;
            oLabel_86.Tag = false;
            oLabel_87.Tag = false;
            oLabel_88.Tag = false;
            oLabel_89.Tag = false;
            oLabel_90.Tag = false;
            oLabel_91.Tag = false;
            oLabel_92.Tag = false;
            oLabel_93.Tag = false;
            oLabel_94.Tag = false;
            oLabel_95.Tag = false;
            oLabel_96.Tag = false;
            oLabel_97.Tag = false;
            oLabel_98.Tag = false;
            oLabel_99.Tag = false;
            oLabel_100.Tag = false;

            _values = new uint[4];
            _values[0] = _values[1] = _values[2] = _values[3] = 0;
        }
        public void ResetFlags(bool parValue)
        {
            byte currentSelectedCount = 0;

            Label lblFlag = oLabel_1;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_2;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_3;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_4;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_5;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_6;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_7;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_8;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_9;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_10;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_11;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_12;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_13;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_14;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_15;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_16;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_17;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_18;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_19;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_20;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_21;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_22;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_23;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_24;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_25;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_26;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_27;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_28;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_29;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_30;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_31;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_32;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_33;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_34;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_35;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_36;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_37;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_38;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_39;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_40;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_41;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_42;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_43;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_44;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_45;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_46;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_47;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_48;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_49;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_50;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_51;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_52;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_53;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_54;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_55;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_56;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_57;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_58;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_59;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_60;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_61;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_62;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_63;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_64;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_65;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_66;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_67;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_68;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_69;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_70;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_71;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_72;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_73;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_74;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_75;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_76;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_77;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_78;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_79;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_80;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_81;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_82;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_83;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_84;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_85;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_86;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_87;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_88;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_89;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_90;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_91;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_92;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_93;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_94;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_95;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_96;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_97;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_98;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_99;
            SetLabelStatus(ref lblFlag, parValue);
            if (parValue)
            {
                currentSelectedCount++;
                if (currentSelectedCount == _maxSelectionsAllowed)
                    parValue = false;
            }

            lblFlag = oLabel_100;
            SetLabelStatus(ref lblFlag, parValue);

            _values = GetFlags();
        }

        private void SetLabelStatus(ref Label parLbl, bool parSelected)
        {
            if (parSelected == false)
            {
                parLbl.ForeColor = System.Drawing.SystemColors.ControlText;
                parLbl.BackColor = System.Drawing.Color.Transparent;
                parLbl.BorderStyle = System.Windows.Forms.BorderStyle.None;
                parLbl.Tag = false;
            }
            else
            {
                parLbl.ForeColor = ForeColorSelectedFlag;
                parLbl.BackColor = BackColorSelectedFlag;
                parLbl.BorderStyle = BorderStyleSelectedFlag;
                parLbl.Tag = true;
            }
        }
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NorvoRioBlmBarCodeFlag100));
            this.oGroupBoxBarCodeFlag = new System.Windows.Forms.GroupBox();
            this.oLabel_100 = new System.Windows.Forms.Label();
            this.oLabel_99 = new System.Windows.Forms.Label();
            this.oLabel_98 = new System.Windows.Forms.Label();
            this.oLabel_97 = new System.Windows.Forms.Label();
            this.oLabel_96 = new System.Windows.Forms.Label();
            this.oLabel_95 = new System.Windows.Forms.Label();
            this.oLabel_94 = new System.Windows.Forms.Label();
            this.oLabel_93 = new System.Windows.Forms.Label();
            this.oLabel_92 = new System.Windows.Forms.Label();
            this.oLabel_91 = new System.Windows.Forms.Label();
            this.oLabel_90 = new System.Windows.Forms.Label();
            this.oLabel_89 = new System.Windows.Forms.Label();
            this.oLabel_88 = new System.Windows.Forms.Label();
            this.oLabel_87 = new System.Windows.Forms.Label();
            this.oLabel_86 = new System.Windows.Forms.Label();
            this.oLabel_85 = new System.Windows.Forms.Label();
            this.oLabel_84 = new System.Windows.Forms.Label();
            this.oLabel_83 = new System.Windows.Forms.Label();
            this.oLabel_82 = new System.Windows.Forms.Label();
            this.oLabel_81 = new System.Windows.Forms.Label();
            this.oLabel_80 = new System.Windows.Forms.Label();
            this.oLabel_79 = new System.Windows.Forms.Label();
            this.oLabel_78 = new System.Windows.Forms.Label();
            this.oLabel_77 = new System.Windows.Forms.Label();
            this.oLabel_76 = new System.Windows.Forms.Label();
            this.oLabel_75 = new System.Windows.Forms.Label();
            this.oLabel_74 = new System.Windows.Forms.Label();
            this.oLabel_73 = new System.Windows.Forms.Label();
            this.oLabel_72 = new System.Windows.Forms.Label();
            this.oLabel_71 = new System.Windows.Forms.Label();
            this.oLabel_70 = new System.Windows.Forms.Label();
            this.oLabel_69 = new System.Windows.Forms.Label();
            this.oLabel_68 = new System.Windows.Forms.Label();
            this.oLabel_67 = new System.Windows.Forms.Label();
            this.oLabel_66 = new System.Windows.Forms.Label();
            this.oLabel_65 = new System.Windows.Forms.Label();
            this.oLabel_64 = new System.Windows.Forms.Label();
            this.oLabel_63 = new System.Windows.Forms.Label();
            this.oLabel_62 = new System.Windows.Forms.Label();
            this.oLabel_61 = new System.Windows.Forms.Label();
            this.oLabel_60 = new System.Windows.Forms.Label();
            this.oLabel_59 = new System.Windows.Forms.Label();
            this.oLabel_58 = new System.Windows.Forms.Label();
            this.oLabel_57 = new System.Windows.Forms.Label();
            this.oLabel_56 = new System.Windows.Forms.Label();
            this.oLabel_55 = new System.Windows.Forms.Label();
            this.oLabel_54 = new System.Windows.Forms.Label();
            this.oLabel_53 = new System.Windows.Forms.Label();
            this.oLabel_52 = new System.Windows.Forms.Label();
            this.oLabel_51 = new System.Windows.Forms.Label();
            this.oLabel_50 = new System.Windows.Forms.Label();
            this.oLabel_49 = new System.Windows.Forms.Label();
            this.oLabel_48 = new System.Windows.Forms.Label();
            this.oLabel_47 = new System.Windows.Forms.Label();
            this.oLabel_46 = new System.Windows.Forms.Label();
            this.oLabel_45 = new System.Windows.Forms.Label();
            this.oLabel_44 = new System.Windows.Forms.Label();
            this.oLabel_43 = new System.Windows.Forms.Label();
            this.oLabel_42 = new System.Windows.Forms.Label();
            this.oLabel_41 = new System.Windows.Forms.Label();
            this.oLabel_40 = new System.Windows.Forms.Label();
            this.oLabel_39 = new System.Windows.Forms.Label();
            this.oLabel_38 = new System.Windows.Forms.Label();
            this.oLabel_37 = new System.Windows.Forms.Label();
            this.oLabel_36 = new System.Windows.Forms.Label();
            this.oLabel_35 = new System.Windows.Forms.Label();
            this.oLabel_34 = new System.Windows.Forms.Label();
            this.oLabel_33 = new System.Windows.Forms.Label();
            this.oLabel_32 = new System.Windows.Forms.Label();
            this.oLabel_31 = new System.Windows.Forms.Label();
            this.oLabel_30 = new System.Windows.Forms.Label();
            this.oLabel_29 = new System.Windows.Forms.Label();
            this.oLabel_28 = new System.Windows.Forms.Label();
            this.oLabel_27 = new System.Windows.Forms.Label();
            this.oLabel_26 = new System.Windows.Forms.Label();
            this.oLabel_25 = new System.Windows.Forms.Label();
            this.oLabel_24 = new System.Windows.Forms.Label();
            this.oLabel_23 = new System.Windows.Forms.Label();
            this.oLabel_22 = new System.Windows.Forms.Label();
            this.oLabel_21 = new System.Windows.Forms.Label();
            this.oLabel_20 = new System.Windows.Forms.Label();
            this.oLabel_19 = new System.Windows.Forms.Label();
            this.oLabel_18 = new System.Windows.Forms.Label();
            this.oLabel_17 = new System.Windows.Forms.Label();
            this.oLabel_16 = new System.Windows.Forms.Label();
            this.oLabel_15 = new System.Windows.Forms.Label();
            this.oLabel_14 = new System.Windows.Forms.Label();
            this.oLabel_13 = new System.Windows.Forms.Label();
            this.oLabel_12 = new System.Windows.Forms.Label();
            this.oLabel_11 = new System.Windows.Forms.Label();
            this.oLabel_10 = new System.Windows.Forms.Label();
            this.oLabel_9 = new System.Windows.Forms.Label();
            this.oLabel_8 = new System.Windows.Forms.Label();
            this.oLabel_7 = new System.Windows.Forms.Label();
            this.oLabel_6 = new System.Windows.Forms.Label();
            this.oLabel_5 = new System.Windows.Forms.Label();
            this.oLabel_4 = new System.Windows.Forms.Label();
            this.oLabel_3 = new System.Windows.Forms.Label();
            this.oLabel_2 = new System.Windows.Forms.Label();
            this.oLabel_1 = new System.Windows.Forms.Label();
            this.oGroupBoxBarCodeFlag.SuspendLayout();
            this.SuspendLayout();
            // 
            // oGroupBoxBarCodeFlag
            // 
            this.oGroupBoxBarCodeFlag.BackColor = System.Drawing.Color.Transparent;
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_100);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_99);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_98);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_97);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_96);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_95);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_94);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_93);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_92);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_91);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_90);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_89);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_88);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_87);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_86);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_85);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_84);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_83);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_82);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_81);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_80);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_79);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_78);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_77);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_76);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_75);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_74);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_73);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_72);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_71);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_70);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_69);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_68);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_67);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_66);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_65);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_64);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_63);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_62);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_61);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_60);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_59);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_58);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_57);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_56);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_55);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_54);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_53);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_52);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_51);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_50);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_49);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_48);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_47);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_46);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_45);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_44);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_43);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_42);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_41);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_40);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_39);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_38);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_37);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_36);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_35);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_34);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_33);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_32);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_31);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_30);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_29);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_28);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_27);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_26);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_25);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_24);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_23);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_22);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_21);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_20);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_19);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_18);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_17);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_16);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_15);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_14);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_13);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_12);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_11);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_10);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_9);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_8);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_7);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_6);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_5);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_4);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_3);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_2);
            this.oGroupBoxBarCodeFlag.Controls.Add(this.oLabel_1);
            this.oGroupBoxBarCodeFlag.ForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.oGroupBoxBarCodeFlag, "oGroupBoxBarCodeFlag");
            this.oGroupBoxBarCodeFlag.Name = "oGroupBoxBarCodeFlag";
            this.oGroupBoxBarCodeFlag.TabStop = false;
            // 
            // oLabel_100
            // 
            this.oLabel_100.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_100, "oLabel_100");
            this.oLabel_100.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_100.Name = "oLabel_100";
            this.oLabel_100.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_99
            // 
            this.oLabel_99.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_99, "oLabel_99");
            this.oLabel_99.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_99.Name = "oLabel_99";
            this.oLabel_99.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_98
            // 
            this.oLabel_98.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_98, "oLabel_98");
            this.oLabel_98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_98.Name = "oLabel_98";
            this.oLabel_98.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_97
            // 
            this.oLabel_97.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_97, "oLabel_97");
            this.oLabel_97.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_97.Name = "oLabel_97";
            this.oLabel_97.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_96
            // 
            this.oLabel_96.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_96, "oLabel_96");
            this.oLabel_96.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_96.Name = "oLabel_96";
            this.oLabel_96.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_95
            // 
            this.oLabel_95.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_95, "oLabel_95");
            this.oLabel_95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_95.Name = "oLabel_95";
            this.oLabel_95.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_94
            // 
            this.oLabel_94.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_94, "oLabel_94");
            this.oLabel_94.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_94.Name = "oLabel_94";
            this.oLabel_94.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_93
            // 
            this.oLabel_93.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_93, "oLabel_93");
            this.oLabel_93.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_93.Name = "oLabel_93";
            this.oLabel_93.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_92
            // 
            this.oLabel_92.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_92, "oLabel_92");
            this.oLabel_92.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_92.Name = "oLabel_92";
            this.oLabel_92.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_91
            // 
            this.oLabel_91.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_91, "oLabel_91");
            this.oLabel_91.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_91.Name = "oLabel_91";
            this.oLabel_91.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_90
            // 
            this.oLabel_90.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_90, "oLabel_90");
            this.oLabel_90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_90.Name = "oLabel_90";
            this.oLabel_90.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_89
            // 
            this.oLabel_89.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_89, "oLabel_89");
            this.oLabel_89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_89.Name = "oLabel_89";
            this.oLabel_89.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_88
            // 
            this.oLabel_88.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_88, "oLabel_88");
            this.oLabel_88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_88.Name = "oLabel_88";
            this.oLabel_88.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_87
            // 
            this.oLabel_87.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_87, "oLabel_87");
            this.oLabel_87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_87.Name = "oLabel_87";
            this.oLabel_87.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_86
            // 
            this.oLabel_86.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_86, "oLabel_86");
            this.oLabel_86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_86.Name = "oLabel_86";
            this.oLabel_86.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_85
            // 
            this.oLabel_85.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_85, "oLabel_85");
            this.oLabel_85.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_85.Name = "oLabel_85";
            this.oLabel_85.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_84
            // 
            this.oLabel_84.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_84, "oLabel_84");
            this.oLabel_84.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_84.Name = "oLabel_84";
            this.oLabel_84.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_83
            // 
            this.oLabel_83.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_83, "oLabel_83");
            this.oLabel_83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_83.Name = "oLabel_83";
            this.oLabel_83.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_82
            // 
            this.oLabel_82.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_82, "oLabel_82");
            this.oLabel_82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_82.Name = "oLabel_82";
            this.oLabel_82.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_81
            // 
            this.oLabel_81.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_81, "oLabel_81");
            this.oLabel_81.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_81.Name = "oLabel_81";
            this.oLabel_81.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_80
            // 
            this.oLabel_80.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_80, "oLabel_80");
            this.oLabel_80.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_80.Name = "oLabel_80";
            this.oLabel_80.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_79
            // 
            this.oLabel_79.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_79, "oLabel_79");
            this.oLabel_79.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_79.Name = "oLabel_79";
            this.oLabel_79.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_78
            // 
            this.oLabel_78.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_78, "oLabel_78");
            this.oLabel_78.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_78.Name = "oLabel_78";
            this.oLabel_78.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_77
            // 
            this.oLabel_77.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_77, "oLabel_77");
            this.oLabel_77.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_77.Name = "oLabel_77";
            this.oLabel_77.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_76
            // 
            this.oLabel_76.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_76, "oLabel_76");
            this.oLabel_76.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_76.Name = "oLabel_76";
            this.oLabel_76.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_75
            // 
            this.oLabel_75.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_75, "oLabel_75");
            this.oLabel_75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_75.Name = "oLabel_75";
            this.oLabel_75.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_74
            // 
            this.oLabel_74.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_74, "oLabel_74");
            this.oLabel_74.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_74.Name = "oLabel_74";
            this.oLabel_74.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_73
            // 
            this.oLabel_73.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_73, "oLabel_73");
            this.oLabel_73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_73.Name = "oLabel_73";
            this.oLabel_73.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_72
            // 
            this.oLabel_72.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_72, "oLabel_72");
            this.oLabel_72.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_72.Name = "oLabel_72";
            this.oLabel_72.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_71
            // 
            this.oLabel_71.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_71, "oLabel_71");
            this.oLabel_71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_71.Name = "oLabel_71";
            this.oLabel_71.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_70
            // 
            this.oLabel_70.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_70, "oLabel_70");
            this.oLabel_70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_70.Name = "oLabel_70";
            this.oLabel_70.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_69
            // 
            this.oLabel_69.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_69, "oLabel_69");
            this.oLabel_69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_69.Name = "oLabel_69";
            this.oLabel_69.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_68
            // 
            this.oLabel_68.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_68, "oLabel_68");
            this.oLabel_68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_68.Name = "oLabel_68";
            this.oLabel_68.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_67
            // 
            this.oLabel_67.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_67, "oLabel_67");
            this.oLabel_67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_67.Name = "oLabel_67";
            this.oLabel_67.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_66
            // 
            this.oLabel_66.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_66, "oLabel_66");
            this.oLabel_66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_66.Name = "oLabel_66";
            this.oLabel_66.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_65
            // 
            this.oLabel_65.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_65, "oLabel_65");
            this.oLabel_65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_65.Name = "oLabel_65";
            this.oLabel_65.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_64
            // 
            this.oLabel_64.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_64, "oLabel_64");
            this.oLabel_64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_64.Name = "oLabel_64";
            this.oLabel_64.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_63
            // 
            this.oLabel_63.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_63, "oLabel_63");
            this.oLabel_63.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_63.Name = "oLabel_63";
            this.oLabel_63.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_62
            // 
            this.oLabel_62.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_62, "oLabel_62");
            this.oLabel_62.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_62.Name = "oLabel_62";
            this.oLabel_62.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_61
            // 
            this.oLabel_61.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_61, "oLabel_61");
            this.oLabel_61.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_61.Name = "oLabel_61";
            this.oLabel_61.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_60
            // 
            this.oLabel_60.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_60, "oLabel_60");
            this.oLabel_60.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_60.Name = "oLabel_60";
            this.oLabel_60.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_59
            // 
            this.oLabel_59.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_59, "oLabel_59");
            this.oLabel_59.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_59.Name = "oLabel_59";
            this.oLabel_59.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_58
            // 
            this.oLabel_58.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_58, "oLabel_58");
            this.oLabel_58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_58.Name = "oLabel_58";
            this.oLabel_58.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_57
            // 
            this.oLabel_57.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_57, "oLabel_57");
            this.oLabel_57.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_57.Name = "oLabel_57";
            this.oLabel_57.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_56
            // 
            this.oLabel_56.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_56, "oLabel_56");
            this.oLabel_56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_56.Name = "oLabel_56";
            this.oLabel_56.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_55
            // 
            this.oLabel_55.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_55, "oLabel_55");
            this.oLabel_55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_55.Name = "oLabel_55";
            this.oLabel_55.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_54
            // 
            this.oLabel_54.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_54, "oLabel_54");
            this.oLabel_54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_54.Name = "oLabel_54";
            this.oLabel_54.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_53
            // 
            this.oLabel_53.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_53, "oLabel_53");
            this.oLabel_53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_53.Name = "oLabel_53";
            this.oLabel_53.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_52
            // 
            this.oLabel_52.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_52, "oLabel_52");
            this.oLabel_52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_52.Name = "oLabel_52";
            this.oLabel_52.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_51
            // 
            this.oLabel_51.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_51, "oLabel_51");
            this.oLabel_51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_51.Name = "oLabel_51";
            this.oLabel_51.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_50
            // 
            this.oLabel_50.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_50, "oLabel_50");
            this.oLabel_50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_50.Name = "oLabel_50";
            this.oLabel_50.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_49
            // 
            this.oLabel_49.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_49, "oLabel_49");
            this.oLabel_49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_49.Name = "oLabel_49";
            this.oLabel_49.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_48
            // 
            this.oLabel_48.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_48, "oLabel_48");
            this.oLabel_48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_48.Name = "oLabel_48";
            this.oLabel_48.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_47
            // 
            this.oLabel_47.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_47, "oLabel_47");
            this.oLabel_47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_47.Name = "oLabel_47";
            this.oLabel_47.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_46
            // 
            this.oLabel_46.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_46, "oLabel_46");
            this.oLabel_46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_46.Name = "oLabel_46";
            this.oLabel_46.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_45
            // 
            this.oLabel_45.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_45, "oLabel_45");
            this.oLabel_45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_45.Name = "oLabel_45";
            this.oLabel_45.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_44
            // 
            this.oLabel_44.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_44, "oLabel_44");
            this.oLabel_44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_44.Name = "oLabel_44";
            this.oLabel_44.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_43
            // 
            this.oLabel_43.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_43, "oLabel_43");
            this.oLabel_43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_43.Name = "oLabel_43";
            this.oLabel_43.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_42
            // 
            this.oLabel_42.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_42, "oLabel_42");
            this.oLabel_42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_42.Name = "oLabel_42";
            this.oLabel_42.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_41
            // 
            this.oLabel_41.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_41, "oLabel_41");
            this.oLabel_41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_41.Name = "oLabel_41";
            this.oLabel_41.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_40
            // 
            this.oLabel_40.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_40, "oLabel_40");
            this.oLabel_40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_40.Name = "oLabel_40";
            this.oLabel_40.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_39
            // 
            this.oLabel_39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_39, "oLabel_39");
            this.oLabel_39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_39.Name = "oLabel_39";
            this.oLabel_39.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_38
            // 
            this.oLabel_38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_38, "oLabel_38");
            this.oLabel_38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_38.Name = "oLabel_38";
            this.oLabel_38.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_37
            // 
            this.oLabel_37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_37, "oLabel_37");
            this.oLabel_37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_37.Name = "oLabel_37";
            this.oLabel_37.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_36
            // 
            this.oLabel_36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_36, "oLabel_36");
            this.oLabel_36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_36.Name = "oLabel_36";
            this.oLabel_36.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_35
            // 
            this.oLabel_35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_35, "oLabel_35");
            this.oLabel_35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_35.Name = "oLabel_35";
            this.oLabel_35.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_34
            // 
            this.oLabel_34.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_34, "oLabel_34");
            this.oLabel_34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_34.Name = "oLabel_34";
            this.oLabel_34.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_33
            // 
            this.oLabel_33.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_33, "oLabel_33");
            this.oLabel_33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_33.Name = "oLabel_33";
            this.oLabel_33.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_32
            // 
            this.oLabel_32.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_32, "oLabel_32");
            this.oLabel_32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_32.Name = "oLabel_32";
            this.oLabel_32.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_31
            // 
            this.oLabel_31.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_31, "oLabel_31");
            this.oLabel_31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_31.Name = "oLabel_31";
            this.oLabel_31.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_30
            // 
            this.oLabel_30.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_30, "oLabel_30");
            this.oLabel_30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_30.Name = "oLabel_30";
            this.oLabel_30.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_29
            // 
            this.oLabel_29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_29, "oLabel_29");
            this.oLabel_29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_29.Name = "oLabel_29";
            this.oLabel_29.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_28
            // 
            this.oLabel_28.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_28, "oLabel_28");
            this.oLabel_28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_28.Name = "oLabel_28";
            this.oLabel_28.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_27
            // 
            this.oLabel_27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_27, "oLabel_27");
            this.oLabel_27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_27.Name = "oLabel_27";
            this.oLabel_27.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_26
            // 
            this.oLabel_26.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_26, "oLabel_26");
            this.oLabel_26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_26.Name = "oLabel_26";
            this.oLabel_26.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_25
            // 
            this.oLabel_25.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_25, "oLabel_25");
            this.oLabel_25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_25.Name = "oLabel_25";
            this.oLabel_25.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_24
            // 
            this.oLabel_24.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_24, "oLabel_24");
            this.oLabel_24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_24.Name = "oLabel_24";
            this.oLabel_24.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_23
            // 
            this.oLabel_23.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_23, "oLabel_23");
            this.oLabel_23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_23.Name = "oLabel_23";
            this.oLabel_23.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_22
            // 
            this.oLabel_22.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_22, "oLabel_22");
            this.oLabel_22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_22.Name = "oLabel_22";
            this.oLabel_22.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_21
            // 
            this.oLabel_21.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_21, "oLabel_21");
            this.oLabel_21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_21.Name = "oLabel_21";
            this.oLabel_21.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_20
            // 
            this.oLabel_20.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_20, "oLabel_20");
            this.oLabel_20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_20.Name = "oLabel_20";
            this.oLabel_20.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_19
            // 
            this.oLabel_19.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_19, "oLabel_19");
            this.oLabel_19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_19.Name = "oLabel_19";
            this.oLabel_19.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_18
            // 
            this.oLabel_18.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_18, "oLabel_18");
            this.oLabel_18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_18.Name = "oLabel_18";
            this.oLabel_18.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_17
            // 
            this.oLabel_17.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_17, "oLabel_17");
            this.oLabel_17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_17.Name = "oLabel_17";
            this.oLabel_17.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_16
            // 
            this.oLabel_16.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_16, "oLabel_16");
            this.oLabel_16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_16.Name = "oLabel_16";
            this.oLabel_16.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_15
            // 
            this.oLabel_15.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_15, "oLabel_15");
            this.oLabel_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_15.Name = "oLabel_15";
            this.oLabel_15.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_14
            // 
            this.oLabel_14.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_14, "oLabel_14");
            this.oLabel_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_14.Name = "oLabel_14";
            this.oLabel_14.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_13
            // 
            this.oLabel_13.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_13, "oLabel_13");
            this.oLabel_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_13.Name = "oLabel_13";
            this.oLabel_13.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_12
            // 
            this.oLabel_12.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_12, "oLabel_12");
            this.oLabel_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_12.Name = "oLabel_12";
            this.oLabel_12.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_11
            // 
            this.oLabel_11.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_11, "oLabel_11");
            this.oLabel_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_11.Name = "oLabel_11";
            this.oLabel_11.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_10
            // 
            this.oLabel_10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_10, "oLabel_10");
            this.oLabel_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_10.Name = "oLabel_10";
            this.oLabel_10.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_9
            // 
            this.oLabel_9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_9, "oLabel_9");
            this.oLabel_9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_9.Name = "oLabel_9";
            this.oLabel_9.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_8
            // 
            this.oLabel_8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_8, "oLabel_8");
            this.oLabel_8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_8.Name = "oLabel_8";
            this.oLabel_8.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_7
            // 
            this.oLabel_7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_7, "oLabel_7");
            this.oLabel_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_7.Name = "oLabel_7";
            this.oLabel_7.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_6
            // 
            this.oLabel_6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_6, "oLabel_6");
            this.oLabel_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_6.Name = "oLabel_6";
            this.oLabel_6.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_5
            // 
            this.oLabel_5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_5, "oLabel_5");
            this.oLabel_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_5.Name = "oLabel_5";
            this.oLabel_5.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_4
            // 
            this.oLabel_4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_4, "oLabel_4");
            this.oLabel_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_4.Name = "oLabel_4";
            this.oLabel_4.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_3
            // 
            this.oLabel_3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_3, "oLabel_3");
            this.oLabel_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_3.Name = "oLabel_3";
            this.oLabel_3.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_2
            // 
            this.oLabel_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_2, "oLabel_2");
            this.oLabel_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_2.Name = "oLabel_2";
            this.oLabel_2.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // oLabel_1
            // 
            this.oLabel_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.oLabel_1, "oLabel_1");
            this.oLabel_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.oLabel_1.Name = "oLabel_1";
            this.oLabel_1.Click += new System.EventHandler(this.oLabel_Click);
            // 
            // NorvoRioBlmBarCodeFlag100
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.oGroupBoxBarCodeFlag);
            this.Name = "NorvoRioBlmBarCodeFlag100";
            this.oGroupBoxBarCodeFlag.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Contenitore e handler gestore eventi: BarCodeFlagClick
        /// <summary>
        /// Argomenti per il gestore eventi: BarCodeFlagClick
        /// </summary>
        public class BarCodeFlagSelection : EventArgs
        {
            /// <summary>
            /// Valore dei flag barcode selezionati
            /// </summary>
            private uint[] _flagsValue;
            public uint[] FlagsValue { get { return _flagsValue; } }

            private byte _currentFlag;
            public byte CurrentFlag { get { return _currentFlag; } }

            public BarCodeFlagSelection(uint[] parFlagsValue, byte parCurrentFlag)
            {
                _flagsValue = parFlagsValue;
                _currentFlag = parCurrentFlag;
            }
        }

        /// <summary>
        /// Fornire la firma di linea guida per il gestore di eventi per l'evento: BarCodeFlagClick
        /// </summary>
        public delegate void OnBarCodeFlagClick(object sender, BarCodeFlagSelection eBCSel);

        /// <summary>
        /// Evento generato ogni volta che viene fatto clic su un flag barcode
        /// </summary>
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Generate every time that there is a mouse click on a specific barcode flag")]
        public event OnBarCodeFlagClick BarCodeFlagClick;
        #endregion

        #region Contenitore e handler gestore eventi: SelectionsCountOvertaken
        /// <summary>
        /// Fornire la firma di linea guida per il gestore di eventi per l'evento: SelectionsCountOvertaken
        /// </summary>
        public delegate void OnSelectionsCountOvertaken(object sender, EventArgs e);

        /// <summary>
        /// Evento generato ogni volta che il numero di selezioni è stato superato
        /// </summary>
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Generate every time the allowed selections count is overtaken")]
        public event OnSelectionsCountOvertaken SelectionsCountOvertaken;
        #endregion

        #region Proprietà
        private bool _readOnly = false;
        /// <summary>
        /// Modalità di lettura
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Read only mode")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; }
        }

        private Color _backColorSelectedFlag = Color.Transparent;
        /// <summary>
        /// Colore di sfondo del flag selezionato
        /// </summary>
        [System.ComponentModel.Category("Aspect")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Description("Back color selected flag")]
        public Color BackColorSelectedFlag
        {
            get
            {
                if (_backColorSelectedFlag == Color.Transparent)
                    return Color.Red;
                return _backColorSelectedFlag;
            }
            set { _backColorSelectedFlag = value; }
        }

        private Color _foreColorSelectedFlag = Color.Transparent;
        /// <summary>
        /// Colore in primo piano del flag selezionato
        /// </summary>
        [System.ComponentModel.Category("Aspect")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Description("Fore color selected flag")]
        public Color ForeColorSelectedFlag
        {
            get
            {
                if (_foreColorSelectedFlag == Color.Transparent)
                    return Color.White;
                return _foreColorSelectedFlag;
            }
            set { _foreColorSelectedFlag = value; }
        }

        private Color _foreColorLabelFrame = Color.Transparent;
        /// <summary>
        /// Colore in primo piano dell'etichetta di inquadratura
        /// </summary>
        [System.ComponentModel.Category("Aspect")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Description("Fore color label frame")]
        public Color ForeColorLabelFrame
        {
            get
            {
                if (_foreColorLabelFrame == Color.Transparent)
                    return System.Drawing.SystemColors.ControlText;
                return _foreColorLabelFrame;
            }
            set
            {
                _foreColorLabelFrame = value;
                oGroupBoxBarCodeFlag.ForeColor = _foreColorLabelFrame;
            }
        }

        private BorderStyle _borderStyleSelectedFlag = BorderStyle.None;
        /// <summary>
        /// Stile del bordo del flag selezionato
        /// </summary>
        [System.ComponentModel.Category("Aspect")]
        [System.ComponentModel.DefaultValue(BorderStyle.None)]
        [System.ComponentModel.Description("Back color selected flag")]
        public BorderStyle BorderStyleSelectedFlag
        {
            get { return _borderStyleSelectedFlag; }
            set { _borderStyleSelectedFlag = value; }
        }

        private uint[] _values;
        /// <summary>
        /// Valori dei flag barcode
        /// </summary>
        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.Description("Barcode flags value")]
        [System.ComponentModel.DefaultValue(null)]
        public uint[] Values
        {
            get { return _values; }
            set
            {
                bool prevReadOnly = _readOnly;
                _readOnly = false;
                ResetFlags(false);
                SetFlags(value);
                _readOnly = prevReadOnly;
                _values = value;
                if (DesignMode == false)
                    _initialized = true;
            }
        }

        private byte _maxLength;
        /// <summary>
        /// Lunghezza massima ammessa per i flag la proprietà accetta valori compresi tra 0 e 100
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Max length allowed of the flags")]
        [System.ComponentModel.DefaultValue(0)]
        public byte MaxLength
        {
            get { return _maxLength; }
            set
            {
                _maxLength = value;
                if (value > 0 && value <= 100 && DesignMode == false)
                {
                    for (byte i = 1; i <= 100; i++)
                    {
                        if (Controls.Find("oLabel_" + (i).ToString(), true).Length != 0)
                            ((Label)Controls.Find("oLabel_" + (i).ToString(), true)[0]).Visible = (i <= value);
                    }
                }
            }
        }

        private bool _initialized;
        private byte _maxSelectionsAllowed = 1;
        /// <summary>
        /// Numero massimo di selezioni consentite (è un valore compreso tra 1 e 50)
        /// </summary>
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Description("Max selections allowed (It's a value between 1 and 50)")]
        [System.ComponentModel.DefaultValue(1)]
        public byte MaxSelectionsAllowed
        {
            get => _maxSelectionsAllowed;
            set
            {
                if (value > 0 && value < 51)
                    _maxSelectionsAllowed = value;
                else
                    _maxSelectionsAllowed = 1;
            }
        }

        /// <summary>
        /// Il colore usato per visualizzare il testo del controllo
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }
        #endregion

        #region Metodi
        private uint[] GetFlags()
        {
            uint[] parFlag = new uint[4];
            parFlag[0] = parFlag[1] = parFlag[2] = parFlag[3] = 0;

            if (oLabel_1.Visible && Convert.ToBoolean(oLabel_1.Tag))
                parFlag[0] |= Convert.ToUInt32(1);

            if (oLabel_2.Visible && Convert.ToBoolean(oLabel_2.Tag))
                parFlag[0] |= Convert.ToUInt32(2);

            if (oLabel_3.Visible && Convert.ToBoolean(oLabel_3.Tag))
                parFlag[0] |= Convert.ToUInt32(4);

            if (oLabel_4.Visible && Convert.ToBoolean(oLabel_4.Tag))
                parFlag[0] |= Convert.ToUInt32(8);

            if (oLabel_5.Visible && Convert.ToBoolean(oLabel_5.Tag))
                parFlag[0] |= Convert.ToUInt32(16);

            if (oLabel_6.Visible && Convert.ToBoolean(oLabel_6.Tag))
                parFlag[0] |= Convert.ToUInt32(32);

            if (oLabel_7.Visible && Convert.ToBoolean(oLabel_7.Tag))
                parFlag[0] |= Convert.ToUInt32(64);

            if (oLabel_8.Visible && Convert.ToBoolean(oLabel_8.Tag))
                parFlag[0] |= Convert.ToUInt32(128);

            if (oLabel_9.Visible && Convert.ToBoolean(oLabel_9.Tag))
                parFlag[0] |= Convert.ToUInt32(256);

            if (oLabel_10.Visible && Convert.ToBoolean(oLabel_10.Tag))
                parFlag[0] |= Convert.ToUInt32(512);

            if (oLabel_11.Visible && Convert.ToBoolean(oLabel_11.Tag))
                parFlag[0] |= Convert.ToUInt32(1024);

            if (oLabel_12.Visible && Convert.ToBoolean(oLabel_12.Tag))
                parFlag[0] |= Convert.ToUInt32(2048);

            if (oLabel_13.Visible && Convert.ToBoolean(oLabel_13.Tag))
                parFlag[0] |= Convert.ToUInt32(4096);

            if (oLabel_14.Visible && Convert.ToBoolean(oLabel_14.Tag))
                parFlag[0] |= Convert.ToUInt32(8192);

            if (oLabel_15.Visible && Convert.ToBoolean(oLabel_15.Tag))
                parFlag[0] |= Convert.ToUInt32(16384);

            if (oLabel_16.Visible && Convert.ToBoolean(oLabel_16.Tag))
                parFlag[0] |= Convert.ToUInt32(32768);

            if (oLabel_17.Visible && Convert.ToBoolean(oLabel_17.Tag))
                parFlag[0] |= Convert.ToUInt32(65536);

            if (oLabel_18.Visible && Convert.ToBoolean(oLabel_18.Tag))
                parFlag[0] |= Convert.ToUInt32(131072);

            if (oLabel_19.Visible && Convert.ToBoolean(oLabel_19.Tag))
                parFlag[0] |= Convert.ToUInt32(262144);

            if (oLabel_20.Visible && Convert.ToBoolean(oLabel_20.Tag))
                parFlag[0] |= Convert.ToUInt32(524288);

            if (oLabel_21.Visible && Convert.ToBoolean(oLabel_21.Tag))
                parFlag[0] |= Convert.ToUInt32(1048576);

            if (oLabel_22.Visible && Convert.ToBoolean(oLabel_22.Tag))
                parFlag[0] |= Convert.ToUInt32(2097152);

            if (oLabel_23.Visible && Convert.ToBoolean(oLabel_23.Tag))
                parFlag[0] |= Convert.ToUInt32(4194304);

            if (oLabel_24.Visible && Convert.ToBoolean(oLabel_24.Tag))
                parFlag[0] |= Convert.ToUInt32(8388608);

            if (oLabel_25.Visible && Convert.ToBoolean(oLabel_25.Tag))
                parFlag[0] |= Convert.ToUInt32(16777216);

            if (oLabel_26.Visible && Convert.ToBoolean(oLabel_26.Tag))
                parFlag[0] |= Convert.ToUInt32(33554432);

            if (oLabel_27.Visible && Convert.ToBoolean(oLabel_27.Tag))
                parFlag[0] |= Convert.ToUInt32(67108864);

            if (oLabel_28.Visible && Convert.ToBoolean(oLabel_28.Tag))
                parFlag[0] |= Convert.ToUInt32(134217728);

            if (oLabel_29.Visible && Convert.ToBoolean(oLabel_29.Tag))
                parFlag[0] |= Convert.ToUInt32(268435456);

            if (oLabel_30.Visible && Convert.ToBoolean(oLabel_30.Tag))
                parFlag[0] |= Convert.ToUInt32(536870912);
            if (oLabel_31.Visible && Convert.ToBoolean(oLabel_31.Tag))
                parFlag[0] |= Convert.ToUInt32(1073741824);
            if (oLabel_32.Visible && Convert.ToBoolean(oLabel_32.Tag))
                parFlag[0] |= Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)));

            if (oLabel_33.Visible && Convert.ToBoolean(oLabel_33.Tag))
                parFlag[1] = Convert.ToUInt32(1);

            if (oLabel_34.Visible && Convert.ToBoolean(oLabel_34.Tag))
                parFlag[1] |= Convert.ToUInt32(2);

            if (oLabel_35.Visible && Convert.ToBoolean(oLabel_35.Tag))
                parFlag[1] |= Convert.ToUInt32(4);

            if (oLabel_36.Visible && Convert.ToBoolean(oLabel_36.Tag))
                parFlag[1] |= Convert.ToUInt32(8);

            if (oLabel_37.Visible && Convert.ToBoolean(oLabel_37.Tag))
                parFlag[1] |= Convert.ToUInt32(16);

            if (oLabel_38.Visible && Convert.ToBoolean(oLabel_38.Tag))
                parFlag[1] |= Convert.ToUInt32(32);

            if (oLabel_39.Visible && Convert.ToBoolean(oLabel_39.Tag))
                parFlag[1] |= Convert.ToUInt32(64);

            if (oLabel_40.Visible && Convert.ToBoolean(oLabel_40.Tag))
                parFlag[1] |= Convert.ToUInt32(128);

            if (oLabel_41.Visible && Convert.ToBoolean(oLabel_41.Tag))
                parFlag[1] |= Convert.ToUInt32(256);

            if (oLabel_42.Visible && Convert.ToBoolean(oLabel_42.Tag))
                parFlag[1] |= Convert.ToUInt32(512);

            if (oLabel_43.Visible && Convert.ToBoolean(oLabel_43.Tag))
                parFlag[1] |= Convert.ToUInt32(1024);

            if (oLabel_44.Visible && Convert.ToBoolean(oLabel_44.Tag))
                parFlag[1] |= Convert.ToUInt32(2048);

            if (oLabel_45.Visible && Convert.ToBoolean(oLabel_45.Tag))
                parFlag[1] |= Convert.ToUInt32(4096);

            if (oLabel_46.Visible && Convert.ToBoolean(oLabel_46.Tag))
                parFlag[1] |= Convert.ToUInt32(8192);

            if (oLabel_47.Visible && Convert.ToBoolean(oLabel_47.Tag))
                parFlag[1] |= Convert.ToUInt32(16384);

            if (oLabel_48.Visible && Convert.ToBoolean(oLabel_48.Tag))
                parFlag[1] |= Convert.ToUInt32(32768);

            if (oLabel_49.Visible && Convert.ToBoolean(oLabel_49.Tag))
                parFlag[1] |= Convert.ToUInt32(65536);

            if (oLabel_50.Visible && Convert.ToBoolean(oLabel_50.Tag))
                parFlag[1] |= Convert.ToUInt32(131072);

            if (oLabel_51.Visible && Convert.ToBoolean(oLabel_51.Tag))
                parFlag[1] |= Convert.ToUInt32(262144);

            if (oLabel_52.Visible && Convert.ToBoolean(oLabel_52.Tag))
                parFlag[1] |= Convert.ToUInt32(524288);

            if (oLabel_53.Visible && Convert.ToBoolean(oLabel_53.Tag))
                parFlag[1] |= Convert.ToUInt32(1048576);

            if (oLabel_54.Visible && Convert.ToBoolean(oLabel_54.Tag))
                parFlag[1] |= Convert.ToUInt32(2097152);

            if (oLabel_55.Visible && Convert.ToBoolean(oLabel_55.Tag))
                parFlag[1] |= Convert.ToUInt32(4194304);

            if (oLabel_56.Visible && Convert.ToBoolean(oLabel_56.Tag))
                parFlag[1] |= Convert.ToUInt32(8388608);

            if (oLabel_57.Visible && Convert.ToBoolean(oLabel_57.Tag))
                parFlag[1] |= Convert.ToUInt32(16777216);

            if (oLabel_58.Visible && Convert.ToBoolean(oLabel_58.Tag))
                parFlag[1] |= Convert.ToUInt32(33554432);

            if (oLabel_59.Visible && Convert.ToBoolean(oLabel_59.Tag))
                parFlag[1] |= Convert.ToUInt32(67108864);

            if (oLabel_60.Visible && Convert.ToBoolean(oLabel_60.Tag))
                parFlag[1] |= Convert.ToUInt32(134217728);

            if (oLabel_61.Visible && Convert.ToBoolean(oLabel_61.Tag))
                parFlag[1] |= Convert.ToUInt32(268435456);

            if (oLabel_62.Visible && Convert.ToBoolean(oLabel_62.Tag))
                parFlag[1] |= Convert.ToUInt32(536870912);

            if (oLabel_63.Visible && Convert.ToBoolean(oLabel_63.Tag))
                parFlag[1] |= Convert.ToUInt32(1073741824);
            if (oLabel_64.Visible && Convert.ToBoolean(oLabel_64.Tag))
                parFlag[1] |= Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)));

            if (oLabel_65.Visible && Convert.ToBoolean(oLabel_65.Tag))
                parFlag[2] |= Convert.ToUInt32(1);

            if (oLabel_66.Visible && Convert.ToBoolean(oLabel_66.Tag))
                parFlag[2] |= Convert.ToUInt32(2);

            if (oLabel_67.Visible && Convert.ToBoolean(oLabel_67.Tag))
                parFlag[2] |= Convert.ToUInt32(4);

            if (oLabel_68.Visible && Convert.ToBoolean(oLabel_68.Tag))
                parFlag[2] |= Convert.ToUInt32(8);

            if (oLabel_69.Visible && Convert.ToBoolean(oLabel_69.Tag))
                parFlag[2] |= Convert.ToUInt32(16);

            if (oLabel_70.Visible && Convert.ToBoolean(oLabel_70.Tag))
                parFlag[2] |= Convert.ToUInt32(32);

            if (oLabel_71.Visible && Convert.ToBoolean(oLabel_71.Tag))
                parFlag[2] |= Convert.ToUInt32(64);

            if (oLabel_72.Visible && Convert.ToBoolean(oLabel_72.Tag))
                parFlag[2] |= Convert.ToUInt32(128);

            if (oLabel_73.Visible && Convert.ToBoolean(oLabel_73.Tag))
                parFlag[2] |= Convert.ToUInt32(256);

            if (oLabel_74.Visible && Convert.ToBoolean(oLabel_74.Tag))
                parFlag[2] |= Convert.ToUInt32(512);

            if (oLabel_75.Visible && Convert.ToBoolean(oLabel_75.Tag))
                parFlag[2] |= Convert.ToUInt32(1024);

            if (oLabel_76.Visible && Convert.ToBoolean(oLabel_76.Tag))
                parFlag[2] |= Convert.ToUInt32(2048);

            if (oLabel_77.Visible && Convert.ToBoolean(oLabel_77.Tag))
                parFlag[2] |= Convert.ToUInt32(4096);

            if (oLabel_78.Visible && Convert.ToBoolean(oLabel_78.Tag))
                parFlag[2] |= Convert.ToUInt32(8192);

            if (oLabel_79.Visible && Convert.ToBoolean(oLabel_79.Tag))
                parFlag[2] |= Convert.ToUInt32(16384);

            if (oLabel_80.Visible && Convert.ToBoolean(oLabel_80.Tag))
                parFlag[2] |= Convert.ToUInt32(32768);

            if (oLabel_81.Visible && Convert.ToBoolean(oLabel_81.Tag))
                parFlag[2] |= Convert.ToUInt32(65536);

            if (oLabel_82.Visible && Convert.ToBoolean(oLabel_82.Tag))
                parFlag[2] |= Convert.ToUInt32(131072);

            if (oLabel_83.Visible && Convert.ToBoolean(oLabel_83.Tag))
                parFlag[2] |= Convert.ToUInt32(262144);

            if (oLabel_84.Visible && Convert.ToBoolean(oLabel_84.Tag))
                parFlag[2] |= Convert.ToUInt32(524288);

            if (oLabel_85.Visible && Convert.ToBoolean(oLabel_85.Tag))
                parFlag[2] |= Convert.ToUInt32(1048576);

            if (oLabel_86.Visible && Convert.ToBoolean(oLabel_86.Tag))
                parFlag[2] |= Convert.ToUInt32(2097152);

            if (oLabel_87.Visible && Convert.ToBoolean(oLabel_87.Tag))
                parFlag[2] |= Convert.ToUInt32(4194304);

            if (oLabel_88.Visible && Convert.ToBoolean(oLabel_88.Tag))
                parFlag[2] |= Convert.ToUInt32(8388608);

            if (oLabel_89.Visible && Convert.ToBoolean(oLabel_89.Tag))
                parFlag[2] |= Convert.ToUInt32(16777216);

            if (oLabel_90.Visible && Convert.ToBoolean(oLabel_90.Tag))
                parFlag[2] |= Convert.ToUInt32(33554432);

            if (oLabel_91.Visible && Convert.ToBoolean(oLabel_91.Tag))
                parFlag[2] |= Convert.ToUInt32(67108864);

            if (oLabel_92.Visible && Convert.ToBoolean(oLabel_92.Tag))
                parFlag[2] |= Convert.ToUInt32(134217728);

            if (oLabel_93.Visible && Convert.ToBoolean(oLabel_93.Tag))
                parFlag[2] |= Convert.ToUInt32(268435456);

            if (oLabel_94.Visible && Convert.ToBoolean(oLabel_94.Tag))
                parFlag[2] |= Convert.ToUInt32(536870912);

            if (oLabel_95.Visible && Convert.ToBoolean(oLabel_95.Tag))
                parFlag[2] |= Convert.ToUInt32(1073741824);
            if (oLabel_96.Visible && Convert.ToBoolean(oLabel_96.Tag))
                parFlag[2] |= Convert.ToUInt32(Math.Abs(Convert.ToInt64(Int32.MinValue)));

            if (oLabel_97.Visible && Convert.ToBoolean(oLabel_97.Tag))
                parFlag[3] |= Convert.ToUInt32(1);

            if (oLabel_98.Visible && Convert.ToBoolean(oLabel_98.Tag))
                parFlag[3] |= Convert.ToUInt32(2);

            if (oLabel_99.Visible && Convert.ToBoolean(oLabel_99.Tag))
                parFlag[3] |= Convert.ToUInt32(4);

            if (oLabel_100.Visible && Convert.ToBoolean(oLabel_100.Tag))
                parFlag[3] |= Convert.ToUInt32(8);

            return parFlag;
        }

        private byte GetSelectionsCount()
        {
            byte SelectionsCount = 0;

            if (oLabel_1.Visible && Convert.ToBoolean(oLabel_1.Tag))
                SelectionsCount++;

            if (oLabel_2.Visible && Convert.ToBoolean(oLabel_2.Tag))
                SelectionsCount++;

            if (oLabel_3.Visible && Convert.ToBoolean(oLabel_3.Tag))
                SelectionsCount++;

            if (oLabel_4.Visible && Convert.ToBoolean(oLabel_4.Tag))
                SelectionsCount++;

            if (oLabel_5.Visible && Convert.ToBoolean(oLabel_5.Tag))
                SelectionsCount++;

            if (oLabel_6.Visible && Convert.ToBoolean(oLabel_6.Tag))
                SelectionsCount++;

            if (oLabel_7.Visible && Convert.ToBoolean(oLabel_7.Tag))
                SelectionsCount++;

            if (oLabel_8.Visible && Convert.ToBoolean(oLabel_8.Tag))
                SelectionsCount++;

            if (oLabel_9.Visible && Convert.ToBoolean(oLabel_9.Tag))
                SelectionsCount++;

            if (oLabel_10.Visible && Convert.ToBoolean(oLabel_10.Tag))
                SelectionsCount++;

            if (oLabel_11.Visible && Convert.ToBoolean(oLabel_11.Tag))
                SelectionsCount++;

            if (oLabel_12.Visible && Convert.ToBoolean(oLabel_12.Tag))
                SelectionsCount++;

            if (oLabel_13.Visible && Convert.ToBoolean(oLabel_13.Tag))
                SelectionsCount++;

            if (oLabel_14.Visible && Convert.ToBoolean(oLabel_14.Tag))
                SelectionsCount++;

            if (oLabel_15.Visible && Convert.ToBoolean(oLabel_15.Tag))
                SelectionsCount++;

            if (oLabel_16.Visible && Convert.ToBoolean(oLabel_16.Tag))
                SelectionsCount++;

            if (oLabel_17.Visible && Convert.ToBoolean(oLabel_17.Tag))
                SelectionsCount++;

            if (oLabel_18.Visible && Convert.ToBoolean(oLabel_18.Tag))
                SelectionsCount++;

            if (oLabel_19.Visible && Convert.ToBoolean(oLabel_19.Tag))
                SelectionsCount++;

            if (oLabel_20.Visible && Convert.ToBoolean(oLabel_20.Tag))
                SelectionsCount++;

            if (oLabel_21.Visible && Convert.ToBoolean(oLabel_21.Tag))
                SelectionsCount++;

            if (oLabel_22.Visible && Convert.ToBoolean(oLabel_22.Tag))
                SelectionsCount++;

            if (oLabel_23.Visible && Convert.ToBoolean(oLabel_23.Tag))
                SelectionsCount++;

            if (oLabel_24.Visible && Convert.ToBoolean(oLabel_24.Tag))
                SelectionsCount++;

            if (oLabel_25.Visible && Convert.ToBoolean(oLabel_25.Tag))
                SelectionsCount++;

            if (oLabel_26.Visible && Convert.ToBoolean(oLabel_26.Tag))
                SelectionsCount++;

            if (oLabel_27.Visible && Convert.ToBoolean(oLabel_27.Tag))
                SelectionsCount++;

            if (oLabel_28.Visible && Convert.ToBoolean(oLabel_28.Tag))
                SelectionsCount++;

            if (oLabel_29.Visible && Convert.ToBoolean(oLabel_29.Tag))
                SelectionsCount++;

            if (oLabel_30.Visible && Convert.ToBoolean(oLabel_30.Tag))
                SelectionsCount++;

            if (oLabel_31.Visible && Convert.ToBoolean(oLabel_31.Tag))
                SelectionsCount++;

            if (oLabel_32.Visible && Convert.ToBoolean(oLabel_32.Tag))
                SelectionsCount++;

            if (oLabel_33.Visible && Convert.ToBoolean(oLabel_33.Tag))
                SelectionsCount++;

            if (oLabel_34.Visible && Convert.ToBoolean(oLabel_34.Tag))
                SelectionsCount++;

            if (oLabel_35.Visible && Convert.ToBoolean(oLabel_35.Tag))
                SelectionsCount++;

            if (oLabel_36.Visible && Convert.ToBoolean(oLabel_36.Tag))
                SelectionsCount++;

            if (oLabel_37.Visible && Convert.ToBoolean(oLabel_37.Tag))
                SelectionsCount++;

            if (oLabel_38.Visible && Convert.ToBoolean(oLabel_38.Tag))
                SelectionsCount++;

            if (oLabel_39.Visible && Convert.ToBoolean(oLabel_39.Tag))
                SelectionsCount++;

            if (oLabel_40.Visible && Convert.ToBoolean(oLabel_40.Tag))
                SelectionsCount++;

            if (oLabel_41.Visible && Convert.ToBoolean(oLabel_41.Tag))
                SelectionsCount++;

            if (oLabel_42.Visible && Convert.ToBoolean(oLabel_42.Tag))
                SelectionsCount++;

            if (oLabel_43.Visible && Convert.ToBoolean(oLabel_43.Tag))
                SelectionsCount++;

            if (oLabel_44.Visible && Convert.ToBoolean(oLabel_44.Tag))
                SelectionsCount++;

            if (oLabel_45.Visible && Convert.ToBoolean(oLabel_45.Tag))
                SelectionsCount++;

            if (oLabel_46.Visible && Convert.ToBoolean(oLabel_46.Tag))
                SelectionsCount++;

            if (oLabel_47.Visible && Convert.ToBoolean(oLabel_47.Tag))
                SelectionsCount++;

            if (oLabel_48.Visible && Convert.ToBoolean(oLabel_48.Tag))
                SelectionsCount++;

            if (oLabel_49.Visible && Convert.ToBoolean(oLabel_49.Tag))
                SelectionsCount++;

            if (oLabel_50.Visible && Convert.ToBoolean(oLabel_50.Tag))
                SelectionsCount++;

            if (oLabel_51.Visible && Convert.ToBoolean(oLabel_51.Tag))
                SelectionsCount++;

            if (oLabel_52.Visible && Convert.ToBoolean(oLabel_52.Tag))
                SelectionsCount++;

            if (oLabel_53.Visible && Convert.ToBoolean(oLabel_53.Tag))
                SelectionsCount++;

            if (oLabel_54.Visible && Convert.ToBoolean(oLabel_54.Tag))
                SelectionsCount++;

            if (oLabel_55.Visible && Convert.ToBoolean(oLabel_55.Tag))
                SelectionsCount++;

            if (oLabel_56.Visible && Convert.ToBoolean(oLabel_56.Tag))
                SelectionsCount++;

            if (oLabel_57.Visible && Convert.ToBoolean(oLabel_57.Tag))
                SelectionsCount++;

            if (oLabel_58.Visible && Convert.ToBoolean(oLabel_58.Tag))
                SelectionsCount++;

            if (oLabel_59.Visible && Convert.ToBoolean(oLabel_59.Tag))
                SelectionsCount++;

            if (oLabel_60.Visible && Convert.ToBoolean(oLabel_60.Tag))
                SelectionsCount++;

            if (oLabel_61.Visible && Convert.ToBoolean(oLabel_61.Tag))
                SelectionsCount++;

            if (oLabel_62.Visible && Convert.ToBoolean(oLabel_62.Tag))
                SelectionsCount++;

            if (oLabel_63.Visible && Convert.ToBoolean(oLabel_63.Tag))
                SelectionsCount++;

            if (oLabel_64.Visible && Convert.ToBoolean(oLabel_64.Tag))
                SelectionsCount++;

            if (oLabel_65.Visible && Convert.ToBoolean(oLabel_65.Tag))
                SelectionsCount++;

            if (oLabel_66.Visible && Convert.ToBoolean(oLabel_66.Tag))
                SelectionsCount++;

            if (oLabel_67.Visible && Convert.ToBoolean(oLabel_67.Tag))
                SelectionsCount++;

            if (oLabel_68.Visible && Convert.ToBoolean(oLabel_68.Tag))
                SelectionsCount++;

            if (oLabel_69.Visible && Convert.ToBoolean(oLabel_69.Tag))
                SelectionsCount++;

            if (oLabel_70.Visible && Convert.ToBoolean(oLabel_70.Tag))
                SelectionsCount++;

            if (oLabel_71.Visible && Convert.ToBoolean(oLabel_71.Tag))
                SelectionsCount++;

            if (oLabel_72.Visible && Convert.ToBoolean(oLabel_72.Tag))
                SelectionsCount++;

            if (oLabel_73.Visible && Convert.ToBoolean(oLabel_73.Tag))
                SelectionsCount++;

            if (oLabel_74.Visible && Convert.ToBoolean(oLabel_74.Tag))
                SelectionsCount++;

            if (oLabel_75.Visible && Convert.ToBoolean(oLabel_75.Tag))
                SelectionsCount++;

            if (oLabel_76.Visible && Convert.ToBoolean(oLabel_76.Tag))
                SelectionsCount++;

            if (oLabel_77.Visible && Convert.ToBoolean(oLabel_77.Tag))
                SelectionsCount++;

            if (oLabel_78.Visible && Convert.ToBoolean(oLabel_78.Tag))
                SelectionsCount++;

            if (oLabel_79.Visible && Convert.ToBoolean(oLabel_79.Tag))
                SelectionsCount++;

            if (oLabel_80.Visible && Convert.ToBoolean(oLabel_80.Tag))
                SelectionsCount++;

            if (oLabel_81.Visible && Convert.ToBoolean(oLabel_81.Tag))
                SelectionsCount++;

            if (oLabel_82.Visible && Convert.ToBoolean(oLabel_82.Tag))
                SelectionsCount++;

            if (oLabel_83.Visible && Convert.ToBoolean(oLabel_83.Tag))
                SelectionsCount++;

            if (oLabel_84.Visible && Convert.ToBoolean(oLabel_84.Tag))
                SelectionsCount++;

            if (oLabel_85.Visible && Convert.ToBoolean(oLabel_85.Tag))
                SelectionsCount++;

            if (oLabel_86.Visible && Convert.ToBoolean(oLabel_86.Tag))
                SelectionsCount++;

            if (oLabel_87.Visible && Convert.ToBoolean(oLabel_87.Tag))
                SelectionsCount++;

            if (oLabel_88.Visible && Convert.ToBoolean(oLabel_88.Tag))
                SelectionsCount++;

            if (oLabel_89.Visible && Convert.ToBoolean(oLabel_89.Tag))
                SelectionsCount++;

            if (oLabel_90.Visible && Convert.ToBoolean(oLabel_90.Tag))
                SelectionsCount++;

            if (oLabel_91.Visible && Convert.ToBoolean(oLabel_91.Tag))
                SelectionsCount++;

            if (oLabel_92.Visible && Convert.ToBoolean(oLabel_92.Tag))
                SelectionsCount++;

            if (oLabel_93.Visible && Convert.ToBoolean(oLabel_93.Tag))
                SelectionsCount++;

            if (oLabel_94.Visible && Convert.ToBoolean(oLabel_94.Tag))
                SelectionsCount++;

            if (oLabel_95.Visible && Convert.ToBoolean(oLabel_95.Tag))
                SelectionsCount++;

            if (oLabel_96.Visible && Convert.ToBoolean(oLabel_96.Tag))
                SelectionsCount++;

            if (oLabel_97.Visible && Convert.ToBoolean(oLabel_97.Tag))
                SelectionsCount++;

            if (oLabel_98.Visible && Convert.ToBoolean(oLabel_98.Tag))
                SelectionsCount++;

            if (oLabel_99.Visible && Convert.ToBoolean(oLabel_99.Tag))
                SelectionsCount++;

            if (oLabel_100.Visible && Convert.ToBoolean(oLabel_100.Tag))
                SelectionsCount++;

            return SelectionsCount;
        }
        #endregion

        #region Costruttore e distruttore
        public NorvoRioBlmBarCodeFlag100()
        {
            InitializeComponent();
            if (ReadOnly == false)
                InitializeFlags();
            _initialized = false;
            _maxLength = 0;
        }
        #endregion

        #region Gestori forzatura di eventi controlli
        protected override void OnEnabledChanged(EventArgs e)
        {
            bool prevInizialized = _initialized;
            _initialized = false;

            ResetFlags(false);
            InitializeFlags();

            _initialized = prevInizialized;

            base.OnEnabledChanged(e);
        }
        #endregion

        #region Gestori eventi controlli
        private void oLabel_Click(object sender, EventArgs e)
        {
            if (DesignMode == false && ReadOnly == false)
            {
                bool canSelect = true;
                Label oSelectedLabel = ((Label)sender);

                if (oSelectedLabel.Tag != null &&
                    Convert.ToBoolean(oSelectedLabel.Tag) == true)  //Deselezione
                    SetLabelStatus(ref oSelectedLabel, false);
                else if (GetSelectionsCount() < MaxSelectionsAllowed) //Selezione
                    SetLabelStatus(ref oSelectedLabel, true);
                else
                {
                    canSelect = false;
                    if (SelectionsCountOvertaken != null)
                        SelectionsCountOvertaken(this, new EventArgs());
                }

                if (canSelect)
                {
                    Control ctrlParent = Parent;
                    while (ctrlParent != null)
                    {
                        if (ctrlParent is BaseWnd)
                        {
                            ((BaseWnd)ctrlParent).AreChangedData = true;
                            break;
                        }
                        ctrlParent = ctrlParent.Parent;
                    }

                    if (_initialized == true)
                        _values = GetFlags();

                    if (BarCodeFlagClick != null && _initialized == true)
                        BarCodeFlagClick(sender, new BarCodeFlagSelection(_values, Convert.ToByte(oSelectedLabel.Name.Split('_')[1])));
                }
            }
        }

        #endregion        
    }
}
