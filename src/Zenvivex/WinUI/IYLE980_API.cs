using System;

namespace Zenvivex.WinUI
{
    /// <summary>
    /// Wrapper contract for the YLE980 reader; every call carries the ForExtends suffix so
    /// implementers can forward to the native functions under their own names.
    /// </summary>
    interface IYLE980_API
    {
        //application programming
        int Set_COMForExtends(int ComPort);
        int Set_BaudForExtends(int BaudIdx);
        int Set_DataBitsForExtends(int DataBitsIdx);
        int Set_ParityForExtends(int ParityIdx);
        int Set_StopBitsForExtends(int StopBitsIdx);

        /// <summary>
        /// Opens the port and baud rate in one call, as an alternative to setting each serial
        /// parameter through the Set_ methods above.
        /// </summary>
        int InitComForExtends(int ComPort, int BaudRate);
        void CloseComForExtends();

        int Get_ComNoForExtends();

        int Buzz_SoundForExtends(int BeepType); //Beep type(0,1,2)

        int Play_VoiceForExtends(int VoiceIndex); //Voice No(0~9)

        void Display_LCD_EnStringForExtends(Byte[] InStr, int InLen, int InRow);
        void Display_LCD_CnStringForExtends(int CnStrNo, int InRow);
        void Clear_LCDForExtends(int InRow);
        int Set_KeyDisp_ModeForExtends(int InMode);

        int Enable_KeypadForExtends();
        int Disable_KeypadForExtends();

        //Get Key
        int Get_Keypad_BufferForExtends(Byte[] InKeyBuf, int[] InLen);
        /// <summary>
        /// Two overloads return the key count either through a one-element int array or by ref;
        /// both forms must be implemented.
        /// </summary>
        int Get_Keypad_BufferForExtends(Byte[] InKeyBuf, ref int InLen);

        //IC specification: 7816(Type A), SLE4442(Type B), SLE4428(Type C), AT24Cxx(Type D)
        int Set_IFDForExtends(Char InIFD); //IFD: USB-SAM('j')/COM1-SAM1('c')/COM1-SAM2('d')/COM2-SAM1('f')/COM2-SAM2('g')

        /// <summary>
        /// Selects which group of card methods below applies; calling a type 'B' method while
        /// another type is set depends on the device.
        /// </summary>
        int Set_ICC_TypeForExtends(Char InType); //IC Card Type('A','B','C','D')

        int Check_Card_InsertForExtends(Byte[] RcStatu); //Check card insert and card position

        //IC Card Type:'A'
        int ICC_Power_UpForExtends(Byte[] Rsp, int[] RcLen); //Card Power Up
        /// <summary>
        /// As with the keypad buffer, the response length is offered both as an int array and by
        /// ref.
        /// </summary>
        int ICC_Power_UpForExtends(Byte[] Rsp, ref int RcLen); //Card Power Up

        int ICC_Power_DownForExtends(); //Card Power Down

        int Exchange_APDUForExtends(Byte[] C_APDU, int InLen, Byte[] R_APDU, int[] RcLen);//Command Transmit APdUs)

        //IC Card Type:'B'
        int SLE4442_Read_DataForExtends(int InAddr, Byte[] RcData, int[] RcLen); //Read  Data from SLE4442
        int SLE4442_Write_DataForExtends(int InAddr, Byte[] InData, int InLen); //Write Data to SLE4442
        int SLE4442_Read_PSCForExtends(Byte[] RcPSC); //Read PSC from SLE4442
        /// <summary>
        /// The password check has to pass before the protected write and update methods for this
        /// card family take effect.
        /// </summary>
        int SLE4442_Check_PSCForExtends(Byte[] InPSC); //Check PSC(Password Match), Do it first...
        int SLE4442_Update_PSCForExtends(Byte[] InPSC); //Update PSC
        int SLE4442_Read_Protect_BitForExtends(Byte[] RcData); //Read Protect Bit
        int SLE4442_Write_Protect_BitForExtends(Byte[] InData); //Write Protect Bit
        int SLE4442_Read_Error_CountForExtends(Byte[] RcEC); //Read Error Count
        int SLE4442_Write_Error_CountForExtends(char InEC); //Write Error Count

        int HL4442_ReadForExtends(int InAddr, Byte[] RcData, int[] RcLen);
        int HL4442_WriteForExtends(int InAddr, Byte[] InPSC, Byte[] InData, int InLen);

        //IC Card Type:'C'
        int SLE4428_Read_DataForExtends(int InAddr, Byte[] RcData, int[] RcLen); //Read  Data from SLE4428
        int SLE4428_Write_DataForExtends(int InAddr, Byte[] InData, int InLen); //Write Data to SLE4428
        int SLE4428_Read_PSCForExtends(Byte[] RcPSC); //Read PSC from SLE4428
        int SLE4428_Check_PSCForExtends(Byte[] InPSC); //Check PSC(Password Match), Do it first...
        int SLE4428_Update_PSCForExtends(Byte[] InPSC); //Update PSC
        int SLE4428_Read_Protect_BitForExtends(int InAddr, Byte[] RcData, int[] RcLen); //Read Protect Bit
        int SLE4428_Write_Protect_BitForExtends(int InAddr, Byte[] InData, int InLen); //Write Protect Bit
        int SLE4428_Read_Error_CountForExtends(Byte[] RcEC); //Read Error Count
        int SLE4428_Write_Error_CountForExtends(char InEC); //Write Error Count
        int SLE4428_Verify_DataForExtends(int InAddr, Byte[] InData, int InLen); //Verify Data

        int HL4428_ReadForExtends(int InAddr, Byte[] RcData, int[] RcLen);
        int HL4428_WriteForExtends(int InAddr, Byte[] InPSC, Byte[] InData, int InLen);

        //IC Card Type:'D'
        int AT24Cxx_Read_DataForExtends(int InAddr, Byte[] RcData, int[] RcLen); //Read  Data from AT24CXX
        int AT24Cxx_Write_DataForExtends(int InAddr, Byte[] InData, int InLen); //Write Data to AT24CXX

        //Manufacturer's Recommend Method
        int YLE980_OpenForExtends(int InComPort); //Initial RF reader
        int YLE980_CloseForExtends(); //Close RF reader
        int YLE980_ResetForExtends(); //Reset RF reader
    }
}
