/*
 * Gives the program access to a card reader driven by a native library, through P/Invoke
 * declarations of that library's exports and a single shared instance that implements IYLE980_API.
 * Each public method with the ForExtends suffix forwards its arguments unchanged to the private
 * extern of the same base name and returns the native result as is, with no checks, retries or
 * mapping to exceptions. The only shared state is the one instance, created lazily through the
 * nested holder class. Any order of calls, such as opening the port before card commands, is left
 * to the caller and the native library; nothing here enforces it.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Zenvivex.WinUI
{
    /// <summary>
    /// Callers reach this type only through the Instance property, because the constructor is
    /// private; all extern members are static, so the instance holds no data of its own.
    /// </summary>
    internal class X86YLE980_API : IYLE980_API
    {
        /// <summary>
        /// The library path is relative, so Windows resolves it against the DLL search path,
        /// normally starting at the application directory. The library is loaded on the first call
        /// to any of these externs, not when the class loads, so a missing file or a bitness
        /// mismatch surfaces then as DllNotFoundException or BadImageFormatException.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_COM(int ComPort);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_Baud(int BaudIdx);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_DataBits(int DataBitsIdx);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_Parity(int ParityIdx);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_StopBits(int StopBitsIdx);

        /// <summary>
        /// Unlike the other imports, this one fixes the entry-point name exactly, so the runtime
        /// does not also probe for A or W suffixed names. It also records the thread's last Win32
        /// error, which callers can read with Marshal.GetLastWin32Error right after it returns. The
        /// Unicode setting does not change how the two int arguments are passed.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall,
            CharSet = CharSet.Unicode,
            ExactSpelling = true, SetLastError = true)]
        private static extern int InitCom(int ComPort, int BaudRate);

        /// <summary>
        /// Returns nothing, so a failure while closing the port cannot be seen from managed code
        /// through this call.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void CloseCom();

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Get_ComNo();

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Buzz_Sound(int BeepType);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Play_Voice(int VoiceIndex);

        /// <summary>
        /// A byte[] is blittable, so it is pinned and passed as a pointer to its first element.
        /// InLen is passed on its own and is not checked against InStr.Length, so the caller must
        /// encode the text to bytes and pass a length no larger than the array.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void Display_LCD_EnString([MarshalAs(UnmanagedType.LPArray)] byte[] InStr,
            int InLen, int InRow);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void Display_LCD_CnString(int CnStrNo, int InRow);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern void Clear_LCD(int InRow);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_KeyDisp_Mode(int InMode);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Enable_Keypad();

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Disable_Keypad();

        /// <summary>
        /// The int[] form passes a pointer to element 0, so the caller needs an array of at least
        /// one element and reads the native result from InLen[0]. No buffer size is marshalled with
        /// InKeyBuf, so it must already be large enough for whatever the library writes.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Get_Keypad_Buffer([MarshalAs(UnmanagedType.LPArray)] byte[] InKeyBuf,
            [MarshalAs(UnmanagedType.LPArray)] int[] InLen);

        /// <summary>
        /// Same export as the overload above. Here the length travels as a pointer to a single
        /// managed int, so the caller sees the native write-back in its own variable, without a
        /// one-element array.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Get_Keypad_Buffer([MarshalAs(UnmanagedType.LPArray)] byte[] InKeyBuf,
            ref int InLen);

        /// <summary>
        /// No CharSet is set, so the default ANSI marshalling applies and the char is passed as a
        /// single byte. A value above 0xFF cannot be passed through intact.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_IFD(char InIFD);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Set_ICC_Type(char InType);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Check_Card_Insert([MarshalAs(UnmanagedType.LPArray)] byte[] RcStatu);

        /// <summary>
        /// Both overloads of this export give the native code a pointer for Rsp and one for the
        /// length. With the int[] form the length comes back in RcLen[0], so that array needs at
        /// least one element.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ICC_Power_Up([MarshalAs(UnmanagedType.LPArray)] byte[] Rsp,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        /// <summary>
        /// The ref form of the same export: RcLen is pinned for the call and updated in place,
        /// which is why the public wrapper also takes it by ref.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ICC_Power_Up([MarshalAs(UnmanagedType.LPArray)] byte[] Rsp,
            ref int RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ICC_Power_Down();

        /// <summary>
        /// Sends InLen bytes from C_APDU and writes the reply into R_APDU, with its length in
        /// RcLen[0]. R_APDU must be allocated beforehand with room for the longest reply, since
        /// only a pointer is passed.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int Exchange_APDU([MarshalAs(UnmanagedType.LPArray)] byte[] C_APDU, int InLen,
            [MarshalAs(UnmanagedType.LPArray)] byte[] R_APDU, [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        /// <summary>
        /// The read exports for each card family share this shape: a start address, a
        /// caller-allocated output buffer and a one-element int array for the returned length.
        /// Nothing on the managed side limits how many bytes are written into RcData.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Read_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Write_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InData, int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Read_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] RcPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Check_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] InPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Update_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] InPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Read_Protect_Bit([MarshalAs(UnmanagedType.LPArray)] byte[] RcData);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Write_Protect_Bit([MarshalAs(UnmanagedType.LPArray)] byte[] InData);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Read_Error_Count([MarshalAs(UnmanagedType.LPArray)] byte[] RcEC);

        /// <summary>
        /// Like the other char parameters without a CharSet, InEC is marshalled as one ANSI byte.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4442_Write_Error_Count(char InEC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int HL4442_Read(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        /// <summary>
        /// Takes two input buffers, InPSC and InData, and only InData's length is passed. The
        /// caller must size InPSC to whatever the library reads from that pointer.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int HL4442_Write(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InPSC,
            [MarshalAs(UnmanagedType.LPArray)] byte[] InData, int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Read_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Write_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InData, int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Read_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] RcPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Check_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] InPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Update_PSC([MarshalAs(UnmanagedType.LPArray)] byte[] InPSC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Read_Protect_Bit(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Write_Protect_Bit(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InData,
            int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Read_Error_Count([MarshalAs(UnmanagedType.LPArray)] byte[] RcEC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Write_Error_Count(char InEC);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int SLE4428_Verify_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InData,
            int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int HL4428_Read(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int HL4428_Write(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InPSC,
            [MarshalAs(UnmanagedType.LPArray)] byte[] InData, int InLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int AT24Cxx_Read_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] RcData,
            [MarshalAs(UnmanagedType.LPArray)] int[] RcLen);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int AT24Cxx_Write_Data(int InAddr, [MarshalAs(UnmanagedType.LPArray)] byte[] InData, int InLen);
        #region IYLE980接口函数

        /// <summary>
        /// These three exports sit inside a region of their own, but are declared and marshalled
        /// the same way as the rest.
        /// </summary>
        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int YLE980_Open(int InComPort);

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int YLE980_Close();

        [DllImport("x32\\高级ic卡读卡器\\YLE980_API.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int YLE980_Reset();

        #endregion

        /// <summary>
        /// Reading this property touches Nested.Instance, which runs Nested's type initializer on
        /// first access. The CLR runs a type initializer once even under concurrent access, so
        /// every caller gets the same object.
        /// </summary>
        public static IYLE980_API Instance { get { return Nested.Instance; } }

        /// <summary>
        /// The static constructor is empty. Declaring it keeps the outer type from being marked
        /// beforefieldinit, so its type initialization happens at a defined point rather than
        /// whenever the runtime chooses.
        /// </summary>
        static X86YLE980_API()
        {
        }

        /// <summary>
        /// Private, so the only instance is the one the nested class creates.
        /// </summary>
        private X86YLE980_API()
        {

        }

        /// <summary>
        /// Each ForExtends method forwards its arguments unchanged to the extern of the same base
        /// name. Its int result is whatever the native library returns, and interpreting it is left
        /// to callers.
        /// </summary>
        public int Set_COMForExtends(int ComPort)
        {
            return Set_COM(ComPort);
        }

        public int Set_BaudForExtends(int BaudIdx)
        {
            return Set_Baud(BaudIdx);
        }

        public int Set_DataBitsForExtends(int DataBitsIdx)
        {
            return Set_DataBits(DataBitsIdx);
        }

        public int Set_ParityForExtends(int ParityIdx)
        {
            return Set_Parity(ParityIdx);
        }

        public int Set_StopBitsForExtends(int StopBitsIdx)
        {
            return Set_StopBits(StopBitsIdx);
        }

        /// <summary>
        /// The wrapper adds nothing to InitCom's error reporting. Marshal.GetLastWin32Error is
        /// meaningful only if read right after this call, before any other P/Invoke on the same
        /// thread.
        /// </summary>
        public int InitComForExtends(int ComPort, int BaudRate)
        {
            return InitCom(ComPort, BaudRate);
        }

        public void CloseComForExtends()
        {
            CloseCom();
        }

        public int Get_ComNoForExtends()
        {
            return Get_ComNo();
        }

        public int Buzz_SoundForExtends(int BeepType)
        {
            return Buzz_Sound(BeepType);
        }

        public int Play_VoiceForExtends(int VoiceIndex)
        {
            return Play_Voice(VoiceIndex);
        }

        /// <summary>
        /// InStr is pinned for the duration of the call and must stay valid until then. An InLen
        /// that is negative or larger than InStr.Length reaches the native side as given.
        /// </summary>
        public void Display_LCD_EnStringForExtends(byte[] InStr, int InLen, int InRow)
        {
            Display_LCD_EnString(InStr, InLen, InRow);
        }

        public void Display_LCD_CnStringForExtends(int CnStrNo, int InRow)
        {
            Display_LCD_CnString(CnStrNo, InRow);
        }

        public void Clear_LCDForExtends(int InRow)
        {
            Clear_LCD(InRow);
        }

        public int Set_KeyDisp_ModeForExtends(int InMode)
        {
            return Set_KeyDisp_Mode(InMode);
        }

        public int Enable_KeypadForExtends()
        {
            return Enable_Keypad();
        }

        public int Disable_KeypadForExtends()
        {
            return Disable_Keypad();
        }

        /// <summary>
        /// The two overloads differ only in how the length is returned. With this one, the caller
        /// reads InLen[0] after the call, and a null or empty array gives the native code no valid
        /// place to write.
        /// </summary>
        public int Get_Keypad_BufferForExtends(byte[] InKeyBuf, int[] InLen)
        {
            return Get_Keypad_Buffer(InKeyBuf, InLen);
        }

        /// <summary>
        /// Passing the length by ref means the native write-back lands directly in the caller's
        /// variable.
        /// </summary>
        public int Get_Keypad_BufferForExtends(byte[] InKeyBuf, ref int InLen)
        {
            return Get_Keypad_Buffer(InKeyBuf, ref InLen);
        }

        /// <summary>
        /// Forwards a char that becomes a single ANSI byte at the native boundary, as its extern
        /// has no CharSet set.
        /// </summary>
        public int Set_IFDForExtends(char InIFD)
        {
            return Set_IFD(InIFD);
        }

        public int Set_ICC_TypeForExtends(char InType)
        {
            return Set_ICC_Type(InType);
        }

        public int Check_Card_InsertForExtends(byte[] RcStatu)
        {
            return Check_Card_Insert(RcStatu);
        }

        /// <summary>
        /// Both public power-up overloads reach the same native export. Pick this one when the
        /// length should come back in an array element.
        /// </summary>
        public int ICC_Power_UpForExtends(byte[] Rsp, int[] RcLen)
        {
            return ICC_Power_Up(Rsp, RcLen);
        }

        /// <summary>
        /// The ref variant returns the response length in the caller's own int instead of RcLen[0].
        /// </summary>
        public int ICC_Power_UpForExtends(byte[] Rsp, ref int RcLen)
        {
            return ICC_Power_Up(Rsp, ref RcLen);
        }

        public int ICC_Power_DownForExtends()
        {
            return ICC_Power_Down();
        }

        /// <summary>
        /// R_APDU and RcLen are filled by the native code through pinned pointers, so the caller
        /// must keep references to both arrays to read the reply.
        /// </summary>
        public int Exchange_APDUForExtends(byte[] C_APDU, int InLen, byte[] R_APDU, int[] RcLen)
        {
            return Exchange_APDU(C_APDU, InLen, R_APDU, RcLen);
        }

        public int SLE4442_Read_DataForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return SLE4442_Read_Data(InAddr, RcData, RcLen);
        }

        public int SLE4442_Write_DataForExtends(int InAddr, byte[] InData, int InLen)
        {
            return SLE4442_Write_Data(InAddr, InData, InLen);
        }

        public int SLE4442_Read_PSCForExtends(byte[] RcPSC)
        {
            return SLE4442_Read_PSC(RcPSC);
        }

        public int SLE4442_Check_PSCForExtends(byte[] InPSC)
        {
            return SLE4442_Check_PSC(InPSC);
        }

        public int SLE4442_Update_PSCForExtends(byte[] InPSC)
        {
            return SLE4442_Update_PSC(InPSC);
        }

        public int SLE4442_Read_Protect_BitForExtends(byte[] RcData)
        {
            return SLE4442_Read_Protect_Bit(RcData);
        }

        public int SLE4442_Write_Protect_BitForExtends(byte[] InData)
        {
            return SLE4442_Write_Protect_Bit(InData);
        }

        public int SLE4442_Read_Error_CountForExtends(byte[] RcEC)
        {
            return SLE4442_Read_Error_Count(RcEC);
        }

        public int SLE4442_Write_Error_CountForExtends(char InEC)
        {
            return SLE4442_Write_Error_Count(InEC);
        }

        public int HL4442_ReadForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return HL4442_Read(InAddr, RcData, RcLen);
        }

        /// <summary>
        /// Forwards both buffers as pointers. Only the InData length is given, so InPSC must
        /// already be the size the native side expects.
        /// </summary>
        public int HL4442_WriteForExtends(int InAddr, byte[] InPSC, byte[] InData, int InLen)
        {
            return HL4442_Write(InAddr, InPSC, InData, InLen);
        }

        public int SLE4428_Read_DataForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return SLE4428_Read_Data(InAddr, RcData, RcLen);
        }

        public int SLE4428_Write_DataForExtends(int InAddr, byte[] InData, int InLen)
        {
            return SLE4428_Write_Data(InAddr, InData, InLen);
        }

        public int SLE4428_Read_PSCForExtends(byte[] RcPSC)
        {
            return SLE4428_Read_PSC(RcPSC);
        }

        public int SLE4428_Check_PSCForExtends(byte[] InPSC)
        {
            return SLE4428_Check_PSC(InPSC);
        }

        public int SLE4428_Update_PSCForExtends(byte[] InPSC)
        {
            return SLE4428_Update_PSC(InPSC);
        }

        public int SLE4428_Read_Protect_BitForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return SLE4428_Read_Protect_Bit(InAddr, RcData, RcLen);
        }

        public int SLE4428_Write_Protect_BitForExtends(int InAddr, byte[] InData, int InLen)
        {
            return SLE4428_Write_Protect_Bit(InAddr, InData, InLen);
        }

        public int SLE4428_Read_Error_CountForExtends(byte[] RcEC)
        {
            return SLE4428_Read_Error_Count(RcEC);
        }

        /// <summary>
        /// InEC crosses the boundary as one ANSI byte, as in the matching SLE4442 wrapper.
        /// </summary>
        public int SLE4428_Write_Error_CountForExtends(char InEC)
        {
            return SLE4428_Write_Error_Count(InEC);
        }

        public int SLE4428_Verify_DataForExtends(int InAddr, byte[] InData, int InLen)
        {
            return SLE4428_Verify_Data(InAddr, InData, InLen);
        }

        public int HL4428_ReadForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return HL4428_Read(InAddr, RcData, RcLen);
        }

        public int HL4428_WriteForExtends(int InAddr, byte[] InPSC, byte[] InData, int InLen)
        {
            return HL4428_Write(InAddr, InPSC, InData, InLen);
        }

        public int AT24Cxx_Read_DataForExtends(int InAddr, byte[] RcData, int[] RcLen)
        {
            return AT24Cxx_Read_Data(InAddr, RcData, RcLen);
        }

        public int AT24Cxx_Write_DataForExtends(int InAddr, byte[] InData, int InLen)
        {
            return AT24Cxx_Write_Data(InAddr, InData, InLen);
        }

        /// <summary>
        /// Opening, closing and resetting go through the same one-line forwarding as every other
        /// operation, so their results are returned unchanged.
        /// </summary>
        public int YLE980_OpenForExtends(int InComPort)
        {
            return YLE980_Open(InComPort);
        }

        public int YLE980_CloseForExtends()
        {
            return YLE980_Close();
        }

        /// <summary>
        /// Returns the native reset result as is. This class does not track whether the device is
        /// open, so calling it before open or after close is not guarded here.
        /// </summary>
        public int YLE980_ResetForExtends()
        {
            return YLE980_Reset();
        }
        /// <summary>
        /// Holds the single instance in a static field of a nested type. The field is created only
        /// when Instance is first read, not when the outer type is first used.
        /// </summary>
        private class Nested
        {
            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit
            static Nested()
            {
            }

            /// <summary>
            /// The type initializer sets this field once. It is readonly, so no later code can
            /// replace the shared instance.
            /// </summary>
            public static readonly X86YLE980_API Instance = new X86YLE980_API();
        }
    }
}
