namespace AxIRLINKMEDIALib.Example
{
    using System;
    using System.Windows.Forms;
    using IRLINKMEDIALib;

    /// <summary>
    /// Plays, records and monitors through the control, with the stand-in playing the device.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no argument it prints the usage line and exits with 1; any arguments after the
            // first are ignored.
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Example.exe SOUNDFILE");
                return 1;
            }
            string file = args[0];
            AxIrLinkMedia media = new AxIrLinkMedia();
            // No control stands behind the wrapper yet, so this call is expected to throw
            // InvalidActiveXStateException, which is printed instead of ending the program.
            try
            {
                media.StartPlaySound(file);
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("before the control is created: " + e);
            }

            IrLinkMedia control = IrLinkMedia.Activate(media);
            media.ToneDTMF += (sender, e) => Console.WriteLine("event ToneDTMF: " + e.number);
            media.PlaySoundPos += (sender, e) => Console.WriteLine("event PlaySoundPos: " + e.nPos);
            media.PlaySoundStop += (sender, e) => Console.WriteLine("event PlaySoundStop: " + e.bNextFile);
            media.DevCreateRecordFile += (sender, e) => Console.WriteLine("event DevCreateRecordFile: " + e.nEvent + " " + e.szRecordRFile);
            media.DevCloseRecordFile += (sender, e) => Console.WriteLine("event DevCloseRecordFile: " + e.nEvent + " " + e.szRecordRFile);
            media.MonitorError += (sender, e) => Console.WriteLine("event MonitorError: " + e.nErrNum + " " + e.sErrMsg);

            Console.WriteLine("StartPlaySound: " + media.StartPlaySound(file));
            Console.WriteLine("GetPlayLength: " + media.GetPlayLength(file) + " bytes");
            Console.WriteLine("GetPlaySecond: " + media.GetPlaySecond(file) + " s");
            Console.WriteLine("SetFileHeader: " + media.SetFileHeader(file, "caller 100"));
            Console.WriteLine("GetFileHeader: " + media.GetFileHeader(file));
            Console.WriteLine("SetWriteFileStart (start): " + media.SetWriteFileStart(1, "record.wav"));
            Console.WriteLine("SetWriteFileStart (stop): " + media.SetWriteFileStart(0, "record.wav"));
            Console.WriteLine("StartPlayMonitor: " + media.StartPlayMonitor("127.0.0.1", 5000));
            Console.WriteLine("StopPlayMonitorIP: " + media.StopPlayMonitorIP("127.0.0.1", 5000));
            media.WriteLogFile("example.log", "played " + file);
            Console.WriteLine("WriteLogFile: done");

            // The device answers as the hardware would.
            control.Events.ToneDTMF(5);
            control.Events.PlaySoundPos(1);
            control.Events.PlaySoundStop(0);
            control.Events.DevCreateRecordFile(1, "record.wav");
            control.Events.DevCloseRecordFile(2, "record.wav");
            control.Events.MonitorError(10061, "connection refused");

            // Calls belongs to the control made at Activate, so the refused call at the start is
            // not in this list.
            Console.WriteLine("calls: " + string.Join("; ", control.Calls));
            return 0;
        }
    }
}
