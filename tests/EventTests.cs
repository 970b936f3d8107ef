namespace AxIRLINKMEDIALib.Tests
{
    using System.Collections.Generic;
    using System.Reflection;
    using IRLINKMEDIALib;
    using Xunit;

    public class EventTests
    {
        private readonly AxIrLinkMedia host = new AxIrLinkMedia();
        private readonly IrLinkMedia control;
        private readonly List<string> seen = new List<string>();

        public EventTests()
        {
            this.control = IrLinkMedia.Activate(this.host);
        }

        private void Saw(object sender, string what)
        {
            // Every handler goes through here, so each event also checks that the wrapper, not the
            // control, is passed as sender.
            Assert.Same(this.host, sender);
            this.seen.Add(what);
        }

        [Fact]
        public void EachEventReachesItsHandlerUntilRemoved()
        {
            this.host.CheckRecordState += (s, e) => this.Saw(s, "CheckRecordState " + e.rState + " " + e.rErrMsg);
            this.host.DevCloseRecordFile += (s, e) => this.Saw(s, "DevCloseRecordFile " + e.nEvent + " " + e.szRecordRFile);
            this.host.DevCreateRecordFile += (s, e) => this.Saw(s, "DevCreateRecordFile " + e.nEvent + " " + e.szRecordRFile);
            this.host.DevError += (s, e) => this.Saw(s, "DevError " + e.err_num + " " + e.szMsg);
            this.host.DevIsRecording += (s, e) => this.Saw(s, "DevIsRecording " + e.bIsRecording);
            this.host.MonitorError += (s, e) => this.Saw(s, "MonitorError " + e.nErrNum + " " + e.sErrMsg);
            this.host.MonitorRecieve += (s, e) => this.Saw(s, "MonitorRecieve " + e.bStartFlag);
            this.host.MonitorSend += (s, e) => this.Saw(s, "MonitorSend " + e.bStartFlag);
            this.host.PlaySoundPos += (s, e) => this.Saw(s, "PlaySoundPos " + e.nPos);
            this.host.PlaySoundStop += (s, e) => this.Saw(s, "PlaySoundStop " + e.bNextFile);
            this.host.RecordStatus += (s, e) => this.Saw(s, "RecordStatus " + e.nRecordStatus);
            // This handler is kept in a variable so the same delegate can be removed later; a new
            // lambda would not match it.
            _DIrLinkMediaEvents_ToneDTMFEventHandler tone = (s, e) => this.Saw(s, "ToneDTMF " + e.number);
            this.host.ToneDTMF += tone;
            this.host.ToneState += (s, e) => this.Saw(s, "ToneState " + e.nState);

            _DIrLinkMediaEvents events = this.control.Events;
            events.CheckRecordState(1, "ok");
            events.DevCloseRecordFile(2, "c.wav");
            events.DevCreateRecordFile(3, "d.wav");
            events.DevError(4, "no line");
            events.DevIsRecording(true);
            events.MonitorError(5, "refused");
            events.MonitorRecieve(1);
            events.MonitorSend(0);
            events.PlaySoundPos(6);
            events.PlaySoundStop(1);
            events.RecordStatus(7);
            events.ToneDTMF(9);
            events.ToneState(8);
            this.host.ToneDTMF -= tone;
            // Raised after the handler is removed, so ToneDTMF 5 must not appear in seen; the
            // expected list ends with the thirteen events, each raised once.
            events.ToneDTMF(5);

            Assert.Equal(new[] { "CheckRecordState 1 ok", "DevCloseRecordFile 2 c.wav", "DevCreateRecordFile 3 d.wav", "DevError 4 no line", "DevIsRecording True", "MonitorError 5 refused", "MonitorRecieve 1", "MonitorSend 0", "PlaySoundPos 6", "PlaySoundStop 1", "RecordStatus 7", "ToneDTMF 9", "ToneState 8" }, this.seen);
        }

        /// <summary>
        /// The test passes when the call returns without throwing; reflection would report a throw
        /// as a TargetInvocationException.
        /// </summary>
        [Fact]
        public void DetachSinkSwallowsAFailedDisconnect()
        {
            // Mono makes no connection point, so the cookie is null and Disconnect fails.
            typeof(AxIrLinkMedia).GetMethod("DetachSink", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.host, null);
        }
    }
}
