/*
 * Parses a fixed-layout date-time string into a DateTime and checks that a DateTime lies in the
 * accepted range. ConvertDateTime returns the default DateTime (year 1, midnight) for any input it
 * rejects, and shows an exclamation box unless silentMode is set. Both methods accept years 2000
 * to 2099 only.
 */
namespace LogManagementBLM
{
    using System;
    using System.Windows.Forms;

    public class LogUtilities
    {
        public static DateTime ConvertDateTime(string dateTime, int resultID, bool silentMode)
        {
            DateTime time;
            bool isInRange = false;
            string hour = string.Empty;
            string minute = string.Empty;
            string second = string.Empty;
            string day = string.Empty;
            string month = string.Empty;
            string year = string.Empty;
            try
            {
                // Only 19-character input is parsed, laid out as hh?mm?ss?dd??MM??yyyy. The
                // separator characters are never checked, so "13:45:30 07/03/2024" yields 7 March
                // 2024 at 13:45:30.
                if (dateTime.Length == 0x13)
                {
                    hour = dateTime.Substring(0, 2);
                    minute = dateTime.Substring(3, 2);
                    second = dateTime.Substring(6, 2);
                    day = dateTime.Substring(9, 2);
                    month = dateTime.Substring(12, 2);
                    year = dateTime.Substring(15, 4);
                    // The bounds are hour 0–23, minute and second 0–59, day 1–31, month 1–12 and
                    // year 2000–2099. Non-numeric parts make Convert.ToInt32 throw, which goes to
                    // the catch block.
                    if ((((((Convert.ToInt32(hour) >= 0) && (Convert.ToInt32(hour) <= 0x17)) && ((Convert.ToInt32(minute) >= 0) && (Convert.ToInt32(minute) <= 0x3b))) && (((Convert.ToInt32(second) >= 0) && (Convert.ToInt32(second) <= 0x3b)) && ((Convert.ToInt32(day) >= 1) && (Convert.ToInt32(day) <= 0x1f)))) && ((((Convert.ToInt32(month) >= 1) && (Convert.ToInt32(month) <= 12)) && (Convert.ToInt32(year) >= 0x7d0)) && (Convert.ToInt32(year) <= 0x833))))
                    {
                        isInRange = true;
                    }
                }
                if (isInRange)
                {
                    // Day 31 passes the check for every month, so input such as 31/02 throws here
                    // and is handled by the catch block.
                    time = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day), Convert.ToInt32(hour), Convert.ToInt32(minute), Convert.ToInt32(second));
                }
                else
                {
                    time = new DateTime();
                    if (!silentMode)
                    {
                        // A positive resultID names the offending result in the message. Zero or a
                        // negative value gives the generic text.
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
                // A null dateTime also ends up here, from its Length call, and gets the same
                // default value and message.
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
            bool isValid = false;
            try
            {
                // DateTime components always fall within these hour, minute, second, day and month
                // bounds, so the outcome in effect depends on the year being 2000 to 2099.
                if ((((((dateTime.Hour >= 0) && (dateTime.Hour <= 0x17)) && ((dateTime.Minute >= 0) && (dateTime.Minute <= 0x3b))) && (((dateTime.Second >= 0) && (dateTime.Second <= 0x3b)) && ((dateTime.Day >= 1) && (dateTime.Day <= 0x1f)))) && ((((dateTime.Month >= 1) && (dateTime.Month <= 12)) && (dateTime.Year >= 0x7d0)) && (dateTime.Year <= 0x833))))
                {
                    isValid = true;
                }
            }
            catch
            {
            }
            return isValid;
        }
    }
}
