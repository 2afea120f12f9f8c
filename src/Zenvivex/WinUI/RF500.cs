/*
 * Exposes the functions of the native RFAPI.dll library to managed code. X86RF500 declares the
 * P/Invoke entry points and wraps each one in an IRF500 method with an "Extends" suffix. RF500 is
 * the static front door: its static constructor picks one IRF500 implementation, and every call is
 * forwarded to it with the same arguments. Callers obtain a handle from rf_init and pass it as
 * icdev to the other calls. Return codes and output buffers come straight from the native library
 * with no checking or translation here.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion

namespace Zenvivex.WinUI
{
    /// <summary>
    /// Only reachable through Instance, because the constructor is private.
    /// </summary>
    internal class X86RF500 : IRF500
    {
        #region native Members

        #region X.86

        /// <summary>
        /// The relative path means the DLL must be found in that subfolder by the loader; it is
        /// loaded on the first call into any of these functions, not when the class is created.
        /// </summary>
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern IntPtr rf_init(Int16 port, Int32 baud);

        /// <summary>
        /// LPArray passes a pointer to the caller's array, and byte arrays are pinned rather than
        /// copied, so anything the native code writes into _Status is visible to the caller
        /// afterwards.
        /// </summary>
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_get_status(IntPtr icdev, [MarshalAs(UnmanagedType.LPArray)]byte[] _Status);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_exit(IntPtr icdev);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_halt(IntPtr icdev);
        /// <summary>
        /// TagType is a caller-allocated output array; its length is not checked on the managed
        /// side.
        /// </summary>
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_request(IntPtr icdev, byte _Mode, [MarshalAs(UnmanagedType.LPArray)]UInt16[] TagType);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_write(IntPtr icdev, byte _Adr, [MarshalAs(UnmanagedType.LPArray)]byte[] _Data);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_authentication(IntPtr icdev, byte _Mode, byte _SecNr);
        /// <summary>
        /// _Snr is likewise a caller-allocated output array that the native code fills.
        /// </summary>
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_anticoll(IntPtr icdev, byte _Bcnt, [MarshalAs(UnmanagedType.LPArray)]UInt32[] _Snr);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_select(IntPtr icdev, UInt32 _Snr, [MarshalAs(UnmanagedType.LPArray)]byte[] _Size);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_load_key(IntPtr icdev, byte _Mode, byte _SecNr, [MarshalAs(UnmanagedType.LPArray)]byte[] _NKey);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_disp_mode(IntPtr icdev, byte mode);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_ctl_mode(IntPtr icdev, byte mode);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_disp8(IntPtr icdev, Int16 disp_len, [MarshalAs(UnmanagedType.LPArray)]byte[] disp_str);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_beep(IntPtr icdev, UInt16 _Msec);
        /// <summary>
        /// _Data must already be large enough for what the native read writes; nothing here sizes
        /// it.
        /// </summary>
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_read(IntPtr icdev, byte _Adr, [MarshalAs(UnmanagedType.LPArray)]byte[] _Data);
        [DllImport("x32\\感应卡\\RFAPI.dll")]
        static extern Int16 rf_srd_snr(IntPtr icdev, Int16 lenth, [MarshalAs(UnmanagedType.LPArray)]byte[] rec_buffer);

        #endregion
        #endregion

        /// <summary>
        /// Private so the only instance is the one Nested creates.
        /// </summary>
        private X86RF500 ()
        {
        }

        /// <summary>
        /// An explicit static constructor stops the runtime from initialising the type early
        /// (beforefieldinit), keeping the singleton's creation tied to first use.
        /// </summary>
        static X86RF500 ()
        {
        }

        /// <summary>
        /// The CLR runs Nested's initialiser only when Instance is first read and guarantees it
        /// runs once, which makes the singleton lazy and thread-safe without locks.
        /// </summary>
        private static class Nested
        {
            public static readonly X86RF500 Instance = new X86RF500();
        }

        /// <summary>
        /// Handed out as IRF500 so callers depend on the interface, not on this native-bound class.
        /// </summary>
        public static IRF500 Instance
        {
            get
            {
                return Nested.Instance;
            }
        }

        #region  IRF500 Members

        /// <summary>
        /// The returned handle identifies the opened device for every other call in this class.
        /// </summary>
        public IntPtr rf_initExtends(short port, int baud)
        {
           return rf_init (port, baud);
        }

        public short rf_get_statusExtends(IntPtr icdev, byte[] _Status)
        {
            return rf_get_status(icdev, _Status);
        }

        public short rf_exitExtends(IntPtr icdev)
        {
            return rf_exit (icdev);
        }

        public short rf_haltExtends(IntPtr icdev)
        {
            return rf_halt (icdev);
        }

        public short rf_requestExtends(IntPtr icdev, byte _Mode, UInt16[] TagType)
        {
            return rf_request (icdev, _Mode, TagType);
        }

        public short rf_writeExtends(IntPtr icdev, byte _Adr, byte[] _Data)
        {
            return rf_write (icdev, _Adr, _Data);
        }

        public short rf_authenticationExtends(IntPtr icdev, byte _Mode, byte _SecNr)
        {
            return rf_authentication (icdev, _Mode, _SecNr);
        }

        public short rf_anticollExtends(IntPtr icdev, byte _Bcnt, UInt32[] _Snr)
        {
            return rf_anticoll (icdev, _Bcnt, _Snr);
        }

        public short rf_selectExtends(IntPtr icdev, uint _Snr, byte[] _Size)
        {
            return rf_select (icdev,  _Snr,  _Size);
        }

        public short rf_load_keyExtends(IntPtr icdev, byte _Mode, byte _SecNr, byte[] _NKey)
        {
            return rf_load_key (icdev, _Mode, _SecNr, _NKey);
        }

        public short rf_disp_modeExtends(IntPtr icdev, byte mode)
        {
            return rf_disp_mode (icdev, mode);
        }

        public short rf_ctl_modeExtends(IntPtr icdev, byte mode)
        {
            return rf_ctl_mode (icdev, mode);
        }

        public short rf_disp8Extends(IntPtr icdev, short disp_len, byte[] disp_str)
        {
            return rf_disp8 (icdev, disp_len, disp_str);
        }

        public short rf_beepExtends(IntPtr icdev, ushort _Msec)
        {
            return rf_beep (icdev, _Msec);
        }

        public short rf_readExtends(IntPtr icdev, byte _Adr, byte[] _Data)
        {
            return rf_read (icdev, _Adr, _Data);
        }

        public short rf_srd_snrExtends(IntPtr icdev, short lenth, byte[] rec_buffer)
        {
            return rf_srd_snr (icdev, lenth, rec_buffer);
        }
        #endregion
    }

    public static class RF500
    {
        /// <summary>
        /// Assigned once and read by every forwarding method; this is the single point where a
        /// different IRF500 implementation would be plugged in.
        /// </summary>
        private static readonly IRF500 RF500Instance;

        /// <summary>
        /// Runs before the first RF500 member is used, which also creates the X86RF500 singleton at
        /// that moment.
        /// </summary>
        static RF500()
        {
            RF500Instance = X86RF500.Instance;
        }

        #region  IRF500 Members

        /// <summary>
        /// Call this first; its handle is the icdev argument for every other method here.
        /// </summary>
        public static IntPtr rf_init(short port, int baud)
        {
            return RF500Instance.rf_initExtends(port, baud);
        }

        public static short rf_get_status(IntPtr icdev, byte[] _Status)
        {
            return RF500Instance.rf_get_statusExtends(icdev, _Status);
        }

        public static short rf_exit(IntPtr icdev)
        {
            return RF500Instance.rf_exitExtends(icdev);
        }

        public static short rf_halt(IntPtr icdev)
        {
            return RF500Instance.rf_haltExtends(icdev);
        }

        public static short rf_request(IntPtr icdev, byte _Mode, UInt16[] TagType)
        {
            return RF500Instance.rf_requestExtends(icdev, _Mode, TagType);
        }

        public static short rf_write(IntPtr icdev, byte _Adr, byte[] _Data)
        {
            return RF500Instance.rf_writeExtends(icdev, _Adr, _Data);
        }

        public static short rf_authentication(IntPtr icdev, byte _Mode, byte _SecNr)
        {
            return RF500Instance.rf_authenticationExtends(icdev, _Mode, _SecNr);
        }

        public static short rf_anticoll(IntPtr icdev, byte _Bcnt, UInt32[] _Snr)
        {
            return RF500Instance.rf_anticollExtends(icdev, _Bcnt, _Snr);
        }

        public static short rf_select(IntPtr icdev, uint _Snr, byte[] _Size)
        {
            return RF500Instance.rf_selectExtends(icdev, _Snr, _Size);
        }

        public static short rf_load_key(IntPtr icdev, byte _Mode, byte _SecNr, byte[] _NKey)
        {
            return RF500Instance.rf_load_keyExtends(icdev, _Mode, _SecNr, _NKey);
        }

        public static short rf_disp_mode(IntPtr icdev, byte mode)
        {
            return RF500Instance.rf_disp_modeExtends(icdev, mode);
        }

        public static short rf_ctl_mode(IntPtr icdev, byte mode)
        {
            return RF500Instance.rf_ctl_modeExtends(icdev, mode);
        }

        public static short rf_disp8(IntPtr icdev, short disp_len, byte[] disp_str)
        {
            return RF500Instance.rf_disp8Extends(icdev, disp_len, disp_str);
        }

        public static short rf_beep(IntPtr icdev, ushort _Msec)
        {
            return RF500Instance.rf_beepExtends(icdev, _Msec);
        }

        /// <summary>
        /// The caller owns and sizes _Data; the array is passed through to the native read as-is.
        /// </summary>
        public static short rf_read(IntPtr icdev, byte _Adr, byte[] _Data)
        {
            return RF500Instance.rf_readExtends(icdev, _Adr, _Data);
        }

        /// <summary>
        /// lenth and rec_buffer pass through unchanged, so the caller must keep lenth consistent
        /// with the buffer's size.
        /// </summary>
        public static short rf_srd_snr(IntPtr icdev, short lenth, byte[] rec_buffer)
        {
            return RF500Instance.rf_srd_snrExtends(icdev, lenth, rec_buffer);
        }

        #endregion
    }
}
