// Stand-in for the maker's DTM library (DRAVEVIO.DTM500.Library): only the members this DTM calls, written from its callers.
// This file: the sequence engine of the generic DTM (sequences of records run against the device), the record and
// sequence objects a view holds (DTGRecordManager/DTGRecord, DTGSequenceManager/DTGSequence) and the menus.
//
// How a sequence runs (DTGEngine): one at a time, a start while another runs waits its turn. The sequence's state is the
// value of the data set item named like the sequence; views that registered it (DTGSequenceManager.RegisterSequence)
// get NotifyChanged and pass it to DTGSequence.RaiseEvent, which raises SequenceStateChanged.
//   ReadActive (read sequences) or WriteActive -> each record in turn -> Idle; after Idle of a completed read a view may
//   call StartAdjust: AdjustActive -> Idle. Every state but Idle waits for DOAction(Sequence.Acknowledge) when a view
//   registered the sequence. DOAction(Sequence.Stop) aborts: the remaining records are skipped and the state goes Idle.
// A record: its written items go from the data set to the device, the device answers a HART response code and fills
// the record's read items, which go into the data set (their views are notified, also when a value did not change).
// The record item then becomes ResponseOK (code 0) or ResponseNotOK; a view's record handler answers with
// DTGRecord.DoAction: OK goes on, Submit sends the record again, Error ends the sequence. Without an answer, code 0
// goes on and any other code ends the sequence.
// All of this runs on the caller's thread: a step a handler causes (acknowledge, stop, a new start) is queued and runs
// when the current step has returned, so a started sequence has finished (or waits for an acknowledge) when
// StartSequence returns.
namespace DRAVEVIO.DTM500.Library
{
using System; using System.Collections; using System.Collections.Generic; using System.Drawing; using System.Globalization; using System.Windows.Forms; using System.Xml;
using System.Linq;

/// <summary>The device the engine talks to (the host's device stand-in).</summary>
public interface IDTGDevice
{
    /// <summary>The device's own values by item name.</summary>
    IDictionary<string, object> Values { get; }

    /// <summary>Runs the command of one record. values holds the record's written items on entry; the device adds the
    /// record's read items. Returns the HART response code (0 success).</summary>
    int Execute(DTGRecordDefinition record, IDictionary<string, object> values);
}

/// <summary>A record (one device command) of the device description.</summary>
public class DTGRecordDefinition
{
    public string Name { get; set; }
    public int Command { get; set; }
    public string[] Reads { get; set; }
    public string[] Writes { get; set; }
    /// <summary>The device's access level (0 none, 1 standard, 2 advanced, 3 service) the command needs.</summary>
    public int Access { get; set; }
}

/// <summary>A sequence of the device description: its records in order.</summary>
public class DTGSequenceDefinition
{
    public string Name { get; set; }
    public bool IsRead { get; set; }
    public string[] Records { get; set; }
}

/// <summary>Runs the sequences of the device description against the device.</summary>
public class DTGEngine
{
    private readonly DTGDataSet _dataSet;
    private readonly Queue<Action> _work = new Queue<Action>();
    private readonly Queue<string> _waiting = new Queue<string>();
    private readonly Dictionary<string, int[]> _responses = new Dictionary<string, int[]>();
    private bool _pumping;
    private Run _run;

    public DTGEngine(DTGDataSet dataSet)
    {
        _dataSet = dataSet;
        Records = new Dictionary<string, DTGRecordDefinition>();
        Sequences = new Dictionary<string, DTGSequenceDefinition>();
    }

    public IDTGDevice Device { get; set; }
    public Dictionary<string, DTGRecordDefinition> Records { get; private set; }
    public Dictionary<string, DTGSequenceDefinition> Sequences { get; private set; }

    /// <summary>The running sequence, or null.</summary>
    public string CurrentSequence { get { return _run == null ? null : _run.Def.Name; } }

    /// <summary>A sequence changed its state (name, state).</summary>
    public event Action<string, Sequence> StateChanged;

    /// <summary>The device answered a record (record name, response code).</summary>
    public event Action<string, int> RecordAnswered;

    /// <summary>A sequence has ended (name, true when it was aborted).</summary>
    public event Action<string, bool> SequenceFinished;

    private class Run
    {
        public DTGSequenceDefinition Def;
        public Sequence State;
        public int Index;
        public bool AwaitAck;
        public Action AfterAck;
        public bool Stop;
        public bool Aborted;
        public bool AdjustRequested;
        public bool Adjusted;
        public RecordState? Decision;
        public int Resubmits;
    }

    public void DefineRecord(string name, int command, string[] reads, string[] writes, int access = 0)
    {
        Records[name] = new DTGRecordDefinition { Name = name, Command = command, Reads = reads, Writes = writes, Access = access };
    }

    public void DefineSequence(string name, bool isRead, string[] records)
    {
        Sequences[name] = new DTGSequenceDefinition { Name = name, IsRead = isRead, Records = records };
    }

    /// <summary>True while &amp;&amp;private&amp;&amp;Connect holds a connected state.</summary>
    public bool IsConnected
    {
        get
        {
            DTGDataItem item = _dataSet.GetItem("&&private&&Connect");
            try
            {
                return item != null && Convert.ToInt32(item.Current, CultureInfo.InvariantCulture) == (int)ConnectState.LinConnect;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }

    /// <summary>Queues a sequence of the device description; Error when it is unknown or the device is not connected.</summary>
    public GeneralCodes Start(string name)
    {
        if (name == null || !Sequences.ContainsKey(name) || !IsConnected || Device == null)
            return GeneralCodes.Error;
        Post(() => { _waiting.Enqueue(name); Next(); });
        return GeneralCodes.OK;
    }

    /// <summary>Asks for the adjust step of a read sequence that has just gone Idle.</summary>
    public void Adjust(string name)
    {
        if (_run != null && _run.Def.Name == name && _run.State == Sequence.Idle && !_run.Aborted)
            _run.AdjustRequested = true;
    }

    /// <summary>DTGSequence.DOAction: Acknowledge lets the sequence go on, Stop/AbortSequence aborts it.</summary>
    public GeneralCodes Action(string name, Sequence action)
    {
        if (_run == null || _run.Def.Name != name)
            return GeneralCodes.Error;
        if (action == Sequence.Acknowledge)
        {
            if (_run.AwaitAck)
            {
                _run.AwaitAck = false;
                Post(_run.AfterAck);
            }
        }
        else if (action == Sequence.Stop)
        {
            _run.Stop = true;
            if (_run.AwaitAck && _run.State != Sequence.Idle)
            {
                _run.AwaitAck = false;
                Post(() => Finish(true));
            }
        }
        return GeneralCodes.OK;
    }

    /// <summary>DTGRecord.DoAction: the answer of a view's record handler (the last answer counts).</summary>
    public void RecordAction(string recordName, RecordState state)
    {
        if (_run != null && _run.Index < _run.Def.Records.Length && _run.Def.Records[_run.Index] == recordName)
            _run.Decision = state;
    }

    /// <summary>{command, response code, second status byte} of the last answer to a record.</summary>
    public int[] GetResponse(string recordName)
    {
        int[] r;
        DTGRecordDefinition def;
        if (_responses.TryGetValue(recordName, out r))
            return (int[])r.Clone();
        return new[] { Records.TryGetValue(recordName, out def) ? def.Command : 0, 0, 0 };
    }

    /// <summary>Copies every device value the data set knows into the data set.</summary>
    public GeneralCodes LoadAllFromDevice()
    {
        if (!IsConnected || Device == null)
            return GeneralCodes.Error;
        foreach (KeyValuePair<string, object> pair in Device.Values.ToArray())
            if (_dataSet.GetItem(pair.Key) != null)
                _dataSet.UpdateFromDevice(pair.Key, pair.Value);
        return GeneralCodes.OK;
    }

    /// <summary>The generic DTM's cyclic read, called once a second (second counts up): an item a view registered with a
    /// cycle time is read from the device every that many seconds, while connected and no sequence runs; its views are
    /// notified when the value changed.</summary>
    public void ReadCyclic(int second)
    {
        if (!IsConnected || Device == null || _run != null)
            return;
        foreach (DTGDataItem item in _dataSet.Items.ToArray())
        {
            object value;
            if (item.Views.Any(r => r.CycleTime > 0 && second % r.CycleTime == 0) && Device.Values.TryGetValue(item.Name, out value)
                && !Equals(item.Current, value))
                _dataSet.UpdateFromDevice(item.Name, value);
        }
    }

    private void Post(Action action)
    {
        _work.Enqueue(action);
        if (_pumping)
            return;
        _pumping = true;
        try
        {
            while (_work.Count > 0)
            {
                Action next = _work.Dequeue();
                try
                {
                    next();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("DTGEngine: " + ex);
                }
            }
        }
        finally
        {
            _pumping = false;
        }
    }

    private void Next()
    {
        if (_run != null || _waiting.Count == 0)
            return;
        _run = new Run { Def = Sequences[_waiting.Dequeue()] };
        Enter(_run.Def.IsRead ? Sequence.ReadActive : Sequence.WriteActive, () => Post(RunRecord));
    }

    private DTGDataItem StateItem(string name)
    {
        return _dataSet.GetItem(name) ?? _dataSet.DefineItem(name, DataTypeId.Integer, 0);
    }

    private void Announce(Sequence state)
    {
        _run.State = state;
        if (StateChanged != null)
            StateChanged(_run.Def.Name, state);
        _dataSet.Announce(StateItem(_run.Def.Name), (int)state);
    }

    /// <summary>Goes to a state that waits for an acknowledge (when a view registered the sequence), then goes on.</summary>
    private void Enter(Sequence state, Action then)
    {
        Run run = _run;
        run.AwaitAck = true;
        run.AfterAck = then;
        bool watched = StateItem(run.Def.Name).Views.Count > 0;
        Announce(state);
        if (!watched && run.AwaitAck)
        {
            run.AwaitAck = false;
            Post(then);
        }
    }

    private void RunRecord()
    {
        Run run = _run;
        if (run.Stop || run.Index >= run.Def.Records.Length)
        {
            Finish(run.Stop);
            return;
        }
        DTGRecordDefinition rec;
        string name = run.Def.Records[run.Index];
        if (!Records.TryGetValue(name, out rec))
            rec = new DTGRecordDefinition { Name = name, Reads = new string[0], Writes = new string[0] };
        Dictionary<string, object> values = new Dictionary<string, object>();
        foreach (string w in rec.Writes)
        {
            DTGDataItem item = _dataSet.GetItem(w);
            if (item != null)
                values[w] = item.Current;
        }
        int code = Device.Execute(rec, values);
        foreach (string r in rec.Reads)
        {
            object v;
            if (values.TryGetValue(r, out v))
                _dataSet.UpdateFromDevice(r, v);
        }
        _responses[name] = new[] { rec.Command, code, 0 };
        if (RecordAnswered != null)
            RecordAnswered(name, code);
        run.Decision = null;
        _dataSet.Announce(StateItem(name), (int)(code == 0 ? RecordState.ResponseOK : RecordState.ResponseNotOK));
        RecordState decision = run.Decision ?? (code == 0 ? RecordState.OK : RecordState.Error);
        if (run.Stop || decision == RecordState.Error)
        {
            Finish(true);
            return;
        }
        if (decision == RecordState.Submit && ++run.Resubmits <= 10)
        {
            Post(RunRecord);
            return;
        }
        run.Resubmits = 0;
        run.Index++;
        Post(RunRecord);
    }

    private void Finish(bool aborted)
    {
        Run run = _run;
        run.Aborted |= aborted;
        run.AwaitAck = false;
        Announce(Sequence.Idle);
        if (run.AdjustRequested && !run.Adjusted && !run.Aborted)
        {
            run.Adjusted = true;
            Enter(Sequence.AdjustActive, () => Post(() => Finish(false)));
            return;
        }
        _run = null;
        if (SequenceFinished != null)
            SequenceFinished(run.Def.Name, run.Aborted);
        Post(Next);
    }
}

public class DatasetItem
{
}

/// <summary>A menu of the DTM with its state (bits: 1 visible, 2 active, 4 checked) kept in the item &amp;&amp;Menu_State&amp;&amp;name.</summary>
public class DTGMenu
{
    public string Name { get; set; }
    public MenuType Type { get; set; }
    public int State { get; set; }
    public bool Visible { get { return (State & 1) != 0; } }
    public bool Enabled { get { return (State & 2) != 0; } }
    public bool Checked { get { return (State & 4) != 0; } }
}

/// <summary>The DTM's menus: each follows the connection as its MenuType says.</summary>
public class DTGMenuManager
{
    private readonly DTGSVItems _items;
    private readonly Dictionary<string, MenuType> _menus = new Dictionary<string, MenuType>();

    public DTGMenuManager(DTGSVItems p0)
    {
        _items = p0;
    }

    public static string StateItemName(string menu)
    {
        return "&&Menu_State&&" + menu;
    }

    public void AddMenu(string p0, MenuType p1)
    {
        _menus[p0] = p1;
        _items.Register(DataTypeId.Integer, StateItemName(p0), false, DTGSVItemType.PRIVATE);
        List<KeyValuePair<string, MenuType>> menus = _items.DataSet.RegisteredMenus;
        menus.RemoveAll(m => m.Key == p0);
        menus.Add(new KeyValuePair<string, MenuType>(p0, p1));
    }

    /// <summary>Toggle: usable, checked while connected; EnabledOnDisconnect: usable; Invisible: usable only while connected (greyed otherwise).</summary>
    public void EnableDisableMenus(ConnectState p0)
    {
        bool connected = p0 == ConnectState.LinConnect;
        foreach (KeyValuePair<string, MenuType> menu in _menus)
        {
            int state;
            switch (menu.Value)
            {
                case MenuType.Toggle: state = connected ? 7 : 3; break;
                case MenuType.EnabledOnDisconnect: state = 3; break;
                default: state = connected ? 3 : 1; break;
            }
            _items.PutItemValue(StateItemName(menu.Key), state);
        }
    }

    public DTGMenu GetMenu(string p0)
    {
        MenuType type;
        if (p0 == null || !_menus.TryGetValue(p0, out type))
            return null;
        return new DTGMenu { Name = p0, Type = type, State = Convert.ToInt32(_items.GetItemCurrentValue(StateItemName(p0)), CultureInfo.InvariantCulture) };
    }
}

/// <summary>A record as a view holds it.</summary>
public class DTGRecord
{
    private readonly DTGEngine _engine;

    public DTGRecord(DTGEngine engine, string identifier)
    {
        _engine = engine;
        Identifier = identifier;
    }

    public string Identifier { get; set; }
    public event EventHandler<RecordStateEventArgs> RecordStateChanged;

    /// <summary>The view's answer to the device's response: OK, Submit or Error.</summary>
    public void DoAction(RecordState p0) { _engine.RecordAction(Identifier, p0); }

    /// <summary>{command, response code, second status byte} of the last answer.</summary>
    public int[] GetRecordResponseCode() { return _engine.GetResponse(Identifier); }

    private RecordState _state;

    public RecordState FetchRecordState() { return _state; }

    /// <summary>Passes a notification of the record item on as RecordStateChanged.</summary>
    public void RaiseEvent(string p0, object p1, int p2, bool p3)
    {
        _state = (RecordState)Convert.ToInt32(p1, CultureInfo.InvariantCulture);
        if (RecordStateChanged != null)
            RecordStateChanged(this, new RecordStateEventArgs { State = _state });
    }
}

public class DTGRecordManager
{
    private readonly DTGSVItems _items;
    private readonly List<DTGRecord> _records = new List<DTGRecord>();

    public DTGRecordManager(DTGSVItems p0)
    {
        _items = p0;
    }

    /// <summary>Registers every record of the device description.</summary>
    public void RegisterAllRecords()
    {
        foreach (string name in _items.DataSet.Engine.Records.Keys)
        {
            if (GetRecordByIdentifier(name) != null)
                continue;
            _items.Register(DataTypeId.Integer, name, false, DTGSVItemType.RECORD);
            _records.Add(new DTGRecord(_items.DataSet.Engine, name));
        }
    }

    public void UnRegisterAllRecords()
    {
        foreach (DTGRecord record in _records)
            _items.UnRegister(_items.GetItemByName(record.Identifier));
        _records.Clear();
    }

    public List<DTGRecord> FetchAllRegisteredRecords() { return new List<DTGRecord>(_records); }

    public DTGRecord GetRecordByIdentifier(string p0) { return _records.FirstOrDefault(r => r.Identifier == p0); }
}

/// <summary>A sequence as a view holds it.</summary>
public class DTGSequence
{
    private readonly DTGEngine _engine;

    public DTGSequence(DTGEngine engine, string identifier)
    {
        _engine = engine;
        Identifier = identifier;
    }

    public string Identifier { get; set; }
    public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

    /// <summary>Acknowledge (go on) or Stop/AbortSequence; Error when this sequence is not running.</summary>
    public GeneralCodes DOAction(Sequence p0) { return _engine.Action(Identifier, p0); }

    /// <summary>Starts the sequence directly.</summary>
    public GeneralCodes Force() { return _engine.Start(Identifier); }

    /// <summary>Passes a notification of the sequence item on as SequenceStateChanged.</summary>
    public void RaiseEvent(string p0, object p1, int p2, bool p3)
    {
        if (SequenceStateChanged != null)
            SequenceStateChanged(this, new SequenceStateEventArgs { SeqState = (Sequence)Convert.ToInt32(p1, CultureInfo.InvariantCulture) });
    }
}

public class DTGSequenceManager
{
    private readonly DTGSVItems _items;
    private readonly List<DTGSequence> _sequences = new List<DTGSequence>();

    public DTGSequenceManager(DTGSVItems p0)
    {
        _items = p0;
    }

    /// <summary>Registers the view at the sequence's state item (once per name).</summary>
    public void RegisterSequence(string p0, int p1)
    {
        if (GetSequenceByIdentifier(p0) != null)
            return;
        _items.Register(DataTypeId.Integer, p0, false, DTGSVItemType.SEQUENCE);
        _sequences.Add(new DTGSequence(_items.DataSet.Engine, p0));
    }

    public List<DTGSequence> FetchAllRegisteredSequences() { return new List<DTGSequence>(_sequences); }

    public DTGSequence GetSequenceByIdentifier(string p0) { return _sequences.FirstOrDefault(s => s.Identifier == p0); }
}

public class RecordStateEventArgs : EventArgs
{
    public RecordState State { get; set; }
}

public class SequenceStateEventArgs : EventArgs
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
