// Stand-in for the interop assembly made from the control's type library, which AxIrLinkMedia
// builds against on Windows; it holds the two interfaces that src/ uses, as src/ calls them.
namespace IRLINKMEDIALib
{
    /// <summary>
    /// The control's calls, as AxIrLinkMedia passes them through.
    /// </summary>
    public interface _DIrLinkMedia
    {
        void AboutBox();
        bool CodecSelect(string szCodecName);
        string GetFileHeader(string fileName);
        int GetPlayLength(string sFileName);
        int GetPlaySecond(string sFileName);
        bool IsZiPhoneDevice();
        bool IsZiphoneSoundDevice();
        bool PausePlaySound();
        bool ResumePlaySound();
        bool SetCopyFile(string srcFileName, string destFileName, bool bFileExist);
        bool SetCreateLog(bool createLogFlag);
        bool SetFileHeader(string fileName, string headData);
        bool SetFreqStart(int freqFlag);
        bool SetLogFilePath(string szPath);
        bool SetPlaySndSpeed(int nSpeed);
        bool SetPlaySoundPos(int nPos);
        void SetRecordZiphone(bool bChkCurrentDev);
        bool SetSavePosition();
        void SetSoundZiphone(bool bChkCurrentDev);
        bool SetWaveStart(int waveFlag);
        bool SetWriteFilePause(int pauseFlag);
        bool SetWriteFileRename(string sRenOldFile, string sRenNewFile);
        bool SetWriteFileStart(int writeFlag, string fileName);
        bool StartFileCvt(string srcFileName, string dstFileName);
        bool StartFileCvt_NOCHECK(string srcFileName, string dstFileName);
        bool StartPlayMonitor(string szIP, int nPortNum);
        bool StartPlaySndDlg(string fileName);
        bool StartPlaySound(string fileName);
        bool StopPlayMonitor();
        bool StopPlayMonitorIP(string sIP, int nPortNum);
        bool StopPlaySound();
        void WriteLogFile(string fileName, string logText);
    }

    /// <summary>
    /// The control's events, which AxIrLinkMediaEventMulticaster receives.
    /// </summary>
    public interface _DIrLinkMediaEvents
    {
        void CheckRecordState(int rState, string rErrMsg);
        void DevCloseRecordFile(int nEvent, string szRecordRFile);
        void DevCreateRecordFile(int nEvent, string szRecordRFile);
        void DevError(short err_num, string szMsg);
        void DevIsRecording(bool bIsRecording);
        void MonitorError(int nErrNum, string sErrMsg);
        void MonitorRecieve(int bStartFlag);
        void MonitorSend(int bStartFlag);
        void PlaySoundPos(int nPos);
        void PlaySoundStop(int bNextFile);
        void RecordStatus(int nRecordStatus);
        void ToneDTMF(int number);
        void ToneState(int nState);
    }
}
