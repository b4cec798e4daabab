using System;
using System.Windows.Forms;
using AxLIBADX;

namespace AxLIBADXExample
{
    /// <summary>
    /// Creates both wrappers, plays the COM side of AxBMCSADX's events through its multicaster,
    /// and shows that AxLIBADX's device calls need an attached ActiveX control.
    /// </summary>
    internal static class Program
    {
        private static int Main()
        {
            AxBMCSADX bmcs = new AxBMCSADX();
            bmcs.OnServerError += (s, e) => Console.WriteLine($"OnServerError: errCode={e.errCode} hint={e.hint} sender={s.GetType().Name}");
            bmcs.OnDeviceStateChanged += (s, e) => Console.WriteLine($"OnDeviceStateChanged: sender={s.GetType().Name}");
            bmcs.OnDeviceSettingsChanged += (s, e) => Console.WriteLine($"OnDeviceSettingsChanged: sender={s.GetType().Name}");
            bmcs.OnScanState += (s, e) => Console.WriteLine($"OnScanState: scanState={(int)e.scanState} scanNumber={e.scanNumber} sender={s.GetType().Name}");

            // The control would call these through its connection point.
            AxBMCSADXEventMulticaster mc = new AxBMCSADXEventMulticaster(bmcs);
            mc.OnServerError(5, 12);
            mc.OnDeviceStateChanged();
            mc.OnDeviceSettingsChanged();
            mc.OnScanState((LIBADX.NvxScanState)1, 3);

            AxLIBADX.AxLIBADX lx = new AxLIBADX.AxLIBADX();
            try
            {
                lx.Open("device0");
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("AxLIBADX.Open: no ActiveX control attached: " + ex);
            }
            return 0;
        }
    }
}
