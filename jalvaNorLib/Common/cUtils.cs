using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace jalvaNorLib.Common
{
    public static class cUtils
    {
        /// <summary>
        /// Appends a timed line to jalvaNor.log beside the program; a failure to write is ignored.
        /// </summary>
        public static void WriteLog(string sMessage)
        {
            try
            {
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalvaNor.log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, sMessage, Environment.NewLine));
            }
            catch
            {
            }
        }

        /// <summary>Refills the list with the given items.</summary>
        public static void setArrayInsertItemValue(ListBox objList, ArrayList arrItems, bool bAddFirst, string sFirstText)
        {
            objList.Items.Clear();
            objList.Items.AddRange(arrItems.ToArray());
        }
    }

    public static class cString
    {
        /// <summary>
        /// Number text rounded to iDigits places; text that is no number gives 0 at those places.
        /// </summary>
        public static string ConvertDoubleValue(string sValue, int iDigits)
        {
            double dValue;
            if (!double.TryParse(sValue, out dValue) || double.IsNaN(dValue) || double.IsInfinity(dValue))
                dValue = 0;
            return Math.Round(dValue, iDigits, MidpointRounding.AwayFromZero).ToString("F" + iDigits);
        }

        /// <summary>Pads sValue on the left with cFill up to iLength characters.</summary>
        public static string FillChar(string sValue, char cFill, int iLength)
        {
            return sValue.PadLeft(iLength, cFill);
        }

        /// <summary>The integer in sValue, or 0 when it holds none.</summary>
        public static int strToInt(string sValue)
        {
            int iValue;
            return int.TryParse(sValue.Trim(), out iValue) ? iValue : 0;
        }
    }

    /// <summary>A list item: shows Text, carries Value.</summary>
    public class ItemsData
    {
        public object Value { get; private set; }
        public string Text { get; private set; }

        public ItemsData(object value, string text)
        {
            Value = value;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
