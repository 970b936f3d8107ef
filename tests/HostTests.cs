/*
 * Checks that calls on a wrapper whose control was never activated throw
 * InvalidActiveXStateException naming the refused method as Invoke: and its name, whether the
 * method returns bool, string or nothing.
 */
namespace AxIRLINKMEDIALib.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class HostTests
    {
        [Fact]
        public void CallsBeforeTheControlExistsAreRefusedByName()
        {
            AxIrLinkMedia host = new AxIrLinkMedia();
            Assert.Equal("Invoke:StartPlaySound", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.StartPlaySound("a.wav")).ToString());
            Assert.Equal("Invoke:GetFileHeader", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.GetFileHeader("a.wav")).ToString());
            Assert.Equal("Invoke:WriteLogFile", Assert.Throws<AxHost.InvalidActiveXStateException>(() => host.WriteLogFile("log.txt", "line")).ToString());
        }
    }
}
