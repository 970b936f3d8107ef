/*
 * Receives the COM control's events and passes them to the owning AxIrLinkMedia. CreateSink
 * registers an instance as the sink for _DIrLinkMediaEvents, so COM calls these methods directly.
 * Each method packs its arguments into a new event object and calls the parent's matching internal
 * RaiseOn method, passing the parent as sender. No state is kept beyond the parent reference.
 */
namespace AxIRLINKMEDIALib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None stops COM from getting an automatic class interface, so COM reaches this
    /// object only through _DIrLinkMediaEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxIrLinkMediaEventMulticaster : IRLINKMEDIALib._DIrLinkMediaEvents
    {
        /// <summary>
        /// Set once in the constructor. Every callback raises its event on this object and passes
        /// it as sender, so handlers never see the multicaster itself.
        /// </summary>
        private AxIrLinkMedia parent;

        public AxIrLinkMediaEventMulticaster(AxIrLinkMedia parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// A new event object is built for each callback, so a handler that changes its public
        /// fields affects only the later handlers of that same call.
        /// </summary>
        public virtual void CheckRecordState(int rState, string rErrMsg)
        {
            _DIrLinkMediaEvents_CheckRecordStateEvent e = new _DIrLinkMediaEvents_CheckRecordStateEvent(rState, rErrMsg);
            this.parent.RaiseOnCheckRecordState(this.parent, e);
        }

        public virtual void DevCloseRecordFile(int nEvent, string szRecordRFile)
        {
            _DIrLinkMediaEvents_DevCloseRecordFileEvent e = new _DIrLinkMediaEvents_DevCloseRecordFileEvent(nEvent, szRecordRFile);
            this.parent.RaiseOnDevCloseRecordFile(this.parent, e);
        }

        public virtual void DevCreateRecordFile(int nEvent, string szRecordRFile)
        {
            _DIrLinkMediaEvents_DevCreateRecordFileEvent e = new _DIrLinkMediaEvents_DevCreateRecordFileEvent(nEvent, szRecordRFile);
            this.parent.RaiseOnDevCreateRecordFile(this.parent, e);
        }

        /// <summary>
        /// err_num stays a short from the COM signature through to the handlers.
        /// </summary>
        public virtual void DevError(short err_num, string szMsg)
        {
            _DIrLinkMediaEvents_DevErrorEvent e = new _DIrLinkMediaEvents_DevErrorEvent(err_num, szMsg);
            this.parent.RaiseOnDevError(this.parent, e);
        }

        public virtual void DevIsRecording(bool bIsRecording)
        {
            _DIrLinkMediaEvents_DevIsRecordingEvent e = new _DIrLinkMediaEvents_DevIsRecordingEvent(bIsRecording);
            this.parent.RaiseOnDevIsRecording(this.parent, e);
        }

        public virtual void MonitorError(int nErrNum, string sErrMsg)
        {
            _DIrLinkMediaEvents_MonitorErrorEvent e = new _DIrLinkMediaEvents_MonitorErrorEvent(nErrNum, sErrMsg);
            this.parent.RaiseOnMonitorError(this.parent, e);
        }

        /// <summary>
        /// bStartFlag is an int, not a bool, and is passed on without conversion.
        /// </summary>
        public virtual void MonitorRecieve(int bStartFlag)
        {
            _DIrLinkMediaEvents_MonitorRecieveEvent e = new _DIrLinkMediaEvents_MonitorRecieveEvent(bStartFlag);
            this.parent.RaiseOnMonitorRecieve(this.parent, e);
        }

        public virtual void MonitorSend(int bStartFlag)
        {
            _DIrLinkMediaEvents_MonitorSendEvent e = new _DIrLinkMediaEvents_MonitorSendEvent(bStartFlag);
            this.parent.RaiseOnMonitorSend(this.parent, e);
        }

        public virtual void PlaySoundPos(int nPos)
        {
            _DIrLinkMediaEvents_PlaySoundPosEvent e = new _DIrLinkMediaEvents_PlaySoundPosEvent(nPos);
            this.parent.RaiseOnPlaySoundPos(this.parent, e);
        }

        /// <summary>
        /// bNextFile arrives as an int and is forwarded without conversion to true or false.
        /// </summary>
        public virtual void PlaySoundStop(int bNextFile)
        {
            _DIrLinkMediaEvents_PlaySoundStopEvent e = new _DIrLinkMediaEvents_PlaySoundStopEvent(bNextFile);
            this.parent.RaiseOnPlaySoundStop(this.parent, e);
        }

        public virtual void RecordStatus(int nRecordStatus)
        {
            _DIrLinkMediaEvents_RecordStatusEvent e = new _DIrLinkMediaEvents_RecordStatusEvent(nRecordStatus);
            this.parent.RaiseOnRecordStatus(this.parent, e);
        }

        public virtual void ToneDTMF(int number)
        {
            _DIrLinkMediaEvents_ToneDTMFEvent e = new _DIrLinkMediaEvents_ToneDTMFEvent(number);
            this.parent.RaiseOnToneDTMF(this.parent, e);
        }

        public virtual void ToneState(int nState)
        {
            _DIrLinkMediaEvents_ToneStateEvent e = new _DIrLinkMediaEvents_ToneStateEvent(nState);
            this.parent.RaiseOnToneState(this.parent, e);
        }
    }
}
