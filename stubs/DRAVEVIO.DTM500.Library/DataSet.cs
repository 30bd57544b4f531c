// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;

public class DTGSVItem
{
    public int ItemHandle { get; set; }
    public string ItemName { get; set; }
    public DTGSVItemType ItemType { get; set; }
}

public class DTGSVItems : IDisposable
{
    public DTGSVItems(IAppletItemManager p0, int p1) { }
    public IAppletItemManager AppletItemManager { get; set; }
    public bool CheckForMenuItem(string p0) { return default(bool); }
    public void CloseActivex(string p0) {  }
    public void Dispose() {  }
    public string FetchGeneralFileName(string p0) { return default(string); }
    public string FetchHelpFileName() { return default(string); }
    public GeneralCodes ForceSequence(string p0) { return default(GeneralCodes); }
    public DTGSVItem GetItemByHandle(int p0) { return default(DTGSVItem); }
    public DTGSVItem GetItemByName(string p0) { return default(DTGSVItem); }
    public object GetItemCurrentValue(string p0) { return default(object); }
    public object GetItemCurrentValue(string p0, bool p1) { return default(object); }
    public object GetItemCurrentValue(DTGSVItem p0) { return default(object); }
    public object GetItemOldValue(string p0) { return default(object); }
    public Hashtable GetNormalMenuData(string p0) { return default(Hashtable); }
    public GeneralCodes LoadFromDatabase(string p0) { return default(GeneralCodes); }
    public GeneralCodes LoadFromDevice(string p0) { return default(GeneralCodes); }
    public GeneralCodes PutItemValue(string p0, object p1) { return default(GeneralCodes); }
    public DTGSVItem Register(DataTypeId p0, string p1, bool p2, DTGSVItemType p3) { return default(DTGSVItem); }
    public DTGSVItem Register(DataTypeId p0, string p1) { return default(DTGSVItem); }
    public bool RegisterFDTItems() { return default(bool); }
    public void StartAdjust(string p0) {  }
    public GeneralCodes StartSequence(string p0) { return default(GeneralCodes); }
    public void UnRegister(DTGSVItem p0) {  }
    public int ViewHandle { get; set; }
}
}
