/*
 * Reads, issues and displays member-card data through three kinds of reader, chosen by a
 * device-type number. A card record is the BKIC_DATA struct packed into a byte buffer that is
 * padded to whole 16-byte blocks. AccessCard sends that buffer either to a Mifare path or to an
 * SLE4442 path. The Mifare path uses RF500 over a serial port or the RFID_Read singleton, and the
 * SLE4442 path uses the YLE980 reader. Reading unpacks the buffer into the struct, and issuing
 * packs the struct into it first. Each call opens and closes its own reader session, so Use_Port
 * must be set before any RF500 or YLE980 call.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Zenvivex.WinUI
{
    /// <summary>
    /// 会员卡操作：读卡、发卡和液晶屏显示金额，按设备类型调用读卡器
    /// 设备类型：3 = RF500 感应卡读卡器，5 = YLE980 IC卡读卡器（SLE4442 卡），10、11 = RFID 读卡器
    /// </summary>
    public class ICCard
    {
        /// <summary>
        /// 卡资料 BKIC_DATA（Pack = 1，73 字节）补足到整块（每块 16 字节）的长度
        /// </summary>
        private static readonly int RecordLength = (Marshal.SizeOf(typeof(BKIC_DATA)) + 15) / 16 * 16;

        /// <summary>
        /// An explicit static constructor keeps the type from being marked beforefieldinit.
        /// </summary>
        static ICCard() { }
        /// <summary>
        /// Holds the single instance, which is built the first time Instance is read; the CLR makes
        /// that initialisation thread-safe.
        /// </summary>
        private class Nested
        {
            public static readonly ICCard Instance = new ICCard();
        }
        /// <summary>
        /// Private, so Instance is the only way in, and Use_Port and SP040 are shared by every
        /// caller.
        /// </summary>
        private ICCard() { }
        public static ICCard Instance { get { return Nested.Instance; } }

        /// <summary>
        /// 串口，如 "COM1"：RF500 与 YLE980 在该串口上打开，RFID 读卡器不用串口
        /// </summary>
        public string Use_Port { get; set; }

        /// <summary>
        /// 发卡器的设备类型
        /// </summary>
        public int SP040 { get; set; }

        /// <summary>
        /// 取卡密码：每个字符是一位十六进制数，填满一个密码字节，"FFFFFF" 即出厂密码 FF FF FF FF FF FF
        /// </summary>
        public void BKIC_GetPassword(string text, ref byte[] key)
        {
            // Stops at whichever runs out first: extra characters are ignored, and key bytes past
            // the text keep their old values, so "FFF" fills only three of six bytes.
            for (int i = 0; i < text.Length && i < key.Length; i++)
            {
                // Each character is doubled into two hex digits, so 'F' gives "FF" = 0xFF and '3'
                // gives "33" = 0x33; a non-hex character makes Convert.ToByte throw
                // FormatException.
                key[i] = Convert.ToByte(new string(text[i], 2), 16);
            }
        }

        /// <summary>
        /// 读卡：从 type 类型的读卡器读出卡资料
        /// </summary>
        /// <returns>读卡器、卡或读取失败时为 false</returns>
        public bool BKIC_GetCard(ref BKIC_DATA data, int type)
        {
            // With the 73-byte record, (73 + 15) / 16 * 16 = 80, so five 16-byte blocks are read.
            byte[] bytes = new byte[RecordLength];
            // Only the RFID readers are asked about card presence first; the RF500 path finds the
            // card itself during request and select.
            if ((type == 10 || type == 11) && !RFID_Read.Instance.BKIC_IsExistCard())
            {
                return false;
            }
            // Reads with fixed mode 0 from sector 2, so it matches cards issued with those values.
            if (!AccessCard(type, 0, 2, bytes, false))
            {
                return false;
            }
            // The bytes pass through unmanaged memory because PtrToStructure reads only from a
            // pointer; it uses the struct's own size, so the padding past it is ignored.
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, ptr, bytes.Length);
                data = (BKIC_DATA)Marshal.PtrToStructure(ptr, typeof(BKIC_DATA));
            }
            finally
            {
                // Freed in finally, so a throwing PtrToStructure does not leak the block.
                Marshal.FreeHGlobal(ptr);
            }
            return true;
        }

        /// <summary>
        /// 发卡：把卡资料写入 SP040 类型的发卡器上的卡，写入失败抛出 MESSAGE_2348
        /// </summary>
        /// <param name="mode">KeyB 1 或KeyA 0</param>
        /// <param name="sector">Mifare 卡资料的起始扇区</param>
        public void BKIC_InitCardEx(string compId, string cardId, string lastTime, double lastFee, double remain,
            string lastDate, double defict, int mode, int sector, string password)
        {
            BKIC_DATA data = new BKIC_DATA();
            // Each text is cut or '\0'-padded to a fixed length, so a null compId becomes six '\0'
            // characters.
            data.CompID = ToChars(compId, 6);
            data.CardID = ToChars(cardId, 21);
            data.LastDate = ToChars(lastDate, 9);
            data.LastTime = ToChars(lastTime, 7);
            data.LastFee = lastFee;
            data.Remain = remain;
            data.Defict = defict;
            data.Password = ToChars(password, 6);
            // StructureToPtr 只复制字符数组到第一个 '\0' 为止，所以先清零内存
            byte[] bytes = new byte[RecordLength];
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
            try
            {
                // The zeroed buffer is copied in first, the struct is written over it, and then
                // the whole block is copied back, so every byte the struct leaves unwritten ends
                // up 0, including the padding up to RecordLength.
                Marshal.Copy(bytes, 0, ptr, bytes.Length);
                // false because the fresh memory holds no earlier structure whose references would
                // need freeing.
                Marshal.StructureToPtr(data, ptr, false);
                Marshal.Copy(ptr, bytes, 0, bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            // Writes to the device type in SP040 rather than an argument; mode and sector matter
            // only on the Mifare path.
            if (!AccessCard(SP040, mode, sector, bytes, true))
            {
                throw new Exception(AlertMessage.MESSAGE_2348);
            }
        }

        /// <summary>
        /// 显示卡金额：YLE980 液晶屏第 1 行显示消费金额、第 2 行显示剩余金额；RF500 数码管显示剩余金额
        /// </summary>
        /// <returns>读卡器打开或显示失败时为 false</returns>
        public bool displayCardAmt(int type, double consume, double remain)
        {
            if (type == 5)
            {
                // A non-zero return from the open counts as failure; the port number comes from
                // Use_Port.
                if (YLE980_API.YLE980_Open(ComPortNumber()) != 0)
                {
                    return false;
                }
                try
                {
                    double[] amounts = { consume, remain };
                    // Row 1 shows consume and row 2 shows remain, each row cleared before it is
                    // written.
                    for (int row = 1; row <= amounts.Length; row++)
                    {
                        // Two decimals with a '.' separator, so 12.5 becomes "12.50", five ASCII
                        // bytes.
                        byte[] text = AmountText(amounts[row - 1]);
                        YLE980_API.Clear_LCD(row);
                        YLE980_API.Display_LCD_EnString(text, text.Length, row);
                    }
                    return true;
                }
                finally
                {
                    // The reader is closed even when a display call throws.
                    YLE980_API.YLE980_Close();
                }
            }
            if (type == 3)
            {
                // Opens at 9600 baud; a handle of zero or below means the reader did not open.
                IntPtr icdev = RF500.rf_init((short)ComPortNumber(), 9600);
                if (icdev.ToInt64() <= 0)
                {
                    return false;
                }
                try
                {
                    byte[] text = AmountText(remain);
                    // Only the remaining amount is shown, since this device ignores consume;
                    // success is a 0 return.
                    return RF500.rf_disp8(icdev, (short)text.Length, text) == 0;
                }
                finally
                {
                    RF500.rf_exit(icdev);
                }
            }
            // Types 10, 11 and every other value have no display here.
            return false;
        }

        /// <summary>
        /// char转换为string,截取第一个空值后的有效值（同 CommonMethod.CharToString）
        /// </summary>
        public string CharToString(char[] ch)
        {
            string s = new string(ch);
            // Trim runs before the '\0' removal and does not strip '\0', so spaces just before the
            // nulls survive: " 12 \0\0" becomes "12 ".
            return s.Trim().Replace("\0", "");
        }

        /// <summary>
        /// 读写卡资料：type 3、10、11 为 Mifare 卡，5 为 SLE4442 卡，其他类型失败
        /// </summary>
        private bool AccessCard(int type, int mode, int sector, byte[] data, bool write)
        {
            if (type == 5)
            {
                // mode and sector are not passed on, because the SLE4442 record sits at a fixed
                // address.
                return AccessSLE4442(data, write);
            }
            if (type == 3 || type == 10 || type == 11)
            {
                return AccessMifare(type, mode, sector, data, write);
            }
            return false;
        }

        /// <summary>
        /// Mifare 卡：从 sector 扇区起逐块读写，跳过每扇区的密码块，用出厂密码认证
        /// </summary>
        private bool AccessMifare(int type, int mode, int sector, byte[] data, bool write)
        {
            // Authentication always uses the factory key FF FF FF FF FF FF; the password stored in
            // the record plays no part.
            byte[] key = new byte[6];
            BKIC_GetPassword("FFFFFF", ref key);
            IntPtr icdev = IntPtr.Zero;
            // Only the RF500 opens a handle here; the RFID readers go through RFID_Read and leave
            // icdev at zero.
            if (type == 3)
            {
                icdev = RF500.rf_init((short)ComPortNumber(), 9600);
                if (icdev.ToInt64() <= 0)
                {
                    return false;
                }
            }
            try
            {
                UInt16[] tagType = new UInt16[1];
                UInt32[] snr = new UInt32[1];
                // Request, anticollision and select must succeed in this order to pick one card
                // before any sector can be authenticated.
                if (type == 3 && (RF500.rf_request(icdev, 1, tagType) != 0 || RF500.rf_anticoll(icdev, 0, snr) != 0
                    || RF500.rf_select(icdev, snr[0], new byte[4]) != 0))
                {
                    return false;
                }
                // Four blocks per sector, so sector 2 starts at block 8.
                int block = sector * 4;
                for (int offset = 0; offset < data.Length; offset += 16, block++)
                {
                    // Skips the last block of each sector, which holds the keys; for 80 bytes from
                    // sector 2 the blocks used are 8, 9, 10, 12 and 13.
                    if (block % 4 == 3)
                    {
                        block++;
                    }
                    byte[] buffer = new byte[16];
                    // Takes a whole 16 bytes each time, so data.Length must be a multiple of 16,
                    // which RecordLength ensures.
                    Array.Copy(data, offset, buffer, 0, 16);
                    int ret;
                    if (type == 3)
                    {
                        // 每进入一个扇区先装入密码并认证
                        if ((offset == 0 || block % 4 == 0)
                            && (RF500.rf_load_key(icdev, (byte)mode, (byte)(block / 4), key) != 0
                            || RF500.rf_authentication(icdev, (byte)mode, (byte)(block / 4)) != 0))
                        {
                            return false;
                        }
                        // Authentication ran at offset 0 and again whenever block % 4 == 0, such
                        // as block 12 after the skip, so each sector is opened once.
                        ret = write ? RF500.rf_write(icdev, (byte)block, buffer) : RF500.rf_read(icdev, (byte)block, buffer);
                    }
                    else
                    {
                        // The RFID reader gets the key on every block call instead of once per
                        // sector.
                        ret = write ? RFID_Read.Instance.WriteBlock(mode, block, 1, key, buffer)
                            : RFID_Read.Instance.ReadBlock(mode, block, 1, key, buffer);
                    }
                    if (ret != 0)
                    {
                        return false;
                    }
                    // Copies the block back into data, which is how a read fills the record.
                    Array.Copy(buffer, 0, data, offset, 16);
                }
                return true;
            }
            finally
            {
                // Only the RF500 handle needs rf_exit.
                if (type == 3)
                {
                    RF500.rf_exit(icdev);
                }
            }
        }

        /// <summary>
        /// SLE4442 卡：卡资料从地址 32 起，写入前先核对出厂密码 PSC FF FF FF
        /// </summary>
        private bool AccessSLE4442(byte[] data, bool write)
        {
            if (YLE980_API.YLE980_Open(ComPortNumber()) != 0)
            {
                return false;
            }
            try
            {
                // Any non-zero return from selecting card type 'B' ends the operation.
                if (YLE980_API.Set_ICC_Type('B') != 0)
                {
                    return false;
                }
                if (write)
                {
                    // && stops at a failed PSC check, so nothing is written unless the check
                    // returns 0.
                    return YLE980_API.SLE4442_Check_PSC(new byte[] { 0xFF, 0xFF, 0xFF }) == 0
                        && YLE980_API.SLE4442_Write_Data(32, data, data.Length) == 0;
                }
                // Reads into a 256-byte buffer from address 32 and keeps only the first
                // data.Length bytes; the length returned in the one-element array is not checked.
                byte[] buffer = new byte[256];
                if (YLE980_API.SLE4442_Read_Data(32, buffer, new int[1]) != 0)
                {
                    return false;
                }
                Array.Copy(buffer, data, data.Length);
                return true;
            }
            finally
            {
                YLE980_API.YLE980_Close();
            }
        }

        /// <summary>
        /// "COMn" 中的串口号 n
        /// </summary>
        private int ComPortNumber()
        {
            // Takes everything after the first three characters, so "COM2" gives 2; a null
            // Use_Port throws NullReferenceException and a non-number throws FormatException.
            return int.Parse(Use_Port.Substring(3));
        }

        /// <summary>
        /// 文本截断或以 '\0' 补足到字段长度
        /// </summary>
        private static char[] ToChars(string text, int size)
        {
            // Null counts as empty; "M1" with size 6 gives M, 1 and four '\0', and longer text is
            // cut to size.
            return (text ?? "").PadRight(size, '\0').Substring(0, size).ToCharArray();
        }

        /// <summary>
        /// 金额显示文本，两位小数
        /// </summary>
        private static byte[] AmountText(double amount)
        {
            // Invariant culture keeps '.' as the separator on any locale, so 87.5 gives "87.50".
            return Encoding.ASCII.GetBytes(amount.ToString("0.00", CultureInfo.InvariantCulture));
        }
    }
}
