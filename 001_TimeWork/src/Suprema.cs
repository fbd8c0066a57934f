/*
 * Downloads attendance records from a fingerprint terminal, either over a network connection
 * through the native BS_SDK.dll or from an XML file exported by the terminal, and hands each kept
 * record to main.InsertMyEntranceC through check_and_store. For a network download, call initial
 * first; get_offline then opens the device, which fills hDevice, deviceID and deviceType, and
 * dispatches by deviceType to one of two log readers that differ in record layout and batch size.
 * Each reader keeps only events listed in log_events and user ids from 1 to 4294967294, and turns
 * event times into Persian-calendar date and time text. The file import runs set_offline_com2 on a
 * separate thread started by Read_Data_USB. That thread reports progress through log_index,
 * log_count and cnt, reports its result through ok and message, and stops early when stop is set.
 * Status text from every step is left in message.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace TimeWork
{
    public partial class cls_suprema
    {
        /// <summary>
        /// Persian calendar used to split each log timestamp into year, month, day, hour and minute
        /// for the stored text.
        /// </summary>
        PersianCalendar pc;

        /// <summary>
        /// Target of BS_OpenSocket. The constructor's default port is 1470, and initial overwrites
        /// both values.
        /// </summary>
        public string ip_address;
        public int port_address;
        /// <summary>
        /// deviceID and deviceType are written by BS_GetDeviceID in open_device and passed back to
        /// BS_SetDeviceID in get_offline. deviceType also selects the log reader and decides
        /// whether set_enable sends anything.
        /// </summary>
        public UInt32 deviceID;
        public int deviceType;

        /// <summary>
        /// Number of records stored by the network readers. get_offline resets it to 0 before each
        /// download, so after the call it holds that run's total.
        /// </summary>
        public int count;
        /// <summary>
        /// Bounds of the download range as text. They are converted with fnc.to_miladi, so the
        /// caller must set them before get_offline.
        /// </summary>
        public string sdate;
        public string edate;

        /// <summary>
        /// Last status or error text. Every step overwrites it, so only the most recent outcome
        /// survives.
        /// </summary>
        public string message;
        public string code;

        /// <summary>
        /// Static fields, so their values are shared by every instance rather than held per device.
        /// The switches below compare deviceType with literal numbers, not with these fields.
        /// </summary>
        public static int BS_DEVICE_BIOSTATION;
        public static int BS_DEVICE_BIOENTRY_PLUS;
        public static int BS_DEVICE_BIOLITE;
        public static int BS_DEVICE_XPASS;
        public static int BS_DEVICE_DSTATION;
        public static int BS_DEVICE_XSTATION;
        public static int BS_DEVICE_BIOSTATION2;
        public static int BS_DEVICE_XPASS_SLIM;
        public static int BS_DEVICE_FSTATION;
        public static int BS_DEVICE_BIOENTRY_W;

        /// <summary>
        /// Set to true only by open_device, after the socket has opened and the device id has been
        /// read. get_offline checks it before touching the device.
        /// </summary>
        public bool Connected;

        public string kind;

        /// <summary>
        /// Connection handle passed as the first argument to every later SDK call. initial stores
        /// the internal UDP handle here, but open_device resets it to 0 and replaces it with the
        /// socket handle.
        /// </summary>
        int hDevice;
        /// <summary>
        /// Seconds added on both sides of the requested window. The constructor sets it to 0, so by
        /// default the window is exactly the converted sdate to edate.
        /// </summary>
        int time_margin;
        /// <summary>
        /// stop, ok, cnt, log_count and log_index are shared between the caller's thread and the
        /// import thread. stop is read once per row, and the others let the caller poll progress
        /// and the outcome.
        /// </summary>
        public bool stop;
        public bool ok;
        public int cnt;
        public int log_count;
        public int log_index;
        /// <summary>
        /// Thread started by Read_Data_USB to run usb_import.run.
        /// </summary>
        Thread cThread;

        /// <summary>
        /// event_type values that count as attendance. All three readers skip any record whose
        /// event_type is not in this array.
        /// </summary>
        static readonly int[] log_events = { 0x27, 0x29, 0x2A, 0x2B, 0x2C, 0x2D, 0x37, 0x39, 0x3A, 0x3B, 0x3C, 0x3D };
        /// <summary>
        /// Accepted user id range, inclusive. A record with user id 0 or 4294967295 (uint.MaxValue)
        /// is skipped.
        /// </summary>
        const uint min_user_id = 1;
        const uint max_user_id = 4294967294;

        #region internal class

        #region class BSSDK
        /// <summary>
        /// P/Invoke declarations for BS_SDK.dll. Callers in this file treat a return value of 0 as
        /// success and any other value as failure.
        /// </summary>
        private class BSSDK
        {


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_InitSDK();
            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_OpenInternalUDP(ref int pnConnType);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SearchDeviceInLAN(int nConnType, ref int pnOutSize, uint[] lOutID, int[] pnOutType, uint[] lOutIP);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SetDeviceID(int nConnType, uint lInDstID, int lInNetID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetDeviceID(int nConnType, ref uint plOutDstID, ref int plOutNetID);




            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadConfig(int nConnType, int lDstID, ref int nPacketSize, IntPtr pConfigData);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_WriteConfig(int nConnType, int lInDstID, int nPacketSize, IntPtr pConfigData);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadConfigUDP(int nConnType, UInt32 lInDstID, UInt32 lInIP, int nPort, ref int nPacketSize, IntPtr pConfigData);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_WriteConfigUDP(int nConnType, UInt32 lInDstID, UInt32 lInIP, int nPort, int nPacketSize, IntPtr pConfigData);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_OpenSocket(string pchIPAddr, int nPort, ref int pnOutConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_OpenSocketEx(string pchIPAddr, int nPort, string pchSlaveIPAddr, ref int pnOutConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_CloseSocket(int nInConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_Disable(int nInConnType, int lInDstID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_Enable(int nInConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetTime(int nInConnType, ref int pnOutTime);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SetTime(int nInConnType, int nInTime);




            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserDBInfo(int hDevice, ref int pUserCount, ref int pLogCount);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserFaceInfo(int nConnType, ref int pFaceNum, ref int pUserNum);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoBEPlus(int hDevice, IntPtr Users, ref int FacilityCodes);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoEx(int hDevice, IntPtr Users, ref int FacilityCodes);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoDStation(int hDevice, IntPtr Users, ref int FacilityCodes);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoXStation(int hDevice, IntPtr Users, ref int FacilityCodes);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoBioStation2(int hDevice, IntPtr Users, ref int FacilityGroup);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoFStation(int hDevice, IntPtr UserHdrs, ref int FacilityGroup);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllUserInfoFStationEx(int hDevice, IntPtr UserHdrs, ref int FacilityCodes);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoBEPlus(int hDevice, UInt32 dwUserID, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoDStation(int hDevice, UInt32 dwUserID, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoXStation(int hDevice, UInt32 dwUserID, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoBioStation2(int hDevice, UInt32 dwUserID, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoFStation(int hDevice, UInt32 dwUserID, IntPtr UserHdr);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserInfoFStationEx(int hDevice, UInt32 dwUserID, IntPtr UserData);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteUser(int hDevice, UInt32 dwUserID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteAllUser(int hDevice);





            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserBEPlus(int hDevice, UInt32 dwUserID, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserEx(int hDevice, UInt32 dwUserID, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserDStation(int hDevice, UInt32 dwUserID, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserXStation(int hDevice, UInt32 dwUserID, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserBioStation2(int hDevice, UInt32 dwUserID, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] bSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserFStation(int hDevice, UInt32 dwUserID, IntPtr UserEx, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetUserFStationEx(int hDevice, UInt32 dwUserID, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);



            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserBEPlus(int hDevice, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bFpTemplate0);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserBEPlus(int hDevice, int nEnrollCount, IntPtr pUser, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserEx(int hDevice, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bFpTemplate0);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserEx(int hDevice, int nEnrollCount, IntPtr pUser, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserDStation(int hDevice, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bFpTemplate0, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserDStation(int hDevice, int nEnrollCount, IntPtr pUser, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserXStation(int hDevice, IntPtr User);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserXStation(int hDevice, int nEnrollCount, IntPtr pUser);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserBioStation2(int hDevice, IntPtr User, [MarshalAs(UnmanagedType.LPArray, SizeConst = 256, ArraySubType = UnmanagedType.U1)] byte[] bFpTemplate0);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserBioStation2(int hDevice, int nEnrollCount, IntPtr pUser, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserFStation(int hDevice, IntPtr UserHdr, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollUserFStationEx(int hDevice, IntPtr UserData, [MarshalAs(UnmanagedType.LPArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)] byte[] bIncludeImage, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserFStation(int hDevice, int nEnrollCount, IntPtr UserHdrs, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EnrollMultipleUserFStationEx(int hDevice, int nEnrollCount, IntPtr UserDatas, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pbFpTemplate, [MarshalAs(UnmanagedType.LPArray, SizeConst = 64, ArraySubType = UnmanagedType.U1)] byte[] pszSmartCardSN);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetLogCount(int hDevice, ref int plLogCount);

            /// <summary>
            /// Fills pLog with the records of the device handle between startTime and endTime, in
            /// seconds since 1970, and writes the number read into pnReadCount. The readers call
            /// this for the first batch and BS_ReadNextLog for each later batch.
            /// </summary>
            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadLog(int handle, int startTime, int endTime, ref int pnReadCount, IntPtr pLog);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadLogEx(int handle, int startTime, int endTime, ref int pnReadCount, IntPtr pLog);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadNextLog(int handle, int startTime, int endTime, ref int pnReadCount, IntPtr pLog);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadNextLogEx(int handle, int startTime, int endTime, ref int pnReadCount, IntPtr pLog);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteLog(int handle, int nCount, ref int pnDeletedCount);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadCardIDEx(int nConnType, ref UInt32 pCardID, ref int pUserID);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ScanTemplate(int nSensorIndex, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1376, ArraySubType = UnmanagedType.U1)] byte[] bFpTemplate);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ScanFaceTemplate(int nSensorIndex, IntPtr nFst, [MarshalAs(UnmanagedType.LPArray, SizeConst = 4892, ArraySubType = UnmanagedType.U1)] byte[] bFaceTemplate, [MarshalAs(UnmanagedType.LPArray, SizeConst = 76800, ArraySubType = UnmanagedType.U1)] byte[] bImage);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadOPModeConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadDSOPModeConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadXSOPModeConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadBS2OPModeConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadFaceData(int nInConnType, ref int pFaceNum, [MarshalAs(UnmanagedType.LPArray, SizeConst = 480960, ArraySubType = UnmanagedType.U1)] byte[] pFaceBuf, [MarshalAs(UnmanagedType.LPArray, SizeConst = 43200, ArraySubType = UnmanagedType.U1)] byte[] pIndexBuf);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadSpecificImageLog(int nConnType, int dwDstSystemID, int dwIndex, ref int pnImageSize, [MarshalAs(UnmanagedType.LPArray, SizeConst = 307200, ArraySubType = UnmanagedType.U1)] byte[] pImageBuf);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ConvertToUTF8([MarshalAs(UnmanagedType.LPArray, SizeConst = 512, ArraySubType = UnmanagedType.U1)] byte[] pUTF16, [MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pszUTF8, int nInUTF8MaxLen);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ConvertToUTF16([MarshalAs(UnmanagedType.LPArray, SizeConst = 1024, ArraySubType = UnmanagedType.U1)] byte[] pUTF8, [MarshalAs(UnmanagedType.LPArray, SizeConst = 512, ArraySubType = UnmanagedType.U1)] byte[] szInUTF16, int nInUTF16MaxLen);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_WriteDoorConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadDoorConfig(int nConnType, IntPtr pConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_AddTimeScheduleEx(int nConnType, IntPtr pSchedule);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteTimeScheduleEx(int nConnType, int nID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteAllTimeScheduleEx(int nConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllTimeScheduleEx(int nConnType, ref int pnReadCount, IntPtr pReadSchedule);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SetAllTimeScheduleEx(int nConnType, int nWriteCount, IntPtr pWriteSchedule);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_AddHolidayEx(int nConnType, IntPtr pHoliday);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteHolidayEx(int nConnType, int nID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteAllHolidayEx(int nConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllHolidayEx(int nConnType, ref int pnReadCount, IntPtr pReadHoliday);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SetAllHolidayEx(int nConnType, int nWriteCount, IntPtr pWriteHoliday);



            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_AddAccessGroupEx(int nConnType, IntPtr pAccessGroup);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteAccessGroupEx(int nConnType, int nID);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_DeleteAllAccessGroupEx(int nConnType);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_GetAllAccessGroupEx(int nConnType, ref int pnReadCount, IntPtr pReadAccessGroup);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_SetAllAccessGroupEx(int nConnType, int nWriteCount, IntPtr pWriteAccessGroup);


            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_ReadSysInfoConfig(int nConnType, IntPtr pSysInfoConfig);

            [DllImport("BS_SDK.dll", CharSet = CharSet.Ansi)]
            public static extern int BS_EncryptSHA256([MarshalAs(UnmanagedType.LPArray, SizeConst = 2048, ArraySubType = UnmanagedType.U1)] byte[] pInput, int nInputByteLen, [MarshalAs(UnmanagedType.LPArray, SizeConst = 32, ArraySubType = UnmanagedType.U1)] byte[] pOutputHash);

            /// <summary>
            /// With Pack = 1 and sequential layout there is no padding, giving 1+1+2+4+4+4 = 16
            /// bytes. That matches the record stride that get_offline_com computes with
            /// Marshal.SizeOf.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
            public struct BSLogRecord
            {
                public byte event_type;
                public byte sub_event;
                public ushort tna_event;
                /// <summary>
                /// Seconds since 1970-01-01. The readers add this value directly to that date, with
                /// no time-zone conversion.
                /// </summary>
                public int event_time;
                public uint user_id;
                public uint reserved;
            }

            /// <summary>
            /// Packed the same way, giving 1+1+2+4+4+4+2+2+4 = 24 bytes. reserved3 is private but
            /// still marshaled, so it still counts toward the size.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
            public struct BSLogRecordEx
            {
                public byte event_type;
                public byte sub_event;
                public ushort tna_event;
                public int event_time;
                public uint user_id;
                public uint reserved1;
                public ushort image_slot;
                public ushort reserved2;
                private int reserved3;
            }
        }

        #endregion
    

    /// <summary>
    /// One attendance entry in text form, built by each reader and passed to check_and_store.
    /// </summary>
    public struct data_io
    {
        public long row;
        public string pid;
        public string date;
        public string time;
        public string key;
        public string place;
        public string desc;
    }

        /// <summary>
        /// Carries the chosen file and the closed range dialog to the import thread, where run
        /// reads the dialog's sdate, edate, pid_start and pid_end.
        /// </summary>
        private sealed class usb_import
        {
            public cls_suprema owner;

            public string file_name;
            public frm_sdate_edate frm;

            public usb_import() { }

            internal void run()
            {
                owner.set_offline_com2(file_name, frm.sdate, frm.edate, frm.pid_start, frm.pid_end);
            }
        }


        #endregion

        /// <summary>
        /// Defaults: port 1470, empty strings, zero counters and false flags. No SDK call is made
        /// until initial.
        /// </summary>
        public cls_suprema()
        {
            pc = new PersianCalendar();
            ip_address = "";
            port_address = 1470;
            deviceID = 0;
            deviceType = 0;
            count = 0;
            sdate = "";
            edate = "";
            message = "";
            code = "";
            Connected = false;
            kind = "";
            hDevice = 0;
            time_margin = 0;
            stop = false;
            ok = false;
            cnt = 0;
            log_count = 0;
            log_index = 0;
        }

        //################################################################
        //################################################################
        //################################################################
        public void initial(string ip_address_, int port_address_)
        {
            ip_address = ip_address_;
            port_address = port_address_;
            // BS_InitSDK has to succeed before the internal UDP channel is opened. On failure,
            // message is set and nothing else is attempted.
            int sdkResult = BSSDK.BS_InitSDK();

            if (sdkResult != 0)
            {
                message = " : ";
            }
            else
            {
                // Writes its handle into hDevice. A later open_device overwrites that value.
                sdkResult = BSSDK.BS_OpenInternalUDP(ref hDevice);
                if (sdkResult != 0)
                {
                    message = "BS_OpenInternalUD : ";
                }
            }
        }
        //################################################################
        //################################################################
        //################################################################
        public bool get_offline()
        {
            // Reset so that a failed connection does not report the count or connection state of
            // an earlier run.
            count = 0;
            Connected = false;

            bool result = false;
            // Fills hDevice, deviceID and deviceType, and sets Connected only when both of its SDK
            // calls succeed.
            open_device();
            if (Connected)
            {
                // Sends back the id and type that open_device just read. A non-zero result ends
                // the download with false.
                int sdkResult = BSSDK.BS_SetDeviceID(hDevice, deviceID, deviceType);

                if (sdkResult != 0)
                {
                    return false;
                }

                // Types 0, 1, 2, 3, 7 and 11 use the 16-byte record reader. Types 4, 5, 6 and 10
                // use the 24-byte reader. Any other type reads nothing, yet the method still
                // returns true.
                switch (deviceType)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 7:
                    case 11:
                        get_offline_com(); 
                        break;
                    case 4:
                    case 5:
                    case 6:
                    case 10:
                        get_offline_com2(); 
                        break;
                }
                message = "   :";
                message = "  ";

                // true means the device was reached and identified. A read failure inside either
                // reader shows only in message, and records from its earlier batches are not
                // stored.
                result = true;

                // The socket is closed after the reader returns, so the handle stays valid for the
                // whole download.
                BSSDK.BS_CloseSocket(hDevice);
            }

            return result;
        }
        //################################################################
        //################################################################
        //################################################################
        public bool test_Connect()
        {
            // Connection probe only: the socket opened by open_device is closed at once when the
            // probe succeeds.
            if (open_device())
            {
                BSSDK.BS_CloseSocket(hDevice);
                return true;
            }
            return false;
        }
        //################################################################
        //################################################################
        //################################################################
        bool open_device()
        {
            // Cleared first, so any early return leaves hDevice at 0 and Connected false.
            hDevice = 0;
            Connected = false;

            // An address that is not an IP makes this method stop before any socket is
            // opened.
            if (!System.Net.IPAddress.TryParse(ip_address, out _))
            {
                message = "    ";
                return false;
            }

            //--------------------------------------------------------------- باز کردن اتصال با دستگاه
            int sdkResult = BSSDK.BS_OpenSocket(ip_address, port_address, ref hDevice);
            // A result of 0 from BS_OpenSocket means hDevice now holds a usable handle.
            if (sdkResult == 0)
            {
                message = "" + ip_address + "  ";

                // Writes into the deviceID and deviceType fields, which get_offline and set_enable
                // read later.
                sdkResult = BSSDK.BS_GetDeviceID(hDevice, ref deviceID, ref deviceType);

                if (sdkResult != 0)
                    return false;
                else
                {
                    Connected = true;
                    return true;
                }
            }
            else
            {
                // On open failure, BS_CloseSocket is still called with whatever handle value the
                // failed open left behind.
                message = "" + ip_address + "   ";
                BSSDK.BS_CloseSocket(hDevice);
                return false;
            }
        }

        //################################################################
        //################################################################
        //################################################################
        public bool setTime()
        {
            if (open_device())
            {
                int min2miladi, sttv;

                // Local time in seconds since 1970, so the clock is set to local time rather than
                // UTC. For example, 1970-01-02 00:00 local gives 86400. The int cast holds any
                // value up to 2147483647.
                DateTime nt = DateTime.Now;
                long t = nt.Ticks;
                nt = new DateTime(1970, 1, 1);

                min2miladi = (int)((t - nt.Ticks) / TimeSpan.TicksPerSecond);

                // The device is disabled around BS_SetTime and re-enabled afterwards whether or
                // not the set succeeded. set_enable's return value is not checked.
                set_enable(deviceType, hDevice, false, 0);
                sttv = BSSDK.BS_SetTime(hDevice, min2miladi);

                set_enable(deviceType, hDevice, true, 0);

                if (sttv != 0)
                {
                    message = "  :";
                    return false;
                }

                BSSDK.BS_CloseSocket(hDevice);
                return true;
            }
            return false;
        }

        //################################################################
        //################################################################
        //################################################################
        int set_enable(int deviceType,int hDevice, bool Enable, int i)
        {
            // The parameters shadow the fields of the same names. Types 0, 2, 4, 5 and 6 get up to
            // two attempts, stopping at the first 0. Any other type makes no call and returns 0.
            int sdkResult = 0;
            switch (deviceType)
            {
                case 0:
                case 2:
                case 4:
                case 5:
                case 6:
                    for (int j = 0; j < 2; j += 1)
                    {
                        // i is passed as the destination id to BS_Disable; setTime passes 0.
                        if (!Enable)
                            sdkResult = BSSDK.BS_Disable(hDevice, i);
                        else
                            sdkResult = BSSDK.BS_Enable(hDevice);

                        if (sdkResult == 0)
                        {
                            break;
                        }
                    }

                    break;
            }

            return sdkResult;
        }

        //################################################################
        //################################################################
        //################################################################
        void get_offline_com()
        {
            IntPtr read_ptr = IntPtr.Zero;

            // Both ends are converted to seconds since 1970. For example, a converted start of
            // 1970-01-02 00:00 gives mtemp_start = 86400. The end is the instant edate converts to
            // with no day added, unlike set_offline_com2, which adds one day.
            DateTime d = fnc.to_miladi(sdate);
            long min2mil_start = d.Ticks;
            int mtemp_start = (int)((min2mil_start -
                new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond);

            d = fnc.to_miladi(edate);
            long min2mil_end = d.Ticks;
            int mtemp_end = (int)((min2mil_end -
                new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond);

            int nCount = 0;
            int nLogCount = 0;
            int read_total = 0;
            int max_read = 0;

            // The device's total log count sizes the buffer at nLogCount * 16 bytes. A count of 0
            // returns before any allocation, leaving count at 0.
            int sdkResult = BSSDK.BS_GetLogCount(hDevice, ref nLogCount);
            if (nLogCount == 0)
                return;

            int record_size = Marshal.SizeOf(typeof(BSSDK.BSLogRecord));
            IntPtr buffer = Marshal.AllocHGlobal(nLogCount * record_size);

            // Batch size that signals more data. A batch of at least max_read records means
            // another call follows. For example, 20000 records on type 1 arrive as 8192, 8192 and
            // 3616, taking three calls.
            if (deviceType == 0)
                max_read = 32768;
            else
                max_read = 8192;

            do
            {
                // Each batch lands right after the previous one. The second batch starts at 8192 *
                // 16 = 131072 bytes into the buffer.
                read_ptr = new IntPtr(buffer.ToInt64() + read_total * record_size);
                nCount = 0;

                // The first call starts the read and later calls continue it, all with the same
                // window widened by time_margin.
                if (read_total == 0)
                    sdkResult = BSSDK.BS_ReadLog(hDevice, mtemp_start - time_margin, mtemp_end + time_margin, ref nCount, read_ptr);
                else
                    sdkResult = BSSDK.BS_ReadNextLog(hDevice, mtemp_start - time_margin, mtemp_end + time_margin, ref nCount, read_ptr);

                // On failure the buffer is freed and nothing read so far is stored.
                if (sdkResult != 0)
                {
                    Marshal.FreeHGlobal(buffer);
                    message = "";
                    return;
                }

                read_total += nCount;
            } while (nCount >= max_read);

            // Walks only the read_total records actually filled, decoding each at its 16-byte
            // offset.
            for (int k = 0; k < read_total; k++)
            {
                BSSDK.BSLogRecord rec = (BSSDK.BSLogRecord)Marshal.PtrToStructure(
                    new IntPtr(buffer.ToInt64() + k * record_size), typeof(BSSDK.BSLogRecord));

                if (Array.IndexOf(log_events, (int)rec.event_type) < 0)
                    continue;

                if (rec.user_id < min_user_id || rec.user_id > max_user_id)
                    continue;

                // Read as local time, which matches setTime writing local seconds.
                DateTime log_date = new DateTime(1970, 1, 1).AddSeconds(rec.event_time);

                data_io dr = new data_io();
                dr.pid = rec.user_id.ToString();

                // Substring(0, 10) keeps the first ten characters of fnc.to_shamsi's text and
                // throws ArgumentOutOfRangeException if that text is shorter.
                string date_text = fnc.to_shamsi(log_date).Substring(0, 10);

                // Hour and minute are the same in the Persian and Gregorian calendars. Each is
                // padded to two digits, so 7 and 5 become "07" and "05".
                int part = pc.GetHour(log_date);
                string hour = part.ToString().PadLeft(2, '0');
                string separator = "";
                part = pc.GetMinute(log_date);
                string time_text = string.Concat(hour, separator, part.ToString().PadLeft(2, '0'));

                dr.date = date_text;
                dr.time = time_text;
                dr.key = "";
                dr.place = ip_address;
                dr.desc = "";
                // Each record is stored as soon as it is decoded, so a later exception would leave
                // earlier records already stored.
                check_and_store(dr);
                count++;
            }

            // Freed only after all records are stored. The error path above frees it separately.
            Marshal.FreeHGlobal(buffer);
        }

        //################################################################
        //################################################################
        //################################################################
        void get_offline_com2()
        {
            IntPtr read_ptr = IntPtr.Zero;

            DateTime d = fnc.to_miladi(sdate);
            long min2mil_start = d.Ticks;
            int mtemp_start = (int)((min2mil_start -
                new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond);

            d = fnc.to_miladi(edate);
            long min2mil_end = d.Ticks;
            int mtemp_end = (int)((min2mil_end -
                new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond);

            int nCount = 0;
            int nLogCount = 0;
            int read_total = 0;
            int max_read = 0;

            int sdkResult = BSSDK.BS_GetLogCount(hDevice, ref nLogCount);
            if (nLogCount == 0)
                return;

            // Each Ex record takes 24 bytes, so the buffer is nLogCount * 24 bytes and the batch
            // offsets step by 24.
            int record_size = Marshal.SizeOf(typeof(BSSDK.BSLogRecordEx));
            IntPtr buffer = Marshal.AllocHGlobal(nLogCount * record_size);

            // Every type routed here uses the same 8192-record batch threshold.
            max_read = 8192;

            do
            {
                read_ptr = new IntPtr(buffer.ToInt64() + read_total * record_size);
                nCount = 0;

                // Same first-then-next sequence as get_offline_com, using the Ex calls that fill
                // 24-byte records.
                if (read_total == 0)
                    sdkResult = BSSDK.BS_ReadLogEx(hDevice, mtemp_start - time_margin, mtemp_end + time_margin, ref nCount, read_ptr);
                else
                    sdkResult = BSSDK.BS_ReadNextLogEx(hDevice, mtemp_start - time_margin, mtemp_end + time_margin, ref nCount, read_ptr);

                if (sdkResult != 0)
                {
                    Marshal.FreeHGlobal(buffer);
                    message = "";
                    return;
                }

                read_total += nCount;
            } while (nCount >= max_read);

            for (int k = 0; k < read_total; k++)
            {
                BSSDK.BSLogRecordEx rec = (BSSDK.BSLogRecordEx)Marshal.PtrToStructure(
                    new IntPtr(buffer.ToInt64() + k * record_size), typeof(BSSDK.BSLogRecordEx));

                if (Array.IndexOf(log_events, (int)rec.event_type) < 0)
                    continue;

                if (rec.user_id < min_user_id || rec.user_id > max_user_id)
                    continue;

                DateTime log_date = new DateTime(1970, 1, 1).AddSeconds(rec.event_time);

                data_io dr = new data_io();
                dr.pid = rec.user_id.ToString();

                // The date is built from the Persian year, the two-digit month and the two-digit
                // day, with parts[1] and parts[3] placed between them. For example, year 1402,
                // month 3 and day 9 give "1402", "03" and "09".
                string[] parts = new string[5];
                parts[0] = pc.GetYear(log_date).ToString();
                parts[1] = "";
                parts[2] = pc.GetMonth(log_date).ToString().PadLeft(2, '0');
                parts[3] = "";
                parts[4] = pc.GetDayOfMonth(log_date).ToString().PadLeft(2, '0');
                string date_text = string.Concat(parts);

                // Time text is built the same way as in get_offline_com.
                int part = pc.GetHour(log_date);
                string hour = part.ToString().PadLeft(2, '0');
                string separator = "";
                part = pc.GetMinute(log_date);
                string time_text = string.Concat(hour, separator, part.ToString().PadLeft(2, '0'));

                dr.date = date_text;
                dr.time = time_text;
                dr.key = "";
                dr.place = ip_address;
                dr.desc = "";
                check_and_store(dr);
                count++;
            }

            Marshal.FreeHGlobal(buffer);
        }

        //################################################################
        //################################################################
        //################################################################
        public bool ClearLog()
        {
            // A failed open returns before any delete is sent.
            if (open_device() != true)
                return false;

            int nCount = 0;
            // Passes 1000000 as the count argument. The number reported back is written into
            // nCount.
            int sdkResult = BSSDK.BS_DeleteLog(hDevice, 1000000, ref nCount);
            if (sdkResult != 0)
            {
                message = "    :";
                return false;
            }

            BSSDK.BS_CloseSocket(hDevice);
            return true;
        }

        //################################################################
        //################################################################
        //################################################################
        public void check_and_store(data_io dr)
        {
            // Only pid, date, time, key and desc are forwarded, with the instance's ip_address in
            // place of dr.place. Every reader sets dr.place to ip_address, so the value passed is
            // the same.
            string pid = dr.pid;
            string date = dr.date;
            string time = dr.time;
            string key = dr.key;
            string place = dr.place;
            string desc = dr.desc;
            string msg;

            main.InsertMyEntranceC(pid, date, time, key, ip_address, desc);
        }

        /// <summary>
        /// Reads a log that the terminal exported to an .xml file: each record is a row with the fields of
        /// the terminal's log record (user_id, event_time in seconds since 1970, event_type); the records of
        /// the log events between sdate and edate whose user is in pid_start..pid_end are stored as the
        /// terminal's are.
        /// </summary>
        void set_offline_com2(string file_name, string sdate, string edate, long pid_start, long pid_end)
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // ReadXml infers tables from the file, and only the first table is read. A file
                // with no tables gives log_count 0, so no rows are processed and ok ends up true.
                ds.ReadXml(file_name);
                DateTime start = fnc.to_miladi(sdate);
                // The end is exclusive, and one day is added so that all of edate is included. For
                // example, if edate converts to 1402/03/09 00:00, a record at 23:59 that day is
                // kept.
                DateTime end = fnc.to_miladi(edate).AddDays(1);
                log_count = ds.Tables.Count == 0 ? 0 : ds.Tables[0].Rows.Count;
                // log_index and log_count are fields so the caller can poll progress. The loop
                // re-checks stop before each row.
                for (log_index = 0; log_index < log_count && !stop; log_index++)
                {
                    System.Data.DataRow row = ds.Tables[0].Rows[log_index];
                    // Convert throws on a missing column or a non-numeric value. The catch below
                    // turns that into message and ok = false, and rows already stored stay stored.
                    long user_id = Convert.ToInt64(row["user_id"]);
                    DateTime log_date = new DateTime(1970, 1, 1).AddSeconds(Convert.ToInt64(row["event_time"]));
                    if (Array.IndexOf(log_events, Convert.ToInt32(row["event_type"])) < 0) continue;
                    // Unlike the network readers, the user id is checked against the dialog's
                    // pid_start to pid_end, and the date window is enforced here rather than by
                    // the device.
                    if (user_id < pid_start || user_id > pid_end || log_date < start || log_date >= end) continue;

                    data_io dr = new data_io();
                    dr.pid = user_id.ToString();
                    dr.date = fnc.to_shamsi(log_date).Substring(0, 10);
                    // The time is formatted from the Gregorian DateTime. The ':' in the format is
                    // replaced by the current culture's time separator.
                    dr.time = log_date.ToString("HH:mm");
                    dr.key = "";
                    dr.place = ip_address;
                    dr.desc = "";
                    check_and_store(dr);
                    cnt++;
                }
                // A cancelled import reports ok as false even though the rows before the cancel
                // were stored.
                ok = !stop;
            }
            catch (Exception ex)
            {
                message = ex.Message;
                ok = false;
            }
        }

        //################################################################
        //################################################################
        //################################################################
        public bool Read_Data_USB()
        {
            // Session object that hands the file and range to the import thread.
            usb_import session = new usb_import();
            session.owner = this;

            // Progress and the stop flag are reset before any dialog is shown, so a previous
            // import's values are cleared even if the user cancels.
            cnt = 0;
            ok = false;
            stop = false;

            OpenFileDialog folderBrowserDialog1 = new OpenFileDialog();
            // Only .xml files are offered, matching what set_offline_com2 reads.
            folderBrowserDialog1.Filter = "XML  .xml|*.xml";

            DialogResult result2 = folderBrowserDialog1.ShowDialog();
            if (result2 == DialogResult.Cancel)
                return false;


            // Both dates default to main.FDate. view_pid shows the user-range fields that
            // set_offline_com2 filters on.
            session.frm = new frm_sdate_edate();
            session.frm.view_pid = true;
            session.frm.sdate = main.FDate;
            session.frm.edate = main.FDate;
            DialogResult result2_ = session.frm.ShowDialog();
            // The dialog's own ok flag decides whether to continue; the DialogResult is not used.
            if (session.frm.ok == false)
                return false;

            session.file_name = folderBrowserDialog1.FileName;

            // The thread is created only when the chosen file exists. Otherwise the method returns
            // false without starting anything.
            if (System.IO.File.Exists(session.file_name))
                cThread = new Thread(new ThreadStart(session.run));
            else
                return false;

            // The method returns true as soon as the thread starts; the import's result arrives
            // later through ok, cnt and message. The thread is not marked as a background thread,
            // so the process waits for it to finish.
            cThread.Start();

            return true;
        }
    }
}
