/*
 * Declares P/Invoke entry points into one native card reader library; each returns an int status,
 * and CardOpreation treats only 0 as success. The KT_Dev_* functions take the IntPtr handle that
 * KT_Dev_Open fills and KT_Dev_Close releases, so every call between them must pass that same
 * handle. The other functions take no device argument. Output goes into byte arrays the caller
 * allocates before the call; where a ref int sits beside one, ReadIDCard's use of
 * KT_ParseIDCardInfo shows it carrying capacity in and length out.
 */
using System;
using System.Runtime.InteropServices;

namespace OBTEDEX.Equipment.RFID.KT8010A
{
    /// <summary>
    /// Holds only static externs and a struct, so nothing here keeps state; the handle's lifetime
    /// belongs to the caller.
    /// </summary>
    public class CardReaderKTApi
    {
        /// <summary>
        /// No CharSet or CallingConvention is set on any import here, so strings and chars marshal
        /// as ANSI and the platform default calling convention applies.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ErrorCodeDecription")]
        public static extern int KT_ErrorCodeDecription(int code, byte[] buf, int maxLen);

        /// <summary>
        /// KT_OpenDevice and KT_CloseDevice carry no handle, unlike the KT_Dev_Open and
        /// KT_Dev_Close pair CardOpreation uses.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_OpenDevice")]
        public static extern int KT_OpenDevice(int type, string param);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_CloseDevice")]
        public static extern int KT_CloseDevice();

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetParam")]
        public static extern int KT_GetParam(byte[] buffer, int maxLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ReadCard")]
        public static extern int KT_ReadCard();

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ReadCardFP")]
        public static extern int KT_ReadCardFP();

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetCardInfo")]
        public static extern int KT_GetCardInfo(int index, byte[] buffer, int maxLen);

        /// <summary>
        /// inData is marshalled as a pointer to ANSI text, with its length given separately in
        /// inLen; outData must be allocated before the call.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_SendApdu")]
        public static extern int KT_SendApdu(string inData, int inLen, byte[] outData, ref int outLen, int timeout);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ReadDNCode")]
        public static extern int KT_ReadDNCode(byte[] buffer, int maxLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetSAMIDStr")]
        public static extern int KT_GetSAMIDStr(byte[] buffer, int maxLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetSAMID")]
        public static extern int KT_GetSAMID(byte[] buffer);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetStatus")]
        public static extern int KT_GetStatus();

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetUUID")]
        public static extern int KT_GetUUID(byte[] pUuid);

        /// <summary>
        /// The write form takes its data as a string, while the read form takes a byte array for
        /// the callee to write into.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "I2C_WriteCrypt")]
        public static extern int I2C_WriteCrypt(string pData, int nLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "I2C_ReadCrypt")]
        public static extern int I2C_ReadCrypt(byte[] pData, int nLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_RF_FindCard")]
        public static extern int KT_RF_FindCard(byte[] uid);

        /// <summary>
        /// bn and keyType are declared as char, so under ANSI marshalling each passes as a single
        /// byte, unlike the int bn of KT_Dev_RF_ReadBlock. keyData is a string here but a byte
        /// array in the KT_Dev_RF_* calls.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_RF_Authentication")]
        public static extern int KT_RF_Authentication(char bn, char keyType, string keyData);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_RF_Read")]
        public static extern int KT_RF_Read(char bn, byte[] blockData);


        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_RF_Write")]
        public static extern int KT_RF_Write(char bn, string blockData);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_GetDeviceList")]
        public static extern int KT_GetDeviceList(int type, byte[] outStr, ref int outLen);

        /// <summary>
        /// dev is passed by ref so the callee can write the new handle into it. CardOpreation
        /// starts it at IntPtr.Zero and judges success by the return code, not by the handle.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_Open")]
        public static extern int KT_Dev_Open(int portType, string param, ref IntPtr dev);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_Close")]
        public static extern int KT_Dev_Close(IntPtr dev);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_GetVersion")]
        public static extern int KT_Dev_GetVersion(IntPtr dev, byte[] outVer, ref int outLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_GetParam")]
        public static extern int KT_Dev_GetParam(IntPtr dev, byte[] outVer, ref int outLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_GetStatus")]
        public static extern int KT_Dev_GetStatus(IntPtr dev);


        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_GetSAMIDStr")]
        public static extern int KT_Dev_GetSAMIDStr(IntPtr dev, byte[] outStr, ref int outLen);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_FindCard")]
        public static extern int KT_Dev_FindCard(IntPtr dev);



        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_SendApdu")]
        public static extern int KT_Dev_SendApdu(IntPtr dev, string inData, int inLen, byte[] outData, ref int outLen, int timeout);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_ReadICCID")]
        public static extern int KT_Dev_ReadICCID(IntPtr dev, byte[] iccidData);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_ReadIDCardFP")]
        public static extern int KT_Dev_ReadIDCardFP(IntPtr dev, byte[] wzData, byte[] zpData, byte[] fpData);


        /// <summary>
        /// Both buffers must be preallocated; ReadIDCard passes 1024 bytes each and then hands
        /// wzData to KT_ParseIDCardInfo.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_ReadIDCard")]
        public static extern int KT_Dev_ReadIDCard(IntPtr dev, byte[] wzData, byte[] zpData);


        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_RF_FindCard")]
        public static extern int KT_Dev_RF_FindCard(IntPtr dev, byte[] uid);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_RF_SetDefaultKey")]
        public static extern int KT_Dev_RF_SetDefaultKey(IntPtr dev, byte[] keyA, byte[] keyB);

        /// <summary>
        /// In CardOpreation's calls, blockData is one 16-byte block and keyData a 6-byte key. bn is
        /// the absolute block number, computed as sector*4+piece-1.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_RF_ReadBlock")]
        public static extern int KT_Dev_RF_ReadBlock(IntPtr dev, int bn, char keyType, byte[] keyData, byte[] blockData);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_RF_WriteBlock")]
        public static extern int KT_Dev_RF_WriteBlock(IntPtr dev, int bn, char keyType, byte[] keyData, byte[] blockData);


        /// <summary>
        /// info is passed by ref so the native side can fill the KTIDTEXTINFO laid out below.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ParseIDTextInfo")]
        public static extern int KT_ParseIDTextInfo(
            string wzData, ref KTIDTEXTINFO info);
        /// <summary>
        /// Field order and SizeConst values fix the native layout. Each ByValTStr field is an
        /// inline array of that many ANSI characters, 484 bytes in all, and a longer managed string
        /// is cut to leave room for the terminating null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct KTIDTEXTINFO
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string name;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string ENfullname;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string sex;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string people;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string address;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string birthday;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string signdate;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string validterm;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string number;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string organs;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string Nationality;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string Other;
        };



        /// <summary>
        /// outLen is in/out: ReadIDCard sets it to the size of outData and decodes only the count
        /// that comes back.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_ParseIDCardInfo")]
        public static extern int KT_ParseIDCardInfo(
            byte[] wzData,byte[] outData, ref int outLen);
        /// <summary>
        /// outBuf receives the result, with len passed by ref beside it; KT_WltUnpackToFile instead
        /// takes the data as a string and writes to fileName.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_WltUnpack")]
        public static extern int KT_WltUnpack(
            byte[] wltData, string format, int quality, byte[] outBuf, ref int len);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_WltUnpackToFile")]
        public static extern int KT_WltUnpackToFile(
            string wltData, string format, int quality, string fileName);

        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_SetConfigFile")]
        public static extern int KT_SetConfigFile(string configFile);

        /// <summary>
        /// cmd and param are single bytes, and inLen gives the count of inData to send. outLen is
        /// passed by ref with the reply buffer, and timeout is passed through unchanged; DoBuzzing
        /// uses 1000.
        /// </summary>
        [DllImport(@"CardReaderKT5KRKTID.dll", EntryPoint = "KT_Dev_SendCommand")]
        public static extern int KT_Dev_SendCommand(IntPtr dev, byte cmd, byte param, byte[] inData, int inLen, byte[] outData, ref int outLen, int timeout);
    }
}
