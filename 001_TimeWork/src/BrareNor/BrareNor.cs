/*
 * Plain data holders with public get/set properties and no logic. They carry the fields of an
 * identification event, of a device heartbeat, of a registered face photo, and four callback
 * addresses.
 */
namespace BrareNor
{
	public class IdentifyCallBack
	{
        public string deviceKey { get; set; }
        public string stringtime { get; set; }
        public string ip { get; set; }
        public string personId { get; set; }
        public string path { get; set; }
        public string idcardNum { get; set; }
        public string model { get; set; }
        public string passTimeType { get; set; }
        public string permissionTimeType { get; set; }
        public string aliveType { get; set; }
        public string identifyType { get; set; }
        /// <summary>
        /// Typed as object, so any value can be assigned, and readers must check its runtime type
        /// before using it.
        /// </summary>
        public object data { get; set; }
        public string type { get; set; }
        public string time { get; set; }
        public string recModeType { get; set; }

        public string base64 { get; set; }
        public string recType { get; set; }
    }

    public class HeartbeatCallBack
	{
        public string deviceKey { get; set; }
        public string time { get; set; }
        public string ip { get; set; }
        /// <summary>
        /// Counts, usage rates, temperature and disk space are held as strings, so callers must
        /// parse them before doing any arithmetic.
        /// </summary>
        public string personCount { get; set; }
        public string faceCount { get; set; }
        public string version { get; set; }
        public string freeDiskSpace { get; set; }
        public string cpuUsageRate { get; set; }
        public string cpuTemperature { get; set; }
        public string memoryUsageRate { get; set; }
        public string deviceName { get; set; }
        public string SDKVersion { get; set; }
        public string isDisable { get; set; }
       
    }

	public class PhotoInfo
	{
		public string cropImgPath { get; set; }   //抬头照片已裁剪路径
		public string faceId { get; set; }  //抬头照片Id
		public string feature { get; set; } //特征
		public string SDKVersion { get; set; }  //版本
		public string featureKey { get; set; }
		public string path { get; set; }    //抬头照片路径
		/// <summary>
		/// This is an int, while personId on IdentifyCallBack is a string, so comparing the two
		/// needs a conversion.
		/// </summary>
		public int personId { get; set; }   //人员Id
		/// <summary>
		/// Typed as object, so the layout of the coordinates is not fixed by this class.
		/// </summary>
		public object rect { get; set; }    //人脸坐标
	}

	public class AddressCallBack
	{
		/// <summary>
		/// Each address is a plain string, and this class does no format check on it.
		/// </summary>
		public string eventCallback { get; set; }   //事件回调地址
		public string heartBeatCallback { get; set; }   //心跳回调地址
		public string identifyCallback { get; set; }    //识别回调地址
		public string imgRegCallback { get; set; }  //注册回调地址
	}
}
