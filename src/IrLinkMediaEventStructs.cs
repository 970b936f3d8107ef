/*
 * Data classes for the monitor, playback, record-status and tone events. Each constructor copies
 * the COM callback's arguments into public fields of the same names, and the multicaster creates
 * one instance per callback.
 */
namespace AxIRLINKMEDIALib
{
    /// <summary>
    /// Fields are public and writable, so one handler can change the values that later handlers in
    /// the same list see.
    /// </summary>
    public class _DIrLinkMediaEvents_MonitorErrorEvent
    {
        public int nErrNum;
        public string sErrMsg;

        public _DIrLinkMediaEvents_MonitorErrorEvent(int nErrNum, string sErrMsg)
        {
            this.nErrNum = nErrNum;
            this.sErrMsg = sErrMsg;
        }
    }

    public class _DIrLinkMediaEvents_MonitorRecieveEvent
    {
        public int bStartFlag;

        public _DIrLinkMediaEvents_MonitorRecieveEvent(int bStartFlag)
        {
            this.bStartFlag = bStartFlag;
        }
    }

    public class _DIrLinkMediaEvents_MonitorSendEvent
    {
        public int bStartFlag;

        public _DIrLinkMediaEvents_MonitorSendEvent(int bStartFlag)
        {
            this.bStartFlag = bStartFlag;
        }
    }

    public class _DIrLinkMediaEvents_PlaySoundPosEvent
    {
        public int nPos;

        public _DIrLinkMediaEvents_PlaySoundPosEvent(int nPos)
        {
            this.nPos = nPos;
        }
    }

    public class _DIrLinkMediaEvents_PlaySoundStopEvent
    {
        /// <summary>
        /// Kept as an int, as the COM event delivers it, so handlers compare it against numbers
        /// rather than true or false.
        /// </summary>
        public int bNextFile;

        public _DIrLinkMediaEvents_PlaySoundStopEvent(int bNextFile)
        {
            this.bNextFile = bNextFile;
        }
    }

    public class _DIrLinkMediaEvents_RecordStatusEvent
    {
        public int nRecordStatus;

        public _DIrLinkMediaEvents_RecordStatusEvent(int nRecordStatus)
        {
            this.nRecordStatus = nRecordStatus;
        }
    }

    public class _DIrLinkMediaEvents_ToneDTMFEvent
    {
        public int number;

        public _DIrLinkMediaEvents_ToneDTMFEvent(int number)
        {
            this.number = number;
        }
    }

    public class _DIrLinkMediaEvents_ToneStateEvent
    {
        public int nState;

        public _DIrLinkMediaEvents_ToneStateEvent(int nState)
        {
            this.nState = nState;
        }
    }
}
