/*
 * Hosts a COM ActiveX control inside a Windows Forms container through AxHost and exposes its
 * methods and events to .NET code. AttachInterfaces stores the control's interface in ocx, and
 * CreateSink passes that same ocx when it hooks an AxBMCSADXEventMulticaster to the control's
 * _DBMCSADXEvents connection point, so it depends on the attach having succeeded. DetachSink
 * breaks that link again. Each public method refuses to run while ocx is null and otherwise
 * forwards its arguments unchanged. Events travel the other way: the control calls the
 * multicaster, which packs the arguments into an event object and has the wrapper raise the
 * matching .NET event.
 */
namespace AxLIBADX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    [DesignTimeVisible(true)]
    [ClsidAttribute("{3bae3ab6-424d-11d2-9610-006097b81d3e}")]
    [DefaultEvent("OnServerError")]
    public class AxBMCSADX: AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; each of the four wrapper methods checks it and
        /// throws InvalidActiveXStateException carrying its own name rather than calling through a
        /// null reference.
        /// </summary>
        private LIBADX._DBMCSADX ocx;

        private AxBMCSADXEventMulticaster eventMulticaster;

        /// <summary>
        /// Returned by the connection-point hookup in CreateSink and kept so DetachSink can
        /// disconnect that same link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxBMCSADX(): 
                base("3bae3ab6-424d-11d2-9610-006097b81d3e")
        {
            // Registers AboutBox with AxHost so the host's about-box command goes through the same
            // null check as the other methods.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public event _DBMCSADXEvents_OnServerErrorEventHandler OnServerError;

        public event System.EventHandler OnDeviceStateChanged;

        public event System.EventHandler OnDeviceSettingsChanged;

        public event _DBMCSADXEvents_OnScanStateEventHandler OnScanState;

        public virtual int CountServers(System.Int32 serverType)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CountServers", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CountServers(serverType);
        }

        public virtual object AccessServer(int serverType, int serverID, string userName, string password)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AccessServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AccessServer(serverType, serverID, userName, password);
        }

        public virtual object CreateFileObject()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateFileObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateFileObject();
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        protected override void CreateSink()
        {
            try 
            {
                eventMulticaster = new AxBMCSADXEventMulticaster(this);
                // An exception here, such as when ocx is still null, is discarded; the four events
                // then never fire, though methods still run whenever ocx is set.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(LIBADX._DBMCSADXEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try 
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try 
            {
                // If GetOcx or the cast fails, the exception is discarded and ocx is left
                // unassigned, so later method calls throw InvalidActiveXStateException.
                ocx = (LIBADX._DBMCSADX) GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnOnServerError(object sender, _DBMCSADXEvents_OnServerErrorEvent e)
        {
            // Raising is skipped when no handler is attached, so the event object built by the
            // multicaster is simply dropped.
            if (OnServerError != null)
            {
                OnServerError(sender, e);
            }
        }

        internal void RaiseOnOnDeviceStateChanged(object sender, System.EventArgs e)
        {
            if (OnDeviceStateChanged != null)
            {
                OnDeviceStateChanged(sender, e);
            }
        }

        internal void RaiseOnOnDeviceSettingsChanged(object sender, System.EventArgs e)
        {
            if (OnDeviceSettingsChanged != null)
            {
                OnDeviceSettingsChanged(sender, e);
            }
        }

        internal void RaiseOnOnScanState(object sender, _DBMCSADXEvents_OnScanStateEvent e)
        {
            if (OnScanState != null)
            {
                OnScanState(sender, e);
            }
        }
    }

    public delegate void _DBMCSADXEvents_OnServerErrorEventHandler(object sender, _DBMCSADXEvents_OnServerErrorEvent e);

    /// <summary>
    /// Carries the two integers the control passes with its server-error notification, copied as
    /// given into public fields.
    /// </summary>
    public class _DBMCSADXEvents_OnServerErrorEvent
    {
        public int errCode;

        public int hint;

        public _DBMCSADXEvents_OnServerErrorEvent(System.Int32 errCode, System.Int32 hint)
        {
            this.errCode = errCode;
            this.hint = hint;
        }
    }

    public delegate void _DBMCSADXEvents_OnScanStateEventHandler(object sender, _DBMCSADXEvents_OnScanStateEvent e);

    /// <summary>
    /// Carries the scan state and scan number the control reports, copied as given into public
    /// fields.
    /// </summary>
    public class _DBMCSADXEvents_OnScanStateEvent
    {
        public LIBADX.NvxScanState scanState;

        public int scanNumber;

        public _DBMCSADXEvents_OnScanStateEvent(LIBADX.NvxScanState scanState, System.Int32 scanNumber)
        {
            this.scanState = scanState;
            this.scanNumber = scanNumber;
        }
    }

    /// <summary>
    /// Handed to the connection point in CreateSink as the COM implementation of _DBMCSADXEvents;
    /// each method turns a callback into a .NET event on the owning wrapper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxBMCSADXEventMulticaster : LIBADX._DBMCSADXEvents
    {
        private AxBMCSADX parent;

        public AxBMCSADXEventMulticaster(AxBMCSADX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The wrapper, not the multicaster or the COM object, is passed as sender, so handlers
        /// receive the control they subscribed on.
        /// </summary>
        public virtual void OnServerError(System.Int32 errCode, System.Int32 hint)
        {
            _DBMCSADXEvents_OnServerErrorEvent e = new _DBMCSADXEvents_OnServerErrorEvent(errCode, hint);
            parent.RaiseOnOnServerError(parent, e);
        }

        public virtual void OnDeviceStateChanged()
        {
            // These two notifications carry no data, so a fresh empty EventArgs is sent each time.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeviceStateChanged(parent, e);
        }

        public virtual void OnDeviceSettingsChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeviceSettingsChanged(parent, e);
        }

        public virtual void OnScanState(LIBADX.NvxScanState scanState, System.Int32 scanNumber)
        {
            _DBMCSADXEvents_OnScanStateEvent e = new _DBMCSADXEvents_OnScanStateEvent(scanState, scanNumber);
            parent.RaiseOnOnScanState(parent, e);
        }
    }

}
