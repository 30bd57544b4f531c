// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public class DatasetItem
{
}

public class DTGMenu
{
}

public class DTGMenuManager
{
    public DTGMenuManager(DTGSVItems p0) { }
    public void AddMenu(string p0, MenuType p1) {  }
    public void EnableDisableMenus(ConnectState p0) {  }
    public DTGMenu GetMenu(string p0) { return default(DTGMenu); }
}

public class DTGRecord
{
    public void DoAction(RecordState p0) {  }
    public RecordState FetchRecordState() { return default(RecordState); }
    public int[] GetRecordResponseCode() { return default(int[]); }
    public string Identifier { get; set; }
    public void RaiseEvent(string p0, object p1, int p2, bool p3) {  }
    public event EventHandler<RecordStateEventArgs> RecordStateChanged;
}

public class DTGRecordManager
{
    public DTGRecordManager(DTGSVItems p0) { }
    public List<DTGRecord> FetchAllRegisteredRecords() { return default(List<DTGRecord>); }
    public DTGRecord GetRecordByIdentifier(string p0) { return default(DTGRecord); }
    public void RegisterAllRecords() {  }
    public void UnRegisterAllRecords() {  }
}

public class DTGSequence
{
    public GeneralCodes DOAction(Sequence p0) { return default(GeneralCodes); }
    public GeneralCodes Force() { return default(GeneralCodes); }
    public string Identifier { get; set; }
    public void RaiseEvent(string p0, object p1, int p2, bool p3) {  }
    public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;
}

public class DTGSequenceManager
{
    public DTGSequenceManager(DTGSVItems p0) { }
    public List<DTGSequence> FetchAllRegisteredSequences() { return default(List<DTGSequence>); }
    public DTGSequence GetSequenceByIdentifier(string p0) { return default(DTGSequence); }
    public void RegisterSequence(string p0, int p1) {  }
}

public class RecordStateEventArgs
{
}

public class SequenceStateEventArgs
{
    public Sequence SeqState { get; set; }
}

public class StatusInformation
{
    public string description { get; set; }
    public int index { get; set; }
    public string name { get; set; }
}
}
