/*
 * Sends text or raw bytes to a printer port or other device path through Win32 file calls, and
 * checks whether a file is held open elsewhere. Open stores the handle in iHandle. Both Write
 * overloads hand their data to WriteFile on that handle, and they throw if none is held. Close
 * releases the handle and resets iHandle to -1, so later writes throw again until Open is called.
 * isUsed never touches iHandle and opens its own short-lived handle.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;
using System.Runtime.CompilerServices;

namespace Common
{
    public class LPTControl
    {
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        [StructLayout(LayoutKind.Sequential)]
        private struct OVERLAPPED
        {
            internal int Internal;
            internal int InternalHigh;
            internal int Offset;
            internal int OffSetHigh;
            internal int hEvent;
        }

        [DllImport("kernel32.dll")]
        private static extern int CreateFile(string lpFileName, UInt32 dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        [DllImport("kernel32.dll")]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);
        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(int hObject);
        [DllImport("kernel32.dll")]
        public static extern int _lopen(string lpPathName, int iReadWrite);
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path, [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);
        /// <summary>
        /// A value of -1 means no handle is open. Both writes check for it, and Close restores it.
        /// </summary>
        private int iHandle = -1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LPTControl()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Open(string PortName)
        {
            // 0x40000000 is GENERIC_WRITE, share mode 0 asks for exclusive access, and 3 is
            // OPEN_EXISTING, so the device must already exist. The result is stored as-is, so a
            // failed open leaves -1 in iHandle.
            iHandle = CreateFile(PortName, 0x40000000, 0, 0, 3, 0, 0);
            if (iHandle != -1)
                return true;
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Write(string Mystring)
        {
            int iBytesWritten = 0;
            OVERLAPPED overlapped = new OVERLAPPED();

            if (iHandle != -1)
            {
                // The bytes sent depend on the machine's default encoding, not on the string
                // alone.
                Encoding enc = Encoding.Default;
                byte[] byBuffer = enc.GetBytes(Mystring);

                // Only WriteFile's success flag reaches the caller. The number of bytes written is
                // discarded.
                return WriteFile(iHandle, byBuffer, byBuffer.Length, ref iBytesWritten, ref overlapped);
            }

            throw new Exception("请先打开打印机！");

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Write(byte[] mybyte)
        {
            int iBytesWritten = 0;
            OVERLAPPED overlapped = new OVERLAPPED();

            if (iHandle != -1)
            {
                return WriteFile(iHandle, mybyte, mybyte.Length, ref iBytesWritten, ref overlapped);
            }
            throw new Exception("请先打开打印机！");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Close()
        {

            // iHandle is reset whether or not CloseHandle succeeds, so the same instance can be
            // opened again.
            bool rs = CloseHandle(iHandle);
            iHandle = -1;
            return rs;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool isUsed(string vFileName)
        {
            if (File.Exists(vFileName))
            {
                // The probe asks for read/write with no sharing restriction. If another holder's
                // sharing mode blocks this, _lopen returns the error value and the file counts as
                // in use. A missing file counts as not in use.
                int vHandle = _lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);
                if (vHandle == HFILE_ERROR.ToInt32())
                {
                    return true;
                }
                // Closes the probe handle so the check itself does not keep the file open.
                CloseHandle(vHandle);
                return false;
            }
            return false;
        }
    }
}
