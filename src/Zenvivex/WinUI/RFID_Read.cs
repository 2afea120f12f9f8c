/*
 * A single shared object forwards card-reader operations to the static RFID_mi driver calls. Most
 * methods cast their int arguments to byte and return the driver's int status unchanged. ReadBlock
 * and WriteBlock turn any nonzero driver result into a fixed Error code. SetSnr checks the serial
 * before forwarding, and GetSnr turns driver exceptions into Error.FalseRead. FalseReason turns a
 * two-character status string into a message. BKIC_IsExistCard checks for a card by trying a
 * one-block read with a key from ICCard.
 */
using System;

namespace Zenvivex.WinUI
{
    public class RFID_Read
    {
        static RFID_Read() { }
        /// <summary>
        /// The runtime runs the type initializer of Nested at most once and makes it thread-safe,
        /// so every caller of Instance gets the same object.
        /// </summary>
        private class Nested
        {
            public static readonly RFID_Read Instance = new RFID_Read();
        }
        /// <summary>
        /// Because the constructor is private, only Nested can create the object, and outside code
        /// must go through Instance.
        /// </summary>
        private RFID_Read() { }
        public static RFID_Read Instance { get { return Nested.Instance; } }
        /// <summary>
        /// 读会员卡信息
        /// </summary>
        /// <param name="mode">KeyB 1 或KeyA 0</param>
        /// <param name="blk_add">块号</param>
        /// <param name="num_blk">块张数</param>
        /// <param name="snr">密码</param>
        /// <param name="buffer">读取数据回传</param>
        public int ReadBlock(int mode, int blk_add, int num_blk, byte[] snr, byte[] buffer)
        {
            try
            {
                // Each byte cast keeps only the low 8 bits, so blk_add 260 reaches the driver as
                // block 4, and mode 2 is passed as 2, not rejected.
                if (RFID_mi.MF_Read((byte)mode, (byte)blk_add, (byte)num_blk, snr, buffer) != 0)
                {
                    // The driver's own nonzero code is dropped, so callers can't tell one read
                    // failure from another through this method.
                    return (int)Error.FalseRead;
                }
            }
            catch (System.Exception ex)
            {
               // Callers get a plain Exception that carries only the first exception's message,
               // not its type or stack trace.
               throw new Exception(ex.Message);
            }
            return (int)Error.RetSuccess;
        }
        /// <summary>
        /// 写会员卡
        /// </summary>
        /// <param name="mode">KeyB 1 或KeyA 0</param>
        /// <param name="blk_add">块号</param>
        /// <param name="num_blk">块张数</param>
        /// <param name="pCode">密码</param>
        /// <param name="buffer">数据</param>
        public int WriteBlock(int mode, int blk_add, int num_blk, byte[] pCode, byte[] buffer)
        {
            // WriteBlock has no try block, so a driver exception reaches the caller as it was
            // thrown, while ReadBlock wraps it.
            if (RFID_mi.MF_Write((byte)mode, (byte)blk_add, (byte)num_blk, pCode, buffer) != 0)
            {
                return (int)Error.FalseWrite;
            }
            return (int)Error.RetSuccess;
        }
        /// <summary>
        /// 设置卡号
        /// </summary>
        /// <param name="pSnr">卡号</param>
        /// <param name="buffer">结果</param>
        public int SetSnr(byte[] pSnr, byte[] buffer)
        {
            int iSnr;
            // Builds the serial little-endian from the first four bytes, so pSnr
            // {0x78,0x56,0x34,0x12} gives 0x12345678. An array shorter than four bytes throws
            // IndexOutOfRangeException here.
            iSnr = (pSnr[0] & 0X000000FF) + ((pSnr[1] & 0X000000FF) << 0x08) + ((pSnr[2] & 0X000000FF) << 0x10) + ((pSnr[3] & 0X000000FF) << 0x18);
            // Only an all-zero serial is refused. A serial whose top byte is 0x80 or higher gives
            // a negative iSnr but still passes, because it is nonzero.
            if (iSnr == 0)
            {
                return (int)Error.ErrorParams;
            }
            else
            {
                // On this path the driver status comes back unchanged, so a failure keeps its own
                // code, unlike ReadBlock.
                return RFID_mi.SetSerNum(pSnr, buffer);
            }
        }
        /// <summary>
        /// 取卡号
        /// </summary>
        public int GetSnr(byte[] buf)
        {
            int result = 0;
            try
            {
              // A driver that throws (e.g. the reader unplugged) gives Error.FalseRead, never 0,
              // so buf is used only when GetSerNum itself reports success.
              result = RFID_mi.GetSerNum(buf);
            }
            catch
            {
                result = (int)Error.FalseRead;
            }
            return result;
           
        }
        /// <summary>
        /// 控制LED
        /// </summary>
        public int SetLED(int fre, int duration, byte[] buffer)
        {
            // fre and duration stay int here, while the block, value and UL calls narrow their
            // arguments to byte first.
            return RFID_mi.ControlLED(fre, duration, buffer);
        }
        /// <summary>
        /// 鸣笛
        /// </summary>
        public int SetBuzzer(int fre, int duration, byte[] buffer)
        {
            return RFID_mi.ControlBuzzer(fre, duration, buffer);
        }
        /// <summary>
        /// 初始化值
        /// </summary>
        public int InitValue(int mode, int SectNum, byte[] snr, byte[] value)
        {
            // Like Dec and Inc below, the sector number is cast to byte, so values above 255 wrap:
            // SectNum 256 becomes 0.
            return RFID_mi.MF_InitValue((byte)mode, (byte)SectNum, snr, value);
        }
        /// <summary>
        /// 扣款指令
        /// </summary>
        /// <param name="mode">1=PasswordKeyB,0=PasswordKeyA</param>
        /// <param name="SectNum">SECTION</param>
        /// <param name="snr">扇区密码</param>
        /// <param name="value">扣款值</param>
        public int Dec(int mode, int SectNum, byte[] snr, byte[] value)
        {
            return RFID_mi.MF_Dec((byte)mode, (byte)SectNum, snr, value);
        }
        /// <summary>
        /// 增加指令
        /// </summary>
        /// <param name="mode">1=PasswordKeyB,0=PasswordKeyA</param>
        /// <param name="SectNum">SECTION</param>
        /// <param name="snr">扇区密码</param>
        /// <param name="value">增加值</param>
        public int Inc(int mode, int SectNum, byte[] snr, byte[] value)
        {
            return RFID_mi.MF_Inc((byte)mode, (byte)SectNum, snr, value);
        }

        /// <summary>
        /// This overload is told apart from GetSnr(byte[]) by its parameters. It passes mode and
        /// halt as int, while TYPE_B_SFZSNR narrows the same pair to byte.
        /// </summary>
        public int GetSnr(int mode, int halt, byte[] snr, byte[] value)
        {
            return RFID_mi.MF_Getsnr(mode, halt, snr, value);
        }
        /// <summary>
        /// 身份证卡操作
        /// </summary>
        /// <param name="mode">0无延时，1延时</param>
        /// <param name="halt">TRUE停于休眠状态</param>
        /// <param name="snr">卡密码</param>
        /// <param name="value">输出快号</param>
        public int TYPE_B_SFZSNR(int mode, int halt, byte[] snr, byte[] value)
        {
            return RFID_mi.TYPEB_SFZSNR((byte)mode, (byte)halt, snr, value);
        }
        public int TypeB_to_Request(byte[] buffer)
        {
            return RFID_mi.TypeB_Request(buffer);
        }
        public int Halt()
        {
            return RFID_mi.MF_Halt();
        }

        /// <summary>
        /// UL卡片请求
        /// </summary>
        /// <param name="mode">0卡片IDLE状态，1所有卡片</param>
        /// <param name="snr">卡号</param>
        public int ULRequest(int mode, byte[] snr)
        {
            // The reply is passed through, so what lands in snr is set by the driver alone.
            return RFID_mi.UL_Request((byte)mode, snr);
        }
        /// <summary>
        /// UL句卡读取
        /// </summary>
        /// <param name="mode">0卡片IDLE状态，1所有卡片</param>
        /// <param name="blk_add">块号</param>
        /// <param name="snr">字卡号</param>
        /// <param name="buffer">读出字块</param>
        public int HLRead(int mode, int blk_add, byte[] snr, byte[] buffer)
        {
            return RFID_mi.UL_HLRead((byte)mode, (byte)blk_add, snr, buffer);
        }
        /// <summary>
        /// UL句卡写入
        /// </summary>
        /// <param name="mode">0卡片IDLE状态，1所有卡片</param>
        /// <param name="blk_add">块号</param>
        /// <param name="snr">字卡号</param>
        /// <param name="buffer">写入字块</param>
        public int HLWrite(int mode, int blk_add, byte[] snr, byte[] buffer)
        {
            return RFID_mi.UL_HLWrite((byte)mode, (byte)blk_add, snr, buffer);
        }

        /// <summary>
        /// ISO_15693 卡片请求
        /// </summary>
        /// <param name="CardNumber">卡号</param>
        /// <param name="pBuffer">卡片数量</param>
        public int ISO_15693_Inventory(byte[] CardNumber, byte[] pBuffer)
        {
            return RFID_mi.ISO15693_Inventory(CardNumber, pBuffer);
        }
        /// <summary>
        /// ISO_15693 读指定卡号
        /// </summary>
        /// <param name="flags">0卡片IDLE状态，1所有卡片</param>
        /// <param name="blk_add">块号</param>
        /// <param name="num_blk">数量</param>
        /// <param name="uid">卡号</param>
        /// <param name="buffer">返回值</param>
        public int ISO_15693_Read(int flags, int blk_add, int num_blk, byte[] uid, byte[] buffer)
        {
            // flags, blk_add and num_blk are each cast to byte, so a num_blk of 256 reaches the
            // driver as 0.
            return RFID_mi.ISO15693_Read((byte)flags, (byte)blk_add, (byte)num_blk, uid, buffer);
        }

        /// <summary>
        /// ISO_15693 写指定卡号
        /// </summary>
        /// <param name="flags">0卡片IDLE状态，1所有卡片</param>
        /// <param name="blk_add">块号</param>
        /// <param name="num_blk">数量</param>
        /// <param name="uid">卡号</param>
        /// <param name="data">写入数据</param>
        public int ISO_15693_Write(int flags, int blk_add, int num_blk, byte[] uid, byte[] data)
        {
            return RFID_mi.ISO15693_Write((byte)flags, (byte)blk_add, (byte)num_blk, uid, data);
        }
        #region 取错误信息
        /// <summary>
        /// Matches exact, case-sensitive strings, so "8C" gives the authentication-failure text but
        /// "8c" falls through. An unknown code, "00" and " " all return a single space. "80" also
        /// returns a message, even though it reports success, so callers can't treat "has text" as
        /// "failed".
        /// </summary>
        public string FalseReason(string s)
        {
            string message = " ";
            if (s == " ")
            {
                message = " ";
                return message;
            }
            if (s == "00")
            { message = " "; return message; }
            if (s == "01")
            { message = "Command false....."; return message; }
            if (s == "02")
            { message = "checksum error....."; return message; }
            if (s == "03")
            { message = "Not selected COM port....."; return message; }
            if (s == "04")
            { message = "time out reply....."; return message; }
            if (s == "05")
            { message = "check sequence error....."; return message; }
            if (s == "07")
            { message = "check sum error....."; return message; }
            if (s == "10")
            { message = "the parameter value out of range....."; return message; }
            if (s == "80")
            { message = "Command OK....."; return message; }
            if (s == "81")
            { message = "Command FAILURE...."; return message; }
            if (s == "82")
            { message = "Reader reply time out error...."; return message; }
            if (s == "83")
            { message = "未检测到会员卡"; return message; }
            if (s == "84")
            { message = "the data is error...."; return message; }
            if (s == "85")
            { message = "Reader received unknown command...."; return message; }
            if (s == "87")
            { message = "error...."; return message; }
            if (s == "89")
            { message = "The parameter of the command or the Format of the command Erro..."; return message; }
            if (s == "8A")
            { message = "Some Erro appear in the card InitVal process..."; return message; }
            if (s == "8B")
            { message = "Get The Wrong Snr during anticollison loop...."; return message; }
            if (s == "8C")
            { message = "认证失败...."; return message; }
            if (s == "8F")
            { message = "Reader received unknown command...."; return message; }
            if (s == "90")
            { message = "The Card do not support this command...."; return message; }
            if (s == "91")
            { message = "The Foarmat Of The Command Erro...."; return message; }
            if (s == "92")
            { message = "Do not support Option mode...."; return message; }
            if (s == "93")
            { message = "The Block Do Not Exist...."; return message; }
            if (s == "94")
            { message = "The Object have been locked...."; return message; }
            if (s == "95")
            { message = "The lock Operation Do Not Success...."; return message; }
            if (s == "96")
            { message = "The Operation Do Not Success...."; return message; }
            return message;
        }
        #endregion
        /// <summary>
        /// 检查设备是否联接
        /// </summary>
        public bool BKIC_CheckIsOurDev()
        {
            byte[] value = new byte[8];
            value[0] = 0x01;
            value[1] = 0x02;
            value[2] = 0x03;
            value[3] = 0x04;
            value[4] = 0x04;
            value[5] = 0x03;
            value[6] = 0x02;
            value[7] = 0x01;
            return true;
        }

        /// <summary>
        /// 检测有无卡
        /// </summary>
        public bool BKIC_IsExistCard()
        {
            byte[] buffer = new byte[128];
            byte[] pPassword = new byte[6];
            // The array is passed by ref, so after this call pPassword may be a different array
            // from the 6-byte one made above.
            ICCard.Instance.BKIC_GetPassword("FFFFFF",ref pPassword);
            // Uses key A (mode 0) on block 10 for one block. A wrong key or any other read failure
            // looks the same as "no card" here. An exception from the driver is not caught here
            // but reaches the caller through ReadBlock's rethrow.
            if (this.ReadBlock(0, 10, 1, pPassword,buffer) == (int)Error.RetSuccess)
            {
                return true;
            }
            return false;
        }
    }
}
