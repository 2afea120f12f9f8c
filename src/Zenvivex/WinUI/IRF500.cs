/*
 * Declares the calls for a contactless card reader. rf_initExtends opens a port at a baud rate and
 * returns an IntPtr handle, and each other member takes that handle as icdev, up to
 * rf_exitExtends, which takes it last. The Type A members follow the usual ISO 14443 card order of
 * request, anticollision, then select, before key loading, authentication, block read or write and
 * halt. Display, beep and dual-interface reads share the same handle. Each member returns an Int16
 * status, and output arrays must be sized by the caller as the notes state.
 */
using System;

namespace Zenvivex.WinUI
{
    public interface IRF500
    {
        /// <summary>
        /// This is the only member that needs no handle, so it is the one to call before any other.
        /// </summary>
        IntPtr rf_initExtends(Int16 port, Int32 baud);

        Int16 rf_get_statusExtends(IntPtr icdev, byte[] _Status);	//_Status有效长度>=16
        Int16 rf_exitExtends(IntPtr icdev);


        //TYPE A相关
        Int16 rf_haltExtends(IntPtr icdev);
        //UL同AL卡一样mode:0-ACTIVE AREA,1-ALL;_TagType值为0x4400,无除碰撞UID ;0x0400,除碰撞UID: ffff
        Int16 rf_requestExtends(IntPtr icdev, Byte _Mode, UInt16[] TagType);	//_TagType有效长度>=1，用法：rf_request(icdev,0,&_TagType[0]);
        Int16 rf_writeExtends(IntPtr icdev, Byte _Adr, Byte[] _Data);//写数据,块号;mifare只能按块号块号＝块索引＊4＋扇区索引
        Int16 rf_authenticationExtends(IntPtr icdev, Byte _Mode, Byte _SecNr);
        Int16 rf_anticollExtends(IntPtr icdev, Byte _Bcnt, UInt32[] _Snr); //Snr为输出 Snr有效长度bit>=_Bcnt，0为无碰撞
        Int16 rf_selectExtends(IntPtr icdev, UInt32 _Snr, Byte[] _Size); //Select	SNR；_size必须有固定内存;length != 1
        // warning : 'rf_load_key' is only effective after authentication && Mifare
        Int16 rf_load_keyExtends(IntPtr icdev, Byte _Mode, Byte _SecNr, Byte[] _NKey);

        //显示相关(显示:RF300,注意不是YLE98x的显示)
        Int16 rf_disp_modeExtends(IntPtr icdev, Byte mode); //mode:0-MSC原方式,1-模拟原方式
        Int16 rf_ctl_modeExtends(IntPtr icdev, Byte mode); //mode:0-MSC原方式,1-模拟原方式
        Int16 rf_disp8Extends(IntPtr icdev, Int16 disp_len, Byte[] disp_str); //显示,显示数组 比如：rf_disp8(icdev,4,"1234");
        Int16 rf_beepExtends(IntPtr icdev, UInt16 _Msec); //-1:always,0:off
        Int16 rf_readExtends(IntPtr icdev, Byte _Adr, Byte[] _Data);//Data有效长度>=16
        //UL指的send request的类型:0:IDEL;1:all

        //双界面相关
        Int16 rf_srd_snrExtends(IntPtr icdev, Int16 lenth, Byte[] rec_buffer);
    }
}
