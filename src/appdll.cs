/*
 * Declares P/Invoke entry points into the card reader's native library, each returning an int.
 * Byte arrays are blittable, so they are pinned and passed by pointer, and native writes land in
 * the caller's own array. The ref int parameters let the callee write a length back.
 */
using System.Runtime.InteropServices;

namespace DorreRo
{
    // The reader maker's native library, one import for each call that Form1 makes. Mono on
    // Linux loads it as libVELMERA.so.
    class appdll
    {
        /// <summary>
        /// Only a file name is given, so the loader searches its usual paths.
        /// </summary>
        const string dll = "VELMERA.dll";

        [DllImport(dll)] public static extern int VELMERA_Dev_Connect(int port, byte extport, int baud);
        [DllImport(dll)] public static extern int VELMERA_IDCard_ReadCard(int timeout);
        [DllImport(dll)] public static extern int VELMERA_IDCard_ReadCard_Fp(int timeout);
        [DllImport(dll)] public static extern int VELMERA_IDCard_GetCardInfo(int index, byte[] buf);
        [DllImport(dll)] public static extern int VELMERA_IDCard_FpInfo(byte[] buf, ref int len);
        /// <summary>
        /// Paths go in as bytes, so the caller chooses their encoding and any trailing zero.
        /// </summary>
        [DllImport(dll)] public static extern int VELMERA_IDCard_CreateHeadPhoto(int flag, byte[] path);
        [DllImport(dll)] public static extern int VELMERA_IDCard_CreateFrontPhoto(int flag, byte[] path);
        [DllImport(dll)] public static extern int VELMERA_IDCard_CreateBackPhoto(int flag, byte[] path);
        [DllImport(dll)] public static extern int VELMERA_IDCard_CreateBothPhoto(int flag, byte[] front, byte[] back);
        [DllImport(dll)] public static extern int VELMERA_IDCard_ReadNewAppMsg(int timeout, byte[] buf, ref int len);
        [DllImport(dll)] public static extern int VELMERA_IDCard_GetModeID(ref int len, byte[] buf);
        [DllImport(dll)] public static extern int VELMERA_IDCard_Read_SerialNum(ref int len, byte[] buf, int timeout);
        [DllImport(dll)] public static extern int VELMERA_GetFileBase64Buffer(byte[] path, byte[] buf, int capacity, ref int len);
    }
}
