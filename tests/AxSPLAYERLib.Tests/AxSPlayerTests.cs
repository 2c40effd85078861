using System;
using System.Windows.Forms;
using Xunit;

namespace AxSPLAYERLib.Tests
{
    public class AxSPlayerTests
    {
        [Fact]
        public void CallsWithoutAnActiveXControlThrowNamingTheMember()
        {
            AxSPlayer player = new AxSPlayer();
            Exception invoke = Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Play());
            Exception get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.SerFilePath);
            Exception set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.ShowCtrlBar = 1);
            Assert.Equal("Invoke:Play", invoke.ToString());
            Assert.Equal("PropertyGet:SerFilePath", get.ToString());
            Assert.Equal("PropertySet:ShowCtrlBar", set.ToString());
        }
    }
}
