/*
 * Wraps a COM media control so Windows Forms can host it. AxHost creates the COM object from the
 * class id passed to the base constructor, and AttachInterfaces stores its dispatch interface in
 * ocx. Every public method checks ocx and forwards its arguments to the COM method of the same
 * name. Events travel the other way: CreateSink connects an AxIrLinkMediaEventMulticaster to the
 * control's event interface, COM calls the multicaster, and the multicaster calls the matching
 * internal RaiseOn method here, which invokes that event's handler list. Adding and removing
 * handlers update those lists under a lock on this instance, and DetachSink ends the event
 * connection.
 */
namespace AxIRLINKMEDIALib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes ToneDTMF the event the Windows Forms designer wires when the control is
    /// double-clicked. The ClsidAttribute holds the same class id that the constructor passes to
    /// AxHost, so the two must change together.
    /// </summary>
    [DefaultEvent("ToneDTMF"), DesignTimeVisible(true), AxHost.ClsidAttribute("{587ca267-5a5b-4020-99c5-494bcafaf5e2}")]
    public class AxIrLinkMedia : AxHost
    {
        /// <summary>
        /// One backing delegate per event. Each holds the combined handler list for its event, is
        /// null while nobody is subscribed, and is read by the matching RaiseOn method.
        /// </summary>
        private _DIrLinkMediaEvents_ToneDTMFEventHandler _DIrLinkMediaEvents_ToneDTMFEvent;
        private _DIrLinkMediaEvents_ToneStateEventHandler _DIrLinkMediaEvents_ToneStateEvent;
        private _DIrLinkMediaEvents_PlaySoundStopEventHandler _DIrLinkMediaEvents_PlaySoundStopEvent;
        private _DIrLinkMediaEvents_PlaySoundPosEventHandler _DIrLinkMediaEvents_PlaySoundPosEvent;
        private _DIrLinkMediaEvents_MonitorSendEventHandler _DIrLinkMediaEvents_MonitorSendEvent;
        private _DIrLinkMediaEvents_MonitorRecieveEventHandler _DIrLinkMediaEvents_MonitorRecieveEvent;
        private _DIrLinkMediaEvents_MonitorErrorEventHandler _DIrLinkMediaEvents_MonitorErrorEvent;
        private _DIrLinkMediaEvents_CheckRecordStateEventHandler _DIrLinkMediaEvents_CheckRecordStateEvent;
        private _DIrLinkMediaEvents_DevErrorEventHandler _DIrLinkMediaEvents_DevErrorEvent;
        private _DIrLinkMediaEvents_RecordStatusEventHandler _DIrLinkMediaEvents_RecordStatusEvent;
        private _DIrLinkMediaEvents_DevCreateRecordFileEventHandler _DIrLinkMediaEvents_DevCreateRecordFileEvent;
        private _DIrLinkMediaEvents_DevCloseRecordFileEventHandler _DIrLinkMediaEvents_DevCloseRecordFileEvent;
        private _DIrLinkMediaEvents_DevIsRecordingEventHandler _DIrLinkMediaEvents_DevIsRecordingEvent;
        /// <summary>
        /// Dispatch interface of the live COM control, set by AttachInterfaces. It is null until
        /// then, or if the cast fails, and every wrapper method throws InvalidActiveXStateException
        /// while it is null.
        /// </summary>
        private IRLINKMEDIALib._DIrLinkMedia ocx;
        /// <summary>
        /// The object the COM control calls back. It holds a reference to this instance and turns
        /// each COM event into a RaiseOn call here.
        /// </summary>
        private AxIrLinkMediaEventMulticaster eventMulticaster;
        /// <summary>
        /// The event connection between ocx and eventMulticaster. CreateSink creates it and
        /// DetachSink disconnects it, and it stays unset if CreateSink throws.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each public event exposes one backing delegate field. Add and remove build a new
        /// invocation list rather than changing the old one, so a list that a RaiseOn method is
        /// invoking is not altered under it.
        /// </summary>
        public event _DIrLinkMediaEvents_CheckRecordStateEventHandler CheckRecordState
        {
            // Synchronized locks on this instance, so two threads adding or removing handlers at
            // the same time cannot overwrite each other's combined list.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine appends value to the end, so adding the same handler twice
                // makes it run twice per event.
                this._DIrLinkMediaEvents_CheckRecordStateEvent = (_DIrLinkMediaEvents_CheckRecordStateEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_CheckRecordStateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence and leaves the list as it is
                // if value is absent. Removing the only handler sets the field back to null, which
                // the RaiseOn method treats as no subscribers.
                this._DIrLinkMediaEvents_CheckRecordStateEvent = (_DIrLinkMediaEvents_CheckRecordStateEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_CheckRecordStateEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_DevCloseRecordFileEventHandler DevCloseRecordFile
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_DevCloseRecordFileEvent = (_DIrLinkMediaEvents_DevCloseRecordFileEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_DevCloseRecordFileEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_DevCloseRecordFileEvent = (_DIrLinkMediaEvents_DevCloseRecordFileEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_DevCloseRecordFileEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_DevCreateRecordFileEventHandler DevCreateRecordFile
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_DevCreateRecordFileEvent = (_DIrLinkMediaEvents_DevCreateRecordFileEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_DevCreateRecordFileEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_DevCreateRecordFileEvent = (_DIrLinkMediaEvents_DevCreateRecordFileEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_DevCreateRecordFileEvent, value);
            }
        }

        /// <summary>
        /// Handlers receive a short error number and a message string, unchanged from the COM
        /// callback.
        /// </summary>
        public event _DIrLinkMediaEvents_DevErrorEventHandler DevError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_DevErrorEvent = (_DIrLinkMediaEvents_DevErrorEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_DevErrorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_DevErrorEvent = (_DIrLinkMediaEvents_DevErrorEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_DevErrorEvent, value);
            }
        }

        /// <summary>
        /// Its payload is a single bool. The other recording events carry ints and strings instead.
        /// </summary>
        public event _DIrLinkMediaEvents_DevIsRecordingEventHandler DevIsRecording
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_DevIsRecordingEvent = (_DIrLinkMediaEvents_DevIsRecordingEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_DevIsRecordingEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_DevIsRecordingEvent = (_DIrLinkMediaEvents_DevIsRecordingEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_DevIsRecordingEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_MonitorErrorEventHandler MonitorError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_MonitorErrorEvent = (_DIrLinkMediaEvents_MonitorErrorEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_MonitorErrorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_MonitorErrorEvent = (_DIrLinkMediaEvents_MonitorErrorEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_MonitorErrorEvent, value);
            }
        }

        /// <summary>
        /// The payload's flag is an int, not a bool, so handlers compare it against numbers.
        /// </summary>
        public event _DIrLinkMediaEvents_MonitorRecieveEventHandler MonitorRecieve
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_MonitorRecieveEvent = (_DIrLinkMediaEvents_MonitorRecieveEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_MonitorRecieveEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_MonitorRecieveEvent = (_DIrLinkMediaEvents_MonitorRecieveEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_MonitorRecieveEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_MonitorSendEventHandler MonitorSend
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_MonitorSendEvent = (_DIrLinkMediaEvents_MonitorSendEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_MonitorSendEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_MonitorSendEvent = (_DIrLinkMediaEvents_MonitorSendEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_MonitorSendEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_PlaySoundPosEventHandler PlaySoundPos
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_PlaySoundPosEvent = (_DIrLinkMediaEvents_PlaySoundPosEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_PlaySoundPosEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_PlaySoundPosEvent = (_DIrLinkMediaEvents_PlaySoundPosEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_PlaySoundPosEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_PlaySoundStopEventHandler PlaySoundStop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_PlaySoundStopEvent = (_DIrLinkMediaEvents_PlaySoundStopEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_PlaySoundStopEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_PlaySoundStopEvent = (_DIrLinkMediaEvents_PlaySoundStopEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_PlaySoundStopEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_RecordStatusEventHandler RecordStatus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_RecordStatusEvent = (_DIrLinkMediaEvents_RecordStatusEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_RecordStatusEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_RecordStatusEvent = (_DIrLinkMediaEvents_RecordStatusEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_RecordStatusEvent, value);
            }
        }

        /// <summary>
        /// This is the designer's default event, as named in the DefaultEvent attribute on the
        /// class.
        /// </summary>
        public event _DIrLinkMediaEvents_ToneDTMFEventHandler ToneDTMF
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_ToneDTMFEvent = (_DIrLinkMediaEvents_ToneDTMFEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_ToneDTMFEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_ToneDTMFEvent = (_DIrLinkMediaEvents_ToneDTMFEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_ToneDTMFEvent, value);
            }
        }

        public event _DIrLinkMediaEvents_ToneStateEventHandler ToneState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this._DIrLinkMediaEvents_ToneStateEvent = (_DIrLinkMediaEvents_ToneStateEventHandler) Delegate.Combine(this._DIrLinkMediaEvents_ToneStateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this._DIrLinkMediaEvents_ToneStateEvent = (_DIrLinkMediaEvents_ToneStateEventHandler) Delegate.Remove(this._DIrLinkMediaEvents_ToneStateEvent, value);
            }
        }

        /// <summary>
        /// Passes the class id, without braces, to AxHost, which creates the COM object from it.
        /// ocx is not set here but later in AttachInterfaces, so a wrapper call before that throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxIrLinkMedia() : base("587ca267-5a5b-4020-99c5-494bcafaf5e2")
        {
            // Routes the About box request that AxHost exposes to AboutBox below.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Shows the COM control's own About box. Like every wrapper here, it throws
        /// InvalidActiveXStateException, naming the method and MethodInvoke, when ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(AboutBox), ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns it as object, and the cast
        /// selects the dispatch interface that every wrapper and CreateSink use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the empty catch below absorbs it and ocx keeps its
                // previous value, which is null on the first attach.
                this.ocx = (IRLINKMEDIALib._DIrLinkMedia) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards the codec name unchanged and returns the COM control's bool as is. szCodecName
        /// is not checked for null or empty on this side.
        /// </summary>
        public virtual bool CodecSelect(string szCodecName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(CodecSelect), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CodecSelect(szCodecName);
        }

        /// <summary>
        /// Hooks up events and depends on ocx already being set by AttachInterfaces, because the
        /// connection point is looked up on that object.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // A new multicaster is created on each call and bound to this instance, so its
                // callbacks reach the RaiseOn methods here.
                this.eventMulticaster = new AxIrLinkMediaEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for _DIrLinkMediaEvents on ocx
                // and registers the multicaster as its sink. If this throws, the catch leaves
                // cookie as it was and no events reach the handlers.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IRLINKMEDIALib._DIrLinkMediaEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to detach events. Disconnect stops the COM control from calling the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the catch absorbs it, so
                // detaching continues.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the string the COM control gives for fileName, unchanged. Nothing is parsed or
        /// cached on this side.
        /// </summary>
        public virtual string GetFileHeader(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(GetFileHeader), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileHeader(fileName);
        }

        /// <summary>
        /// Takes a file name and returns the COM control's int unconverted. No unit conversion or
        /// range check happens here, so callers see exactly what the control returns.
        /// </summary>
        public virtual int GetPlayLength(string sFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(GetPlayLength), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPlayLength(sFileName);
        }

        /// <summary>
        /// Works like GetPlayLength: the file name goes through unchanged and the int result comes
        /// back unconverted.
        /// </summary>
        public virtual int GetPlaySecond(string sFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(GetPlaySecond), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPlaySecond(sFileName);
        }

        /// <summary>
        /// Nothing is cached, so each call crosses into the COM control again and may give a
        /// different answer.
        /// </summary>
        public virtual bool IsZiPhoneDevice()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(IsZiPhoneDevice), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsZiPhoneDevice();
        }

        /// <summary>
        /// Works like IsZiPhoneDevice: it returns the COM control's bool with no caching.
        /// </summary>
        public virtual bool IsZiphoneSoundDevice()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(IsZiphoneSoundDevice), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsZiphoneSoundDevice();
        }

        /// <summary>
        /// Takes no argument and returns the COM control's bool unchanged. Any state it acts on
        /// lives inside the COM control, not in this class.
        /// </summary>
        public virtual bool PausePlaySound()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(PausePlaySound), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PausePlaySound();
        }

        /// <summary>
        /// The multicaster calls this when the COM control fires CheckRecordState. sender is the
        /// AxIrLinkMedia the multicaster was built with, not the multicaster.
        /// </summary>
        internal void RaiseOnCheckRecordState(object sender, _DIrLinkMediaEvents_CheckRecordStateEvent e)
        {
            // With no subscribers the field is null and the event is dropped. Otherwise the
            // handlers run synchronously, in the order they were added, on the thread that
            // delivered the COM callback.
            if (this._DIrLinkMediaEvents_CheckRecordStateEvent != null)
            {
                this._DIrLinkMediaEvents_CheckRecordStateEvent(sender, e);
            }
        }

        internal void RaiseOnDevCloseRecordFile(object sender, _DIrLinkMediaEvents_DevCloseRecordFileEvent e)
        {
            if (this._DIrLinkMediaEvents_DevCloseRecordFileEvent != null)
            {
                this._DIrLinkMediaEvents_DevCloseRecordFileEvent(sender, e);
            }
        }

        internal void RaiseOnDevCreateRecordFile(object sender, _DIrLinkMediaEvents_DevCreateRecordFileEvent e)
        {
            if (this._DIrLinkMediaEvents_DevCreateRecordFileEvent != null)
            {
                this._DIrLinkMediaEvents_DevCreateRecordFileEvent(sender, e);
            }
        }

        /// <summary>
        /// The short error number and message reach handlers exactly as the multicaster packed
        /// them.
        /// </summary>
        internal void RaiseOnDevError(object sender, _DIrLinkMediaEvents_DevErrorEvent e)
        {
            if (this._DIrLinkMediaEvents_DevErrorEvent != null)
            {
                this._DIrLinkMediaEvents_DevErrorEvent(sender, e);
            }
        }

        internal void RaiseOnDevIsRecording(object sender, _DIrLinkMediaEvents_DevIsRecordingEvent e)
        {
            if (this._DIrLinkMediaEvents_DevIsRecordingEvent != null)
            {
                this._DIrLinkMediaEvents_DevIsRecordingEvent(sender, e);
            }
        }

        internal void RaiseOnMonitorError(object sender, _DIrLinkMediaEvents_MonitorErrorEvent e)
        {
            if (this._DIrLinkMediaEvents_MonitorErrorEvent != null)
            {
                this._DIrLinkMediaEvents_MonitorErrorEvent(sender, e);
            }
        }

        internal void RaiseOnMonitorRecieve(object sender, _DIrLinkMediaEvents_MonitorRecieveEvent e)
        {
            if (this._DIrLinkMediaEvents_MonitorRecieveEvent != null)
            {
                this._DIrLinkMediaEvents_MonitorRecieveEvent(sender, e);
            }
        }

        internal void RaiseOnMonitorSend(object sender, _DIrLinkMediaEvents_MonitorSendEvent e)
        {
            if (this._DIrLinkMediaEvents_MonitorSendEvent != null)
            {
                this._DIrLinkMediaEvents_MonitorSendEvent(sender, e);
            }
        }

        /// <summary>
        /// Raised for each position report from the COM control. Handlers run synchronously, so
        /// slow work here delays the COM callback's return.
        /// </summary>
        internal void RaiseOnPlaySoundPos(object sender, _DIrLinkMediaEvents_PlaySoundPosEvent e)
        {
            if (this._DIrLinkMediaEvents_PlaySoundPosEvent != null)
            {
                this._DIrLinkMediaEvents_PlaySoundPosEvent(sender, e);
            }
        }

        internal void RaiseOnPlaySoundStop(object sender, _DIrLinkMediaEvents_PlaySoundStopEvent e)
        {
            if (this._DIrLinkMediaEvents_PlaySoundStopEvent != null)
            {
                this._DIrLinkMediaEvents_PlaySoundStopEvent(sender, e);
            }
        }

        internal void RaiseOnRecordStatus(object sender, _DIrLinkMediaEvents_RecordStatusEvent e)
        {
            if (this._DIrLinkMediaEvents_RecordStatusEvent != null)
            {
                this._DIrLinkMediaEvents_RecordStatusEvent(sender, e);
            }
        }

        /// <summary>
        /// The same dispatch as the other RaiseOn methods, for the designer's default event.
        /// </summary>
        internal void RaiseOnToneDTMF(object sender, _DIrLinkMediaEvents_ToneDTMFEvent e)
        {
            if (this._DIrLinkMediaEvents_ToneDTMFEvent != null)
            {
                this._DIrLinkMediaEvents_ToneDTMFEvent(sender, e);
            }
        }

        internal void RaiseOnToneState(object sender, _DIrLinkMediaEvents_ToneStateEvent e)
        {
            if (this._DIrLinkMediaEvents_ToneStateEvent != null)
            {
                this._DIrLinkMediaEvents_ToneStateEvent(sender, e);
            }
        }

        /// <summary>
        /// Takes no argument and returns the COM control's bool unchanged.
        /// </summary>
        public virtual bool ResumePlaySound()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(ResumePlaySound), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ResumePlaySound();
        }

        /// <summary>
        /// Both file names and bFileExist go to the COM control unchanged. How bFileExist is used
        /// is decided inside the COM control.
        /// </summary>
        public virtual bool SetCopyFile(string srcFileName, string destFileName, bool bFileExist)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetCopyFile), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCopyFile(srcFileName, destFileName, bFileExist);
        }

        /// <summary>
        /// The flag is forwarded as given, and the result is the COM control's bool.
        /// </summary>
        public virtual bool SetCreateLog(bool createLogFlag)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetCreateLog), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetCreateLog(createLogFlag);
        }

        /// <summary>
        /// fileName and headData pass through unchanged. GetFileHeader reads through the same COM
        /// control.
        /// </summary>
        public virtual bool SetFileHeader(string fileName, string headData)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetFileHeader), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFileHeader(fileName, headData);
        }

        /// <summary>
        /// The int flag is not range-checked here, so any value reaches the COM control.
        /// </summary>
        public virtual bool SetFreqStart(int freqFlag)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetFreqStart), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetFreqStart(freqFlag);
        }

        public virtual bool SetLogFilePath(string szPath)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetLogFilePath), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLogFilePath(szPath);
        }

        /// <summary>
        /// nSpeed is forwarded without bounds checking, so the COM control decides what values it
        /// accepts.
        /// </summary>
        public virtual bool SetPlaySndSpeed(int nSpeed)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetPlaySndSpeed), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPlaySndSpeed(nSpeed);
        }

        /// <summary>
        /// nPos goes to the COM control as given. Position reports come back separately through the
        /// PlaySoundPos event.
        /// </summary>
        public virtual bool SetPlaySoundPos(int nPos)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetPlaySoundPos), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPlaySoundPos(nPos);
        }

        /// <summary>
        /// Unlike most wrappers this returns void, so the only failure a caller can see is an
        /// exception thrown by the COM call.
        /// </summary>
        public virtual void SetRecordZiphone(bool bChkCurrentDev)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetRecordZiphone), ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRecordZiphone(bChkCurrentDev);
        }

        public virtual bool SetSavePosition()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetSavePosition), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetSavePosition();
        }

        /// <summary>
        /// Also returns void, so the only failure a caller can see is an exception from the COM
        /// call.
        /// </summary>
        public virtual void SetSoundZiphone(bool bChkCurrentDev)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetSoundZiphone), ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSoundZiphone(bChkCurrentDev);
        }

        public virtual bool SetWaveStart(int waveFlag)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetWaveStart), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetWaveStart(waveFlag);
        }

        /// <summary>
        /// pauseFlag is an int rather than a bool and is forwarded without conversion.
        /// </summary>
        public virtual bool SetWriteFilePause(int pauseFlag)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetWriteFilePause), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetWriteFilePause(pauseFlag);
        }

        public virtual bool SetWriteFileRename(string sRenOldFile, string sRenNewFile)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetWriteFileRename), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetWriteFileRename(sRenOldFile, sRenNewFile);
        }

        /// <summary>
        /// writeFlag and fileName are passed in that order, and the bool result comes straight from
        /// the COM control.
        /// </summary>
        public virtual bool SetWriteFileStart(int writeFlag, string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(SetWriteFileStart), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetWriteFileStart(writeFlag, fileName);
        }

        public virtual bool StartFileCvt(string srcFileName, string dstFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StartFileCvt), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartFileCvt(srcFileName, dstFileName);
        }

        /// <summary>
        /// Takes the same arguments as StartFileCvt but forwards them to a separate COM method. Any
        /// difference in behaviour lives in the COM control.
        /// </summary>
        public virtual bool StartFileCvt_NOCHECK(string srcFileName, string dstFileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StartFileCvt_NOCHECK), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartFileCvt_NOCHECK(srcFileName, dstFileName);
        }

        /// <summary>
        /// The IP string and port go through as given, with no parsing of szIP and no range check
        /// on nPortNum.
        /// </summary>
        public virtual bool StartPlayMonitor(string szIP, int nPortNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StartPlayMonitor), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartPlayMonitor(szIP, nPortNum);
        }

        public virtual bool StartPlaySndDlg(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StartPlaySndDlg), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartPlaySndDlg(fileName);
        }

        public virtual bool StartPlaySound(string fileName)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StartPlaySound), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StartPlaySound(fileName);
        }

        public virtual bool StopPlayMonitor()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StopPlayMonitor), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopPlayMonitor();
        }

        /// <summary>
        /// Takes the same two arguments as StartPlayMonitor and forwards them unchanged to a
        /// separate COM stop method.
        /// </summary>
        public virtual bool StopPlayMonitorIP(string sIP, int nPortNum)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StopPlayMonitorIP), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopPlayMonitorIP(sIP, nPortNum);
        }

        public virtual bool StopPlaySound()
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(StopPlaySound), ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StopPlaySound();
        }

        /// <summary>
        /// Returns void, so a failed write can only surface as an exception from the COM call.
        /// </summary>
        public virtual void WriteLogFile(string fileName, string logText)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException(nameof(WriteLogFile), ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.WriteLogFile(fileName, logText);
        }
    }
}
