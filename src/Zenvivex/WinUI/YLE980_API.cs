/*
 * Exposes the card-reader functions as internal static methods. Each call goes unchanged to one
 * IYLE980_API object taken from X86YLE980_API.Instance when the class is first used. Callers never
 * hold that object, and all state, such as the open port, lives behind it. Return codes come
 * straight from the implementation. Byte and int arrays are passed as the same references, so
 * anything the implementation writes into them reaches the caller. Port setup, sound, LCD, keypad,
 * card power and memory-card calls form one flat list with no checks or ordering of its own.
 */
using System;

namespace Zenvivex.WinUI {
    class YLE980_API {

        #region 字段
        /// <summary>
        /// Set once in the static constructor and never replaced, so every method talks to the same
        /// implementation.
        /// </summary>
        private static readonly IYLE980_API YLE980_APIInstance;
        #endregion

        #region 构造
        /// <summary>
        /// Runs once, before the first member access. If X86YLE980_API.Instance throws here, the
        /// runtime reports a TypeInitializationException, and every later call to this class fails
        /// the same way.
        /// </summary>
        static YLE980_API() {
            /*调用接口类*/
            YLE980_APIInstance = X86YLE980_API.Instance;
        }
        #endregion

        #region 方法
        /// <summary>
        /// The Set_* methods pass port and index values through as given; no range check happens
        /// here.
        /// </summary>
        static internal int Set_COM(int ComPort) {
            return YLE980_APIInstance.Set_COMForExtends(ComPort);
        }

        static internal int Set_Baud(int BaudIdx) {
            return YLE980_APIInstance.Set_BaudForExtends(BaudIdx);
        }

        static internal int Set_DataBits(int DataBitsIdx) {
            return YLE980_APIInstance.Set_DataBitsForExtends(DataBitsIdx);
        }

        static internal int Set_Parity(int ParityIdx) {
            return YLE980_APIInstance.Set_ParityForExtends(ParityIdx);
        }

        static internal int Set_StopBits(int StopBitsIdx) {
            return YLE980_APIInstance.Set_StopBitsForExtends(StopBitsIdx);
        }

        /// <summary>
        /// InitCom takes a port and a baud rate directly, while Set_Baud takes an index. Both reach
        /// the implementation untouched.
        /// </summary>
        static internal int InitCom(int ComPort, int BaudRate) {
            return YLE980_APIInstance.InitComForExtends(ComPort, BaudRate);
        }

        /// <summary>
        /// Declared void, so no status code comes back from closing the port.
        /// </summary>
        static internal void CloseCom() {
            YLE980_APIInstance.CloseComForExtends();
        }

        static internal int Get_ComNo() {
            return YLE980_APIInstance.Get_ComNoForExtends();
        }

        static internal int Buzz_Sound(int BeepType) {
            return YLE980_APIInstance.Buzz_SoundForExtends(BeepType);
        }

        static internal int Play_Voice(int VoiceIndex) {
            return YLE980_APIInstance.Play_VoiceForExtends(VoiceIndex);
        }

        /// <summary>
        /// InLen and InRow go through as given. The byte array is not copied here, nor checked
        /// against InLen.
        /// </summary>
        static internal void Display_LCD_EnString(Byte[] InStr, int InLen, int InRow) {
            YLE980_APIInstance.Display_LCD_EnStringForExtends(InStr, InLen, InRow);
        }
        static internal void Display_LCD_CnString(int CnStrNo, int InRow) {
            YLE980_APIInstance.Display_LCD_CnStringForExtends(CnStrNo, InRow);
        }

        static internal void Clear_LCD(int InRow) {
            YLE980_APIInstance.Clear_LCDForExtends(InRow);
        }

        /// <summary>
        /// The keypad mode and enable/disable calls return the implementation's status code
        /// unchanged.
        /// </summary>
        static internal int Set_KeyDisp_Mode(int InMode) {
            return YLE980_APIInstance.Set_KeyDisp_ModeForExtends(InMode);
        }

        static internal int Enable_Keypad() {
            return YLE980_APIInstance.Enable_KeypadForExtends();
        }

        static internal int Disable_Keypad() {
            return YLE980_APIInstance.Disable_KeypadForExtends();
        }

        /// <summary>
        /// Two overloads cover the length output. The int[] form shares the caller's array, while
        /// the ref int form passes the caller's variable by reference. Either way, a value the
        /// implementation writes is visible to the caller after return.
        /// </summary>
        static internal int Get_Keypad_Buffer(Byte[] InKeyBuf,int[] InLen) {
            return YLE980_APIInstance.Get_Keypad_BufferForExtends(InKeyBuf, InLen);
        }

        static internal int Get_Keypad_Buffer(Byte[] InKeyBuf, ref int InLen) {
            return YLE980_APIInstance.Get_Keypad_BufferForExtends(InKeyBuf, ref InLen);
        }

        static internal int Set_IFD(char InIFD) {
            return YLE980_APIInstance.Set_IFDForExtends(InIFD);
        }

        static internal int Set_ICC_Type(char InType) {
            return YLE980_APIInstance.Set_ICC_TypeForExtends(InType);
        }

        static internal int Check_Card_Insert(Byte[] RcStatu) {
            return YLE980_APIInstance.Check_Card_InsertForExtends(RcStatu);
        }

        /// <summary>
        /// Offers the same two length-output forms as Get_Keypad_Buffer.
        /// </summary>
        static internal int ICC_Power_Up(Byte[] Rsp, int[] RcLen) {
            return YLE980_APIInstance.ICC_Power_UpForExtends(Rsp, RcLen);
        }

        static internal int ICC_Power_Up(Byte[] Rsp, ref int RcLen) {
            return YLE980_APIInstance.ICC_Power_UpForExtends(Rsp, ref RcLen);
        }

        static internal int ICC_Power_Down() {
            return YLE980_APIInstance.ICC_Power_DownForExtends();
        }

        /// <summary>
        /// Command and response buffers are separate caller arrays. InLen is passed as given, and
        /// RcLen is the caller's own array.
        /// </summary>
        static internal int Exchange_APDU(Byte[] C_APDU,int InLen,Byte[] R_APDU,int[] RcLen) {
            return YLE980_APIInstance.Exchange_APDUForExtends(C_APDU, InLen, R_APDU, RcLen);
        }

        /// <summary>
        /// Read methods take a start address, a caller-supplied buffer and a length array; write
        /// methods take an address, data and a plain length. Nothing here checks that the buffer is
        /// large enough.
        /// </summary>
        static internal int SLE4442_Read_Data(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.SLE4442_Read_DataForExtends(InAddr, RcData, RcLen);
        }

        static internal int SLE4442_Write_Data(int InAddr, Byte[] InData, int InLen) {
            return YLE980_APIInstance.SLE4442_Write_DataForExtends(InAddr, InData, InLen);
        }

        /// <summary>
        /// The PSC read, check and update calls pass the caller's byte array straight through and
        /// return whatever status the implementation gives.
        /// </summary>
        static internal int SLE4442_Read_PSC(Byte[] RcPSC) {
            return YLE980_APIInstance.SLE4442_Read_PSCForExtends(RcPSC);
        }

        static internal int SLE4442_Check_PSC(Byte[] InPSC) {
            return YLE980_APIInstance.SLE4442_Check_PSCForExtends(InPSC);
        }

        static internal int SLE4442_Update_PSC(Byte[] InPSC) {
            return YLE980_APIInstance.SLE4442_Update_PSCForExtends(InPSC);
        }

        static internal int SLE4442_Read_Protect_Bit(Byte[] RcData) {
            return YLE980_APIInstance.SLE4442_Read_Protect_BitForExtends(RcData);
        }

        static internal int SLE4442_Write_Protect_Bit(Byte[] InData) {
            return YLE980_APIInstance.SLE4442_Write_Protect_BitForExtends(InData);
        }

        static internal int SLE4442_Read_Error_Count(Byte[] RcEC) {
            return YLE980_APIInstance.SLE4442_Read_Error_CountForExtends(RcEC);
        }

        /// <summary>
        /// The error count is passed as a single char value, unchanged.
        /// </summary>
        static internal int SLE4442_Write_Error_Count(char InEC) {
            return YLE980_APIInstance.SLE4442_Write_Error_CountForExtends(InEC);
        }

        static internal int HL4442_Read(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.HL4442_ReadForExtends(InAddr, RcData, RcLen);
        }
        
        /// <summary>
        /// Unlike SLE4442_Write_Data, this write takes a PSC array alongside the data, so both go
        /// to the implementation in one call.
        /// </summary>
        static internal int HL4442_Write(int InAddr,Byte[] InPSC,Byte[] InData,int InLen) {
            return YLE980_APIInstance.HL4442_WriteForExtends(InAddr, InPSC, InData, InLen);
        }

        static internal int SLE4428_Read_Data(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.SLE4428_Read_DataForExtends(InAddr, RcData, RcLen);
        }

        static internal int SLE4428_Write_Data(int InAddr, Byte[] InData, int InLen) {
            return YLE980_APIInstance.SLE4428_Write_DataForExtends(InAddr, InData, InLen);
        }

        static internal int SLE4428_Read_PSC(Byte[] RcPSC) {
            return YLE980_APIInstance.SLE4428_Read_PSCForExtends(RcPSC);
        }

        static internal int SLE4428_Check_PSC(Byte[] InPSC) {
            return YLE980_APIInstance.SLE4428_Check_PSCForExtends(InPSC);
        }

        static internal int SLE4428_Update_PSC(Byte[] InPSC) {
            return YLE980_APIInstance.SLE4428_Update_PSCForExtends(InPSC);
        }

        /// <summary>
        /// Unlike the SLE4442 versions, the SLE4428 protect-bit calls also take an address and a
        /// length.
        /// </summary>
        static internal int SLE4428_Read_Protect_Bit(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.SLE4428_Read_Protect_BitForExtends(InAddr, RcData, RcLen);
        }

        static internal int SLE4428_Write_Protect_Bit(int InAddr, Byte[] InData, int InLen) {
            return YLE980_APIInstance.SLE4428_Write_Protect_BitForExtends(InAddr, InData, InLen);
        }

        static internal int SLE4428_Read_Error_Count(Byte[] RcEC) {
            return YLE980_APIInstance.SLE4428_Read_Error_CountForExtends(RcEC);
        }

        static internal int SLE4428_Write_Error_Count(char InEC) {
            return YLE980_APIInstance.SLE4428_Write_Error_CountForExtends(InEC);
        }

        /// <summary>
        /// Forwards address, data and length, and returns the implementation's result without
        /// interpreting it.
        /// </summary>
        static internal int SLE4428_Verify_Data(int InAddr, Byte[] InData, int InLen) {
            return YLE980_APIInstance.SLE4428_Verify_DataForExtends(InAddr, InData, InLen);
        }

        static internal int HL4428_Read(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.HL4428_ReadForExtends(InAddr, RcData, RcLen);
        }

        static internal int HL4428_Write(int InAddr, Byte[] InPSC, Byte[] InData, int InLen) {
            return YLE980_APIInstance.HL4428_WriteForExtends(InAddr, InPSC, InData, InLen);
        }

        /// <summary>
        /// AT24Cxx access follows the same address, buffer and length pattern as the SLE read and
        /// write calls.
        /// </summary>
        static internal int AT24Cxx_Read_Data(int InAddr, Byte[] RcData, int[] RcLen) {
            return YLE980_APIInstance.AT24Cxx_Read_DataForExtends(InAddr, RcData, RcLen);
        }

        static internal int AT24Cxx_Write_Data(int InAddr, Byte[] InData, int InLen) {
            return YLE980_APIInstance.AT24Cxx_Write_DataForExtends(InAddr, InData, InLen);
        }

        /// <summary>
        /// Open, Close and Reset keep no state in this class, so pairing each Open with a Close is
        /// left to callers.
        /// </summary>
        static internal int YLE980_Open(int InComPort) {
            return YLE980_APIInstance.YLE980_OpenForExtends(InComPort);
        }

        static internal int YLE980_Close() {
            return YLE980_APIInstance.YLE980_CloseForExtends();
        }

        static internal int YLE980_Reset() {
            return YLE980_APIInstance.YLE980_ResetForExtends();
        }
        #endregion
    }
}
