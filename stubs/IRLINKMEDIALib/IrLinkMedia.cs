// A plain stand-in of the ActiveX control, which drives telephone recording hardware, and of the
// activation that COM and AxHost do on Windows. It records each call and answers from the files it
// is given; whoever plays the device raises the control's events through Events.
namespace IRLINKMEDIALib
{
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public class IrLinkMedia : _DIrLinkMedia
    {
        /// <summary>
        /// Each call as Name(arg, arg), in the order made.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// The event sink the host connected.
        /// </summary>
        public _DIrLinkMediaEvents Events;

        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        /// <summary>
        /// Does for the host what COM and AxHost do on Windows when the control is created and made
        /// active: GetOcx() then returns the stand-in, and the host's event sink is connected.
        /// </summary>
        public static IrLinkMedia Activate(AxHost host)
        {
            IrLinkMedia control = new IrLinkMedia();
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", flags).Invoke(host, null);
            foreach (FieldInfo field in host.GetType().GetFields(flags))
            {
                if (typeof(_DIrLinkMediaEvents).IsAssignableFrom(field.FieldType))
                {
                    control.Events = (_DIrLinkMediaEvents) field.GetValue(host);
                }
            }
            return control;
        }

        private static int Size(string fileName)
        {
            return File.Exists(fileName) ? (int) new FileInfo(fileName).Length : 0;
        }

        /// <summary>
        /// Here every method records its call and reports success whatever its arguments are; none
        /// of them touches a device.
        /// </summary>
        private bool Call(string name, params object[] args)
        {
            this.Calls.Add(name + "(" + string.Join(", ", args) + ")");
            return true;
        }

        public void AboutBox()
        {
            this.Call(nameof(AboutBox));
        }

        public bool CodecSelect(string szCodecName)
        {
            return this.Call(nameof(CodecSelect), szCodecName);
        }

        public bool IsZiPhoneDevice()
        {
            return this.Call(nameof(IsZiPhoneDevice));
        }

        public bool IsZiphoneSoundDevice()
        {
            return this.Call(nameof(IsZiphoneSoundDevice));
        }

        public bool PausePlaySound()
        {
            return this.Call(nameof(PausePlaySound));
        }

        public bool ResumePlaySound()
        {
            return this.Call(nameof(ResumePlaySound));
        }

        public bool SetCopyFile(string srcFileName, string destFileName, bool bFileExist)
        {
            return this.Call(nameof(SetCopyFile), srcFileName, destFileName, bFileExist);
        }

        public bool SetCreateLog(bool createLogFlag)
        {
            return this.Call(nameof(SetCreateLog), createLogFlag);
        }

        public bool SetFreqStart(int freqFlag)
        {
            return this.Call(nameof(SetFreqStart), freqFlag);
        }

        public bool SetLogFilePath(string szPath)
        {
            return this.Call(nameof(SetLogFilePath), szPath);
        }

        public bool SetPlaySndSpeed(int nSpeed)
        {
            return this.Call(nameof(SetPlaySndSpeed), nSpeed);
        }

        public bool SetPlaySoundPos(int nPos)
        {
            return this.Call(nameof(SetPlaySoundPos), nPos);
        }

        public void SetRecordZiphone(bool bChkCurrentDev)
        {
            this.Call(nameof(SetRecordZiphone), bChkCurrentDev);
        }

        public bool SetSavePosition()
        {
            return this.Call(nameof(SetSavePosition));
        }

        public void SetSoundZiphone(bool bChkCurrentDev)
        {
            this.Call(nameof(SetSoundZiphone), bChkCurrentDev);
        }

        public bool SetWaveStart(int waveFlag)
        {
            return this.Call(nameof(SetWaveStart), waveFlag);
        }

        public bool SetWriteFilePause(int pauseFlag)
        {
            return this.Call(nameof(SetWriteFilePause), pauseFlag);
        }

        public bool SetWriteFileRename(string sRenOldFile, string sRenNewFile)
        {
            return this.Call(nameof(SetWriteFileRename), sRenOldFile, sRenNewFile);
        }

        public bool SetWriteFileStart(int writeFlag, string fileName)
        {
            return this.Call(nameof(SetWriteFileStart), writeFlag, fileName);
        }

        public bool StartFileCvt(string srcFileName, string dstFileName)
        {
            return this.Call(nameof(StartFileCvt), srcFileName, dstFileName);
        }

        public bool StartFileCvt_NOCHECK(string srcFileName, string dstFileName)
        {
            return this.Call(nameof(StartFileCvt_NOCHECK), srcFileName, dstFileName);
        }

        public bool StartPlayMonitor(string szIP, int nPortNum)
        {
            return this.Call(nameof(StartPlayMonitor), szIP, nPortNum);
        }

        public bool StartPlaySndDlg(string fileName)
        {
            return this.Call(nameof(StartPlaySndDlg), fileName);
        }

        public bool StartPlaySound(string fileName)
        {
            return this.Call(nameof(StartPlaySound), fileName);
        }

        public bool StopPlayMonitor()
        {
            return this.Call(nameof(StopPlayMonitor));
        }

        public bool StopPlayMonitorIP(string sIP, int nPortNum)
        {
            return this.Call(nameof(StopPlayMonitorIP), sIP, nPortNum);
        }

        public bool StopPlaySound()
        {
            return this.Call(nameof(StopPlaySound));
        }

        public void WriteLogFile(string fileName, string logText)
        {
            this.Call(nameof(WriteLogFile), fileName, logText);
        }

        public bool SetFileHeader(string fileName, string headData)
        {
            this.headers[fileName] = headData;
            return this.Call(nameof(SetFileHeader), fileName, headData);
        }

        public string GetFileHeader(string fileName)
        {
            this.Call(nameof(GetFileHeader), fileName);
            string headData;
            return this.headers.TryGetValue(fileName, out headData) ? headData : "";
        }

        public int GetPlayLength(string sFileName)
        {
            this.Call(nameof(GetPlayLength), sFileName);
            return Size(sFileName);
        }

        /// <summary>
        /// Seconds of 8 kHz 8-bit telephone sound.
        /// </summary>
        public int GetPlaySecond(string sFileName)
        {
            this.Call(nameof(GetPlaySecond), sFileName);
            // In this stub the length is only the file size over 8000 in whole seconds, or 0 for a
            // missing file, with nothing read from the file itself.
            return Size(sFileName) / 8000;
        }
    }
}
