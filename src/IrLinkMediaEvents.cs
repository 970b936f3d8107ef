/*
 * Payload classes for the record-state, record-file, device-error and recording events, plus one
 * delegate type for each AxIrLinkMedia event. Each payload constructor copies its arguments into
 * public fields. Each delegate receives, from the RaiseOn methods, the AxIrLinkMedia as sender and
 * the payload as e.
 */
namespace AxIRLINKMEDIALib
{
    public class _DIrLinkMediaEvents_CheckRecordStateEvent
    {
        public int rState;
        public string rErrMsg;

        public _DIrLinkMediaEvents_CheckRecordStateEvent(int rState, string rErrMsg)
        {
            this.rState = rState;
            this.rErrMsg = rErrMsg;
        }
    }

    /// <summary>
    /// Has the same two fields as the DevCreateRecordFile payload and is filled the same way, with
    /// the event code first and the path string second.
    /// </summary>
    public class _DIrLinkMediaEvents_DevCloseRecordFileEvent
    {
        public int nEvent;
        public string szRecordRFile;

        public _DIrLinkMediaEvents_DevCloseRecordFileEvent(int nEvent, string szRecordRFile)
        {
            this.nEvent = nEvent;
            this.szRecordRFile = szRecordRFile;
        }
    }

    public class _DIrLinkMediaEvents_DevCreateRecordFileEvent
    {
        public int nEvent;
        public string szRecordRFile;

        public _DIrLinkMediaEvents_DevCreateRecordFileEvent(int nEvent, string szRecordRFile)
        {
            this.nEvent = nEvent;
            this.szRecordRFile = szRecordRFile;
        }
    }

    /// <summary>
    /// err_num is a short, matching the COM callback, unlike the int codes in the other payloads.
    /// </summary>
    public class _DIrLinkMediaEvents_DevErrorEvent
    {
        public short err_num;
        public string szMsg;

        public _DIrLinkMediaEvents_DevErrorEvent(short err_num, string szMsg)
        {
            this.err_num = err_num;
            this.szMsg = szMsg;
        }
    }

    /// <summary>
    /// The only payload here with a bool field, copied straight from the callback.
    /// </summary>
    public class _DIrLinkMediaEvents_DevIsRecordingEvent
    {
        public bool bIsRecording;

        public _DIrLinkMediaEvents_DevIsRecordingEvent(bool bIsRecording)
        {
            this.bIsRecording = bIsRecording;
        }
    }

    /// <summary>
    /// The e types do not derive from EventArgs, so these events cannot take a plain EventHandler;
    /// subscribers need a method with exactly this signature.
    /// </summary>
    public delegate void _DIrLinkMediaEvents_CheckRecordStateEventHandler(object sender, _DIrLinkMediaEvents_CheckRecordStateEvent e);

    public delegate void _DIrLinkMediaEvents_DevCloseRecordFileEventHandler(object sender, _DIrLinkMediaEvents_DevCloseRecordFileEvent e);

    public delegate void _DIrLinkMediaEvents_DevCreateRecordFileEventHandler(object sender, _DIrLinkMediaEvents_DevCreateRecordFileEvent e);

    public delegate void _DIrLinkMediaEvents_DevErrorEventHandler(object sender, _DIrLinkMediaEvents_DevErrorEvent e);

    public delegate void _DIrLinkMediaEvents_DevIsRecordingEventHandler(object sender, _DIrLinkMediaEvents_DevIsRecordingEvent e);

    public delegate void _DIrLinkMediaEvents_MonitorErrorEventHandler(object sender, _DIrLinkMediaEvents_MonitorErrorEvent e);

    public delegate void _DIrLinkMediaEvents_MonitorRecieveEventHandler(object sender, _DIrLinkMediaEvents_MonitorRecieveEvent e);

    public delegate void _DIrLinkMediaEvents_MonitorSendEventHandler(object sender, _DIrLinkMediaEvents_MonitorSendEvent e);

    public delegate void _DIrLinkMediaEvents_PlaySoundPosEventHandler(object sender, _DIrLinkMediaEvents_PlaySoundPosEvent e);

    public delegate void _DIrLinkMediaEvents_PlaySoundStopEventHandler(object sender, _DIrLinkMediaEvents_PlaySoundStopEvent e);

    public delegate void _DIrLinkMediaEvents_RecordStatusEventHandler(object sender, _DIrLinkMediaEvents_RecordStatusEvent e);

    public delegate void _DIrLinkMediaEvents_ToneDTMFEventHandler(object sender, _DIrLinkMediaEvents_ToneDTMFEvent e);

    public delegate void _DIrLinkMediaEvents_ToneStateEventHandler(object sender, _DIrLinkMediaEvents_ToneStateEvent e);
}
