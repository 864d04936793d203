/*
 * Holds a single shift definition in static properties that simply read and write matching static
 * fields: code, name, start and end times, grace values, duration, and minimum hours for half and
 * full days. Because everything is static, the values are shared by every caller in the process,
 * and each assignment replaces what any other code reads next. Nothing is validated or derived
 * here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace VidyalayaRFID
{
    public static class ShiftMasterBE
    {
        #region fields
        /// <summary>
        /// Unset fields read as their defaults: 0 for the ints, null for the strings and
        /// DateTime.MinValue for the times.
        /// </summary>
        private static int  _ShiftCode;
        private static string _ShiftName;
        /// <summary>
        /// Start and end are stored as given; nothing here checks that the end follows the start.
        /// </summary>
        private static DateTime _Starttime;
        private static DateTime _EndTime;
        private static int _GraceBefore;
        /// <summary>
        /// Duration and the half-day and full-day minimums are kept as unparsed strings.
        /// </summary>
        private static string _shiftDuration;
        private static string _MinHrsHalfDay;
        private static string _MinHrsFullDay;
        private static int _AlterGraceTime;

        #endregion
        #region

        public static int ShiftCode
        {
            get
            {
                return _ShiftCode;
            }
            set
            {
                _ShiftCode = value;
            }
        }

        public static string ShiftName
        {
            get
            {
                return _ShiftName;
            }
            set
            {
                _ShiftName = value;
            }
        }

        public static DateTime Starttime
        {
            get
            {
                return _Starttime;
            }
            set
            {
                _Starttime = value;
            }
        }

        public static DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                _EndTime = value;
            }
        }

        public static int GraceBefore
        {
            get
            {
                return _GraceBefore;
            }
            set
            {
                _GraceBefore = value;
            }
        }

        public static string shiftDuration
        {
            get
            {
                return _shiftDuration;
            }
            set
            {
                _shiftDuration = value;
            }
        }

        public static string MinHrsHalfDay
        {
            get
            {
                return _MinHrsHalfDay;
            }
            set
            {
                _MinHrsHalfDay = value;
            }
        }

        public static string MinHrsFullDay
        {
            get
            {
                return _MinHrsFullDay;
            }
            set
            {
                _MinHrsFullDay = value;
            }
        }
        public static int AlterGraceTime
        {
            get
            {
                return _AlterGraceTime;
            }
            set
            {
                _AlterGraceTime = value;
            }
        }

        #endregion

        
    }
}
