using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace LST300DTM.Tests
{
    public class AccessTests : IDisposable
    {
        private readonly Host _host = new Host();

        public void Dispose()
        {
            Dlg.TestAnswer = null;
            _host.Dispose();
        }

        [Fact]
        public void Explore()
        {
            _host.Connect();
            Control view = _host.OpenView("Resets");
            Assert.NotNull(view);
        }
    }
}
