using MilaRex.MSR.UniMag;

namespace ChargeCards.Utils
{
    /// <summary>
    /// The UniMag reader's getUserGrant request types, under the names MilaRexListener uses.
    /// </summary>
    public static class GETUSERGRANT_CALLMODE
    {
        public const int SDCARD_NOT_EXIST = UniMagReaderMsg.TypeToUpdateXML;
        public const int SDCARD_BUT_WRONG_FILENAME = UniMagReaderMsg.TypeToOverwriteXML;
        // The SDK has no request type for an SD card error, so this one never comes from the reader.
        public const int SDCARD_ERROR = 5;
        public const int AUTOCONFIG_NOT_FINISH = UniMagReaderMsg.TypeToTryAutoConfig;
        public const int SWITCH_AUDIO_TO_USB = UniMagReaderMsg.TypeToPowerupUniMag;
    }
}
