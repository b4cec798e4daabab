// Stand-in for the LIBADX ActiveX control's COM type library (the interop assembly that
// AxLIBADX's wrappers were generated against). It is a plain stand-in, written from those
// wrappers: only the types and members they use, with the signatures their calls imply.
namespace LIBADX
{
    /// <summary>
    /// Dispatch interface of the data-acquisition control, as AxLIBADX calls it.
    /// </summary>
    public interface _DLibadX
    {
        bool Open(string path);
        void Close();
        int GetVersion();
        int LastError();
        string LastErrorString();
        void ScanPrepare(float sample_rate, int samples);
        void ScanAnalogIn(int index, int range);
        void ScanDigitalIn(int index);
        bool Scan();
        bool ScanSave(string path);
        float get_AnalogIn(int index, int range);
        float get_AnalogOut(int index, int range);
        void set_AnalogOut(int index, int range, float param0);
        int get_DigitalIn(int index);
        int get_DigitalOut(int index);
        void set_DigitalOut(int index, int param0);
        bool get_DigitalInLine(int index, int line);
        bool get_DigitalOutLine(int index, int line);
        void set_DigitalOutLine(int index, int line, bool param0);
        int get_DigitalDirection(int index);
        void set_DigitalDirection(int index, int param0);
        float get_Sample(int index, int pos);
        void set_Sample(int index, int pos, float param0);
        LxRoute get_Route(int index);
        void set_Route(int index, LxRoute param0);
        object FileOpen(string path);
        void FileCreatePrepare(int samples);
        int FileCreateAnalogIn();
        int FileCreateDigital(int lines);
        object FileCreate(string path);
        void AboutBox();
    }

    /// <summary>
    /// Event interface of the data-acquisition control. AxLIBADX's multicaster implements no member of it.
    /// </summary>
    public interface _DLibadXEvents
    {
    }

    /// <summary>
    /// Dispatch interface of the BMCS server control, as AxBMCSADX calls it.
    /// </summary>
    public interface _DBMCSADX
    {
        int CountServers(int serverType);
        object AccessServer(int serverType, int serverID, string userName, string password);
        object CreateFileObject();
        void AboutBox();
    }

    /// <summary>
    /// Event interface of the BMCS server control: the four events AxBMCSADXEventMulticaster receives.
    /// </summary>
    public interface _DBMCSADXEvents
    {
        void OnServerError(int errCode, int hint);
        void OnDeviceStateChanged();
        void OnDeviceSettingsChanged();
        void OnScanState(NvxScanState scanState, int scanNumber);
    }

    /// <summary>
    /// Routing of a channel. The wrappers only pass it through, so no values are known here.
    /// </summary>
    public enum LxRoute
    {
    }

    /// <summary>
    /// State of a scan, reported by OnScanState. The wrappers only pass it through, so no values are known here.
    /// </summary>
    public enum NvxScanState
    {
    }
}
