namespace AxIRLINKMEDIALib.Tests
{
    using System.IO;
    using IRLINKMEDIALib;
    using Xunit;

    // Activated controls are not disposed: Mono's AxHost.Dispose throws for a managed control object.
    public class CallTests
    {
        private readonly AxIrLinkMedia host = new AxIrLinkMedia();
        private readonly IrLinkMedia control;

        public CallTests()
        {
            this.control = IrLinkMedia.Activate(this.host);
        }

        [Fact]
        public void Playback()
        {
            string file = Path.GetTempFileName();
            // 20000 zero bytes give a length of 20000 and, at 8000 bytes a second with integer
            // division, 2 seconds rather than 2.5.
            File.WriteAllBytes(file, new byte[20000]);
            Assert.True(this.host.StartPlaySound(file));
            Assert.True(this.host.StartPlaySndDlg(file));
            Assert.True(this.host.PausePlaySound());
            Assert.True(this.host.ResumePlaySound());
            Assert.True(this.host.SetPlaySoundPos(3));
            Assert.True(this.host.SetPlaySndSpeed(2));
            Assert.True(this.host.StopPlaySound());
            Assert.Equal(20000, this.host.GetPlayLength(file));
            Assert.Equal(2, this.host.GetPlaySecond(file));
            // The expected list also checks order, and it shows that the two read calls are
            // recorded even though they return numbers instead of true.
            Assert.Equal(new[] { "StartPlaySound(" + file + ")", "StartPlaySndDlg(" + file + ")", "PausePlaySound()", "ResumePlaySound()", "SetPlaySoundPos(3)", "SetPlaySndSpeed(2)", "StopPlaySound()", "GetPlayLength(" + file + ")", "GetPlaySecond(" + file + ")" }, this.control.Calls);
            File.Delete(file);
        }

        [Fact]
        public void Recording()
        {
            Assert.True(this.host.SetWriteFileStart(1, "call.wav"));
            Assert.True(this.host.SetWriteFilePause(1));
            Assert.True(this.host.SetWriteFileRename("call.wav", "kept.wav"));
            Assert.True(this.host.SetSavePosition());
            Assert.True(this.host.CodecSelect("GSM"));
            Assert.True(this.host.SetWaveStart(1));
            Assert.True(this.host.SetFreqStart(0));
            Assert.Equal(new[] { "SetWriteFileStart(1, call.wav)", "SetWriteFilePause(1)", "SetWriteFileRename(call.wav, kept.wav)", "SetSavePosition()", "CodecSelect(GSM)", "SetWaveStart(1)", "SetFreqStart(0)" }, this.control.Calls);
        }

        [Fact]
        public void DeviceChoice()
        {
            Assert.True(this.host.IsZiPhoneDevice());
            Assert.True(this.host.IsZiphoneSoundDevice());
            this.host.SetRecordZiphone(true);
            this.host.SetSoundZiphone(false);
            // Bool arguments appear as True and False, the text that string.Join produces for a
            // bool.
            Assert.Equal(new[] { "IsZiPhoneDevice()", "IsZiphoneSoundDevice()", "SetRecordZiphone(True)", "SetSoundZiphone(False)" }, this.control.Calls);
        }

        [Fact]
        public void NetworkMonitor()
        {
            Assert.True(this.host.StartPlayMonitor("127.0.0.1", 5000));
            Assert.True(this.host.StopPlayMonitorIP("127.0.0.1", 5000));
            Assert.True(this.host.StopPlayMonitor());
            Assert.Equal(new[] { "StartPlayMonitor(127.0.0.1, 5000)", "StopPlayMonitorIP(127.0.0.1, 5000)", "StopPlayMonitor()" }, this.control.Calls);
        }

        [Fact]
        public void Files()
        {
            Assert.True(this.host.SetFileHeader("a.wav", "caller 100"));
            Assert.Equal("caller 100", this.host.GetFileHeader("a.wav"));
            // A file name with no header set reads back as the empty string, not null.
            Assert.Equal("", this.host.GetFileHeader("b.wav"));
            Assert.True(this.host.SetCopyFile("a.wav", "b.wav", true));
            Assert.True(this.host.StartFileCvt("a.wav", "a.mp3"));
            Assert.True(this.host.StartFileCvt_NOCHECK("b.wav", "b.mp3"));
            Assert.Equal(new[] { "SetFileHeader(a.wav, caller 100)", "GetFileHeader(a.wav)", "GetFileHeader(b.wav)", "SetCopyFile(a.wav, b.wav, True)", "StartFileCvt(a.wav, a.mp3)", "StartFileCvt_NOCHECK(b.wav, b.mp3)" }, this.control.Calls);
        }

        [Fact]
        public void LogAndAboutBox()
        {
            Assert.True(this.host.SetCreateLog(true));
            Assert.True(this.host.SetLogFilePath("logs"));
            this.host.WriteLogFile("log.txt", "line one");
            this.host.AboutBox();
            Assert.True(this.host.HasAboutBox);
            // ShowAboutBox is expected to reach the control's AboutBox as well, which is why
            // AboutBox() appears twice in the list below.
            this.host.ShowAboutBox();
            Assert.Equal(new[] { "SetCreateLog(True)", "SetLogFilePath(logs)", "WriteLogFile(log.txt, line one)", "AboutBox()", "AboutBox()" }, this.control.Calls);
        }
    }
}
