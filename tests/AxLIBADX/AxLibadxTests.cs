/*
 * Unit tests checking that the AxLIBADX wrapper throws on device calls when no control has been
 * created, and that the BMCS event multicaster forwards each event to the wrapper's handlers.
 */
using System;
using System.Windows.Forms;
using AxLIBADX;
using Xunit;

namespace Tests
{
    public class AxLibadxTests
    {
        [Fact]
        public void DeviceCallsWithoutActiveXThrowNamingTheMember()
        {
            // No form hosts this wrapper and CreateControl is never called, so the test expects
            // each member call to throw.
            AxLIBADX.AxLIBADX lx = new AxLIBADX.AxLIBADX();
            AxHost.InvalidActiveXStateException ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => lx.Open("scan.dat"));
            // The exception text must name the failing member.
            Assert.Contains("Open", ex.ToString());
            ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => lx.get_AnalogIn(0, 1));
            Assert.Contains("get_AnalogIn", ex.ToString());
        }

        [Fact]
        public void MulticasterRaisesBmcsEventsWithWrapperAsSender()
        {
            AxBMCSADX bmcs = new AxBMCSADX();
            AxBMCSADXEventMulticaster mc = new AxBMCSADXEventMulticaster(bmcs);
            // Captured so the test can prove the wrapper, not the multicaster, is passed as
            // sender.
            object sender = null;
            string strSeen = "";
            bmcs.OnServerError += (s, e) => { sender = s; strSeen += $"err {e.errCode}/{e.hint};"; };
            bmcs.OnDeviceStateChanged += (s, e) => strSeen += "state;";
            bmcs.OnDeviceSettingsChanged += (s, e) => strSeen += "settings;";
            bmcs.OnScanState += (s, e) => strSeen += $"scan {(int)e.scanState}/{e.scanNumber};";
            mc.OnServerError(7, 3);
            mc.OnDeviceStateChanged();
            mc.OnDeviceSettingsChanged();
            // The handler casts the enum back to int, giving "scan 2/41".
            mc.OnScanState((LIBADX.NvxScanState)2, 41);
            Assert.Same(bmcs, sender);
            // The fixed order shows each handler ran synchronously, in call order.
            Assert.Equal("err 7/3;state;settings;scan 2/41;", strSeen);
        }
    }
}
