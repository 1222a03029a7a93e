/*
 * Builds a display record for one temperature-log entry. The constructor copies eleven arguments
 * into properties and derives DateStr from the date. Like the stored row, it has start and end
 * temperatures and times, but it holds a name for each end and keeps the sent state as a string.
 */
using System;
using SQLite;

namespace LandeZa
{
    public class KekkaList
    {

        public KekkaList(string vID, DateTime vDate, string vReizoko, string vfromTime, string vfromOndo, string vfromName, string vtoTime, string vtoOndo, string vtoName, string vMemo,string vSend)
        {
            ID = vID;
            reizoko = vReizoko;
            Date = vDate;
            fromOndo = vfromOndo;
            toOndo = vtoOndo;
            fromName = vfromName;
            toName = vtoName;

            fromTime = vfromTime;
            toTime = vtoTime;
            MEMO = vMemo;
            send = vSend;

            // Only the month and day are kept, so month 3, day 7 gives "03/07". The slash is
            // replaced by the current culture's date separator, and because the setter is public,
            // a later change to Date does not update this value.
            DateStr = vDate.ToString("MM/dd");
        }

        public string ID { get; set; }

        public DateTime Date { get; set; }

        public string DateStr { get; set; }

        public string reizoko { get; set; }

        public string fromOndo { get; set; }

        public string fromName { get; set; }

        public string toOndo { get; set; }

        public string toName { get; set; }

        public string fromTime { get; set; }
        public string toTime { get; set; }
        public string MEMO { get; set; }
        /// <summary>
        /// This is a string here rather than the stored bool, so the text for the sent state comes
        /// from the caller.
        /// </summary>
        public string send { get; set; }
    }

}
