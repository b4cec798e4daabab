/*
 * Wraps a second ActiveX control for Windows Forms through AxHost, with methods named for opening
 * and closing, analog and digital input and output, scanning, samples, routes and files. The
 * wrapper adds no behavior of its own: each public method checks that ocx has been attached,
 * throws InvalidActiveXStateException if not, and otherwise forwards its arguments and returns the
 * control's result. AttachInterfaces sets ocx, CreateSink uses it to hook an
 * AxLIBADXEventMulticaster to the _DLibadXEvents connection point, and DetachSink breaks that
 * link. Unlike the other wrapper, this class declares no .NET events.
 */
namespace AxLIBADX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;

    [DesignTimeVisible(true)]
    [ClsidAttribute("{85d570e9-3167-46dc-b6de-116150a92b8d}")]
    public class AxLIBADX: AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces stores the control's interface; each method below
        /// tests it first, so calls made before the control is created, or after a failed attach,
        /// throw rather than dereference null.
        /// </summary>
        private LIBADX._DLibadX ocx;

        private AxLIBADXEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        public AxLIBADX(): 
                base("85d570e9-3167-46dc-b6de-116150a92b8d")
        {
            // Registers AboutBox with AxHost so the host's about-box command goes through the same
            // null check as the other methods.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        public virtual System.Boolean Open(System.String path)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's boolean as is; the wrapper neither throws on false nor stores
            // an error of its own.
            return ocx.Open(path);
        }

        public virtual void Close()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Close();
        }

        public virtual System.Int32 GetVersion()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Returns the control's integer unchanged; this wrapper does not split or interpret
            // it.
            return ocx.GetVersion();
        }

        public virtual System.Int32 LastError()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LastError();
        }

        public virtual System.String LastErrorString()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LastErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LastErrorString();
        }

        /// <summary>
        /// Both values go straight to the control without range checks, so zero or negative values
        /// reach it as given.
        /// </summary>
        public virtual void ScanPrepare(System.Single sample_rate, System.Int32 samples)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScanPrepare", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScanPrepare(sample_rate, samples);
        }

        /// <summary>
        /// The wrapper keeps no record of the channels added here; any list of them, and any order
        /// required between ScanPrepare, these calls, Scan and ScanSave, lives in the control
        /// alone.
        /// </summary>
        public virtual void ScanAnalogIn(System.Int32 index, System.Int32 range)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScanAnalogIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScanAnalogIn(index, range);
        }

        public virtual void ScanDigitalIn(System.Int32 index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScanDigitalIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ScanDigitalIn(index);
        }

        public virtual System.Boolean Scan()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Scan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Scan();
        }

        public virtual System.Boolean ScanSave(System.String path)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ScanSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ScanSave(path);
        }

        /// <summary>
        /// AnalogIn is an indexed property of the control, so C# reaches it through this get_
        /// method that takes index and range; the result is cast to float on return.
        /// </summary>
        public virtual float get_AnalogIn(int index, int range)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_AnalogIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (float) ocx.get_AnalogIn(index, range);
        }

        public virtual float get_AnalogOut(int index, int range)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_AnalogOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (float) ocx.get_AnalogOut(index, range);
        }

        /// <summary>
        /// param0 is the value to store; in each set_ method it comes last, after the same selector
        /// arguments its get_ counterpart takes.
        /// </summary>
        public virtual void set_AnalogOut(int index, int range, float param0)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("set_AnalogOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_AnalogOut(index, range, param0);
        }

        /// <summary>
        /// The value comes back cast to int; the wrapper applies no width or mask to it.
        /// </summary>
        public virtual int get_DigitalIn(int index)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_DigitalIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (int) ocx.get_DigitalIn(index);
        }

        public virtual int get_DigitalOut(int index)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_DigitalOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (int) ocx.get_DigitalOut(index);
        }

        public virtual void set_DigitalOut(int index, int param0)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("set_DigitalOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_DigitalOut(index, param0);
        }

        /// <summary>
        /// Per-line access takes an index and a line number and yields a bool; nothing here ties it
        /// to the values of get_DigitalIn.
        /// </summary>
        public virtual System.Boolean get_DigitalInLine(System.Int32 index, System.Int32 line)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DigitalInLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_DigitalInLine(index, line);
        }

        public virtual System.Boolean get_DigitalOutLine(System.Int32 index, System.Int32 line)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DigitalOutLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_DigitalOutLine(index, line);
        }

        public virtual void set_DigitalOutLine(System.Int32 index, System.Int32 line, System.Boolean param0)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("set_DigitalOutLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_DigitalOutLine(index, line, param0);
        }

        public virtual int get_DigitalDirection(int index)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_DigitalDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (int) ocx.get_DigitalDirection(index);
        }

        public virtual void set_DigitalDirection(int index, int param0)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("set_DigitalDirection", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_DigitalDirection(index, param0);
        }

        /// <summary>
        /// get_Sample and set_Sample address one value by index and pos; neither is bounds-checked
        /// here, so out-of-range positions are left for the control to handle.
        /// </summary>
        public virtual float get_Sample(int index, int pos)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_Sample", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (float) ocx.get_Sample(index, pos);
        }

        public virtual void set_Sample(int index, int pos, float param0)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("set_Sample", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_Sample(index, pos, param0);
        }

        /// <summary>
        /// Route values use the LxRoute type from the LIBADX interop assembly, and the result is
        /// cast to it on return.
        /// </summary>
        public virtual LIBADX.LxRoute get_Route(int index)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("get_Route", AxHost.ActiveXInvokeKind.MethodInvoke);
            return (LIBADX.LxRoute) ocx.get_Route(index);
        }

        public virtual void set_Route(int index, LIBADX.LxRoute param0)
        {
            if( ocx == null ) 
                throw new AxHost.InvalidActiveXStateException("set_Route", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_Route(index, param0);
        }

        /// <summary>
        /// FileOpen and FileCreate hand back a plain object without casting it, so callers must
        /// cast it to the interface they expect.
        /// </summary>
        public virtual System.Object FileOpen(System.String path)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileOpen(path);
        }

        public virtual void FileCreatePrepare(System.Int32 samples)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileCreatePrepare", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FileCreatePrepare(samples);
        }

        /// <summary>
        /// FileCreateAnalogIn and FileCreateDigital return an Int32 from the control that the
        /// wrapper passes back without interpreting.
        /// </summary>
        public virtual System.Int32 FileCreateAnalogIn()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileCreateAnalogIn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileCreateAnalogIn();
        }

        public virtual System.Int32 FileCreateDigital(System.Int32 lines)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileCreateDigital", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileCreateDigital(lines);
        }

        public virtual System.Object FileCreate(System.String path)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FileCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FileCreate(path);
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
                eventMulticaster = new AxLIBADXEventMulticaster(this);
                // An exception here, such as when ocx is null after a failed attach, is discarded,
                // and the connection-point link is then absent.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(LIBADX._DLibadXEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try 
            {
                // cookie is null if CreateSink failed before assigning it; the resulting exception
                // is caught and ignored like any other.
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
                // unassigned, so every later method call throws InvalidActiveXStateException.
                ocx = (LIBADX._DLibadX) GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Handed to the connection point in CreateSink as the implementation of _DLibadXEvents; it
    /// stores the owning wrapper but declares no handler methods of its own.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxLIBADXEventMulticaster : LIBADX._DLibadXEvents
    {
        private AxLIBADX parent;

        public AxLIBADXEventMulticaster(AxLIBADX parent)
        {
            this.parent = parent;
        }
    }

}
