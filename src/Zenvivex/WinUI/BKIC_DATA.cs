/*
 * Declares two serializable containers for card data. BKIC_DATA is a sequential, byte-packed
 * struct. Its text fields are fixed-size char arrays and its amounts are 8-byte doubles, so it can
 * be marshalled as a flat record of known size. Each private field sits behind a plain get/set
 * property that stores and returns the same array reference, with no copy or check. BKIC_DATA_LAST
 * holds date, time, station, amount and remain values entirely as strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Zenvivex.WinUI {
    /// <summary>
    /// Pack = 1 removes padding, so the three doubles follow the 43 chars of the four leading
    /// arrays directly. A default instance has null arrays, and CommonMethod.CharToString turns
    /// such an array into an empty string.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BKIC_DATA {
        /// <summary>
        /// SizeConst fixes each array's marshalled element count: 6 here, then 21, 9 and 7, and a
        /// final 6. The property does not resize an assigned array to match.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.ByValTStr)]
        private char[] compID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 21, ArraySubType = UnmanagedType.ByValTStr)]
        private char[] cardID;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9, ArraySubType = UnmanagedType.ByValTStr)]
        private char[] lastDate;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7, ArraySubType = UnmanagedType.ByValTStr)]
        private char[] lastTime;

        /// <summary>
        /// Marshalled as an 8-byte double. No rounding or range check is done on amounts stored
        /// here.
        /// </summary>
        [MarshalAs(UnmanagedType.R8)]
        private double lastFee;

        [MarshalAs(UnmanagedType.R8)]
        private double remain;

        [MarshalAs(UnmanagedType.R8)]
        private double defict;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6, ArraySubType = UnmanagedType.ByValTStr)]
        private char[] password;

        public char[] CompID {
            set { compID = value; }
            get { return compID; }
        }

        public char[] CardID {
            set { cardID = value; }
            get { return cardID; }
        }

        public char[] LastDate {
            set { lastDate = value; }
            get { return lastDate; }
        }

        public char[] LastTime {
            set { lastTime = value; }
            get { return lastTime; }
        }

        public double LastFee {
            set { lastFee = value; }
            get { return lastFee; }
        }

        public double Remain {
            set { remain = value; }
            get { return remain; }
        }

        public double Defict {
            set { defict = value; }
            get { return defict; }
        }

        public char[] Password {
            set { password = value; }
            get { return password; }
        }
    }
  
    /// <summary>
    /// Carries no layout attributes, so only its [Serializable] marking affects how it is stored.
    /// </summary>
    [Serializable]
    public class BKIC_DATA_LAST {
        private string date;
        private string time;
        private string stationID;
        /// <summary>
        /// gunID is a public field with no matching property, unlike the other five values, so
        /// callers read and write it directly.
        /// </summary>
        public string gunID;
        private string amt;
        private string remain;

        public BKIC_DATA_LAST() {
        }

        public string Date {
            set { date = value; }
            get { return date; }
        }

        public string Time {
            set { time = value; }
            get { return time; }
        }

        public string StationID {
            set { stationID = value; }
            get { return stationID; }
        }

        public string Amt {
            set { amt = value; }
            get { return amt; }
        }

        public string Remain {
            set { remain = value; }
            get { return remain; }
        }
    }
}
