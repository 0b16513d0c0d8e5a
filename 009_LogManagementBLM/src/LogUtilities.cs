namespace LogManagementBLM
{
    using System;
    using System.Windows.Forms;

    public class LogUtilities
    {
        /// <summary>
        /// Parses "HH:mm:ss dd/MM/yyyy" text and returns default(DateTime), which is 01/01/0001
        /// 00:00:00, on any failure. That result fails IsValidDateTime, so callers can test it.
        /// silentMode suppresses the message box.
        /// </summary>
        public static DateTime ConvertDateTime(string dateTime, int resultID, bool silentMode)
        {
            DateTime time;
            bool flag = false;
            string str = string.Empty;
            string str2 = string.Empty;
            string str3 = string.Empty;
            string str4 = string.Empty;
            string str5 = string.Empty;
            string str6 = string.Empty;
            try
            {
                // Only 19-character text is parsed; any other length, including empty, falls to
                // the failure branch. A null string throws here and is caught below.
                if (dateTime.Length == 0x13)
                {
                    // Fixed offsets read the fields; the separator characters at 2, 5, 8, 11 and
                    // 14 are never checked. For "13:45:09 31/12/2024", the parts are 13, 45, 09,
                    // 31, 12 and 2024.
                    str = dateTime.Substring(0, 2);
                    str2 = dateTime.Substring(3, 2);
                    str3 = dateTime.Substring(6, 2);
                    str4 = dateTime.Substring(9, 2);
                    str5 = dateTime.Substring(12, 2);
                    str6 = dateTime.Substring(15, 4);
                    // The limits are hour 0-23, minute 0-59, second 0-59, day 1-31, month 1-12 and
                    // year 2000-2099. Non-numeric text makes Convert.ToInt32 throw, and the catch
                    // below handles it.
                    if ((((((Convert.ToInt32(str) >= 0) && (Convert.ToInt32(str) <= 0x17)) && ((Convert.ToInt32(str2) >= 0) && (Convert.ToInt32(str2) <= 0x3b))) && (((Convert.ToInt32(str3) >= 0) && (Convert.ToInt32(str3) <= 0x3b)) && ((Convert.ToInt32(str4) >= 1) && (Convert.ToInt32(str4) <= 0x1f)))) && ((((Convert.ToInt32(str5) >= 1) && (Convert.ToInt32(str5) <= 12)) && (Convert.ToInt32(str6) >= 0x7d0)) && (Convert.ToInt32(str6) <= 0x833))))
                    {
                        flag = true;
                    }
                }
                if (flag)
                {
                    // Day is not checked against the month, so "31/02" passes the ranges but
                    // throws here and is reported by the catch.
                    time = new DateTime(Convert.ToInt32(str6), Convert.ToInt32(str5), Convert.ToInt32(str4), Convert.ToInt32(str), Convert.ToInt32(str2), Convert.ToInt32(str3));
                }
                else
                {
                    time = new DateTime();
                    if (!silentMode)
                    {
                        // A positive resultID names the result in the message. Zero or a negative
                        // value gives the generic text.
                        if (resultID > 0)
                        {
                            MessageBox.Show("The field \"DateTime\" of the result[" + resultID.ToString() + "] is not valid!\r\nDateTime: " + dateTime, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            MessageBox.Show("The field \"DateTime\" is not valid!\r\nDateTime: " + dateTime, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch
            {
                // This handles every parsing exception the same way as a range failure.
                time = new DateTime();
                if (!silentMode)
                {
                    if (resultID > 0)
                    {
                        MessageBox.Show("The field \"DateTime\" of the result[" + resultID.ToString() + "] is not valid!\r\nDateTime: " + dateTime, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MessageBox.Show("The field \"DateTime\" is not valid!\r\nDateTime: " + dateTime, Application.ProductName + " - " + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            return time;
        }

        public static bool IsValidDateTime(DateTime dateTime)
        {
            bool flag = false;
            try
            {
                // Uses the same ranges as ConvertDateTime. Hour, minute, second and month always
                // fit, so in practice this checks that the year is between 2000 and 2099.
                if ((((((Convert.ToInt32(dateTime.Hour) >= 0) && (Convert.ToInt32(dateTime.Hour) <= 0x17)) && ((Convert.ToInt32(dateTime.Minute) >= 0) && (Convert.ToInt32(dateTime.Minute) <= 0x3b))) && (((Convert.ToInt32(dateTime.Second) >= 0) && (Convert.ToInt32(dateTime.Second) <= 0x3b)) && ((Convert.ToInt32(dateTime.Day) >= 1) && (Convert.ToInt32(dateTime.Day) <= 0x1f)))) && ((((Convert.ToInt32(dateTime.Month) >= 1) && (Convert.ToInt32(dateTime.Month) <= 12)) && (Convert.ToInt32(dateTime.Year) >= 0x7d0)) && (Convert.ToInt32(dateTime.Year) <= 0x833))))
                {
                    flag = true;
                }
            }
            catch
            {
            }
            return flag;
        }
    }
}
