/*
 * Declares the RFID reader library's entry points for platform invoke. Every method loads the same
 * relative DLL path under x32. Every byte[] is passed as a pointer to its first element, so each
 * caller must size its arrays for whatever the native side writes into them.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion

namespace Zenvivex.WinUI
{
    /// <summary>
    /// RFID 读卡器驱动 function.dll 的接口声明，由 RFID_Read 调用；返回 0 表示成功
    /// </summary>
    internal class RFID_mi
    {
        #region native Members

        /// <summary>
        /// mode, blk_add and num_blk travel as single bytes, so no block address or count above 255
        /// can be expressed; the data read lands in buffer.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Read(byte mode, byte blk_add, byte num_blk, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// Same layout as MF_Read, except that pCode is the third array and the data to write is
        /// taken from buffer.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Write(byte mode, byte blk_add, byte num_blk, [MarshalAs(UnmanagedType.LPArray)]byte[] pCode, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// Both arrays are passed as pointers, and the native call decides how many bytes it reads
        /// or writes in each.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int SetSerNum([MarshalAs(UnmanagedType.LPArray)]byte[] pSnr, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// buf must be large enough for the serial number the call writes.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int GetSerNum([MarshalAs(UnmanagedType.LPArray)]byte[] buf);
        /// <summary>
        /// Frequency and duration are plain ints here, unlike the byte arguments of the card calls.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int ControlLED(int fre, int duration, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int ControlBuzzer(int fre, int duration, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// The three value-block calls address a sector by SectNum rather than a block, and pass
        /// the value as a byte array.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_InitValue(byte mode, byte SectNum, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] value);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Dec(byte mode, byte SectNum, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] value);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Inc(byte mode, byte SectNum, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] value);
        /// <summary>
        /// mode and halt are declared int here, while TYPEB_SFZSNR takes the same pair as byte.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Getsnr(int mode, int halt, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] value);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int TYPEB_SFZSNR(byte mode, byte halt, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] value);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int TypeB_Request([MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// MF_Halt takes no arguments and returns only its status code.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int MF_Halt();
        /// <summary>
        /// The UL calls take a byte mode, plus a single block address for the read and write pair.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int UL_Request(byte mode, [MarshalAs(UnmanagedType.LPArray)]byte[] snr);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int UL_HLRead(byte mode, byte blk_add, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int UL_HLWrite(byte mode, byte blk_add, [MarshalAs(UnmanagedType.LPArray)]byte[] snr, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        /// <summary>
        /// The ISO15693 calls address a tag by its uid array and take a flags byte instead of a
        /// mode.
        /// </summary>
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int ISO15693_Inventory([MarshalAs(UnmanagedType.LPArray)]byte[] CardNumber, [MarshalAs(UnmanagedType.LPArray)]byte[] pBuffer);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int ISO15693_Read(byte flags, byte blk_add, byte num_blk, [MarshalAs(UnmanagedType.LPArray)]byte[] uid, [MarshalAs(UnmanagedType.LPArray)]byte[] buffer);
        [DllImport("x32\\RFID读卡器\\function.dll")]
        internal static extern int ISO15693_Write(byte flags, byte blk_add, byte num_blk, [MarshalAs(UnmanagedType.LPArray)]byte[] uid, [MarshalAs(UnmanagedType.LPArray)]byte[] data);

        #endregion
    }
}
