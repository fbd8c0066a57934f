/*
 * Groups a device's settings into one flat object of public read-write properties, each a string
 * or an int, with no methods, constructor or checks. Callers create an instance and set or read
 * properties in any order, and no property depends on another.
 */
namespace BrareNor
{
    /// <summary>
    /// A new instance has every string property null and every int property zero until assigned, so
    /// readers must handle null text and zero values.
    /// </summary>
    public class DeviceConfig
    {
        public string applicationName { get; set; }
        /// <summary>
        /// Many settings come as a string Content property beside an int Type property with the
        /// same prefix, but the class does not link them, so changing one leaves its partner
        /// untouched.
        /// </summary>
        public string comModContent { get; set; }
        public int comModType { get; set; }
        public string companyName { get; set; }
        public int delayTimeForCloseDoor { get; set; }
        public string displayModContent { get; set; }
        public string displayModStrangerContent { get; set; }
        public int displayModStrangerType { get; set; }
        public int displayModType { get; set; }
        public int identifyDistance { get; set; }
        public int identifyScores { get; set; }
        /// <summary>
        /// Although isOpenRelay reads like a yes/no switch, it is an int, so any value, including a
        /// negative one, is stored as given; the same holds for the Enable and show properties.
        /// </summary>
        public int isOpenRelay { get; set; }
        public int multiplayerDetection { get; set; }
        public string recCardFaceValue { get; set; }
        public int recDoubleValue { get; set; }
        public string recFailWiegandContent { get; set; }
        public int recFailWiegandType { get; set; }
        public int recModeCardEnable { get; set; }
        public int recModeCardFaceEnable { get; set; }
        public int recModeCardFaceHardware { get; set; }
        public int recModeCardFaceIntf { get; set; }
        public int recModeCardHardware { get; set; }
        public int recModeCardIntf { get; set; }
        public int recModeCardPhoto { get; set; }
        public int recModeFaceEnable { get; set; }
        public int recModeIdcardFaceEnable { get; set; }
        public int recModeIdcardFaceHardware { get; set; }
        public int recModeIdcardFaceIntf { get; set; }
        public string recNoPerComModeContent { get; set; }
        public string recNoPerDisplayText1Content { get; set; }
        public int recNoPerDisplayText1Type { get; set; }
        public string recNoPerDisplayText2Content { get; set; }
        public int recNoPerDisplayText2Type { get; set; }
        public int recNoPerRelayType { get; set; }
        public string recNoPerTtsModeContent { get; set; }
        public int recNoPerTtsModeType { get; set; }
        public string recNoPerWiegandContent { get; set; }
        public int recNoPerWiegandType { get; set; }
        public int recRank { get; set; }
        /// <summary>
        /// Thresholds and scores such as recStrangerTimesThreshold accept any int, and the class
        /// does not reject zero or negative values.
        /// </summary>
        public int recStrangerTimesThreshold { get; set; }
        public int recStrangerType { get; set; }
        public string recSucDisplayText2Content { get; set; }
        public int recSucDisplayText2Type { get; set; }
        public string recSucWiegandContent { get; set; }
        public int recSucWiegandType { get; set; }
        public int relaySwitch { get; set; }
        public int saveIdentifyTime { get; set; }
        public string scrDisplayText1Content { get; set; }
        public int scrDisplayText1Type { get; set; }
        public string scrDisplayText2Content { get; set; }
        public int scrDisplayText2Type { get; set; }
        public string serialOutContent { get; set; }
        public int serialOutMode { get; set; }
        public int showDeviceKey { get; set; }
        public int showIp { get; set; }
        public int showPeopleNum { get; set; }
        public string ttsModContent { get; set; }
        public string ttsModStrangerContent { get; set; }
        public int ttsModStrangerType { get; set; }
        public int ttsModType { get; set; }
        public string wg { get; set; }
        public int whitelist { get; set; }
        public int wgInputType { get; set; }
        public int wgInputContentType { get; set; }
        /// <summary>
        /// recNoPerComModeType is declared apart from its recNoPerComModeContent partner, but
        /// declaration order has no effect on the stored values.
        /// </summary>
        public int recNoPerComModeType { get; set; }
    }
}
