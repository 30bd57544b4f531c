// Part of the host (stubs/Frame), the stand-in for the frame application and the maker's generic DTM that loads this
// DTM: it owns the data set and the device stand-in, starts the always view and opens the DTM's views.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using LST300SAV;

namespace Frame
{
    /// <summary>
    /// The frame and generic DTM for one device. Creating it loads the device description (DeviceDescription.xml in
    /// the given folder), creates the device stand-in and the data set, and starts the DTM's AlwaysView
    /// (IDTMStartAlwaysCallback.Initialize, then IView.SetAppletItemManagRef through the data set). It needs no window.
    /// </summary>
    public sealed class Host : IDtm, IFDTManagerCallback, IDisposable
    {
        /// <summary>Menu function -> view class of the DTM.</summary>
        public static readonly IDictionary<string, string> ViewClasses = new Dictionary<string, string>
        {
            { "Configuration", "LST300DTM.Configuration" },
            { "Parameterize", "LST300DTM.Parameterize" },
            { "Calibration", "LST300DTM.Calibration" },
            { "Resets", "LST300DTM.Extras" },
            { "Simulation", "LST300DTM.Simulation" },
            { "EasySetUp", "LST300DTM.DeviceEasySetup" },
        };

        private readonly Dictionary<string, Control> _views = new Dictionary<string, Control>();

        public Host() : this(AppDomain.CurrentDomain.BaseDirectory)
        {
        }

        public Host(string directory)
        {
            DataSet = new DTGDataSet();
            XmlDocument description = DataSet.LoadDescription(Path.Combine(directory, "DeviceDescription.xml"));
            Device = new Device(DataSet, description);
            DataSet.Engine.Device = Device;
            DataSet.CloseRequested += CloseView;
            AlwaysView = new AlwaysView();
            ((IDTMStartAlwaysCallback)AlwaysView).Initialize(this);
            if (DataSet.fncRegisterView(AlwaysView) != GeneralCodes.OK)
                throw new InvalidOperationException("The always view did not start (is Help\\ResponseCode.xml in " + directory + "?).");
        }

        public DTGDataSet DataSet { get; private set; }
        public Device Device { get; private set; }
        public AlwaysView AlwaysView { get; private set; }

        /// <summary>Audit trail entries the views reported (parameter, from, to).</summary>
        public readonly List<string[]> AuditTrail = new List<string[]>();

        /// <summary>A view was closed (invoke id, view); the window closes its form.</summary>
        public event Action<string, Control> ViewClosed;

        public bool IsConnected
        {
            get { return DataSet.Engine.IsConnected; }
        }

        /// <summary>Sets &amp;&amp;private&amp;&amp;Connect: the DTM's connected menus and sequences become usable.</summary>
        public void Connect()
        {
            DataSet.PutValue("&&private&&Connect", (int)ConnectState.LinConnect);
        }

        public void Disconnect()
        {
            DataSet.PutValue("&&private&&Connect", (int)ConnectState.OffLine);
        }

        public SV4USER UserLevel
        {
            get { return (SV4USER)Convert.ToInt32(Value("&&private&&UserLevel")); }
            set { DataSet.PutValue("&&private&&UserLevel", (int)value); }
        }

        public bool FdtLocked
        {
            get { return Convert.ToBoolean(Value("&&private_Fdt&&Locked")); }
            set { DataSet.PutValue("&&private_Fdt&&Locked", value); }
        }

        /// <summary>The culture of the views as a Windows locale id (1033 en-US).</summary>
        public int CountryCode
        {
            get { return Convert.ToInt32(Value("&&private&&CountryCode")); }
            set { DataSet.PutValue("&&private&&CountryCode", value); }
        }

        /// <summary>The current value of a data set item.</summary>
        public object Value(string name)
        {
            DTGDataItem item = DataSet.GetItem(name);
            return item == null ? null : item.Current;
        }

        /// <summary>The views that are open, by invoke id.</summary>
        public IDictionary<string, Control> Views
        {
            get { return _views; }
        }

        /// <summary>
        /// Opens the view of a menu function: creates its class by name from the LST300DTM assembly and calls
        /// IDtmActiveXControl.Init. Returns the view (the caller shows it), or null when Init refused.
        /// </summary>
        public Control OpenView(string function)
        {
            string className;
            if (!ViewClasses.TryGetValue(function, out className))
                throw new ArgumentException("No view for the function " + function + ".");
            Type type = Type.GetType(className + ", LST300DTM", true);
            Control view = (Control)Activator.CreateInstance(type);
            string invokeId = Guid.NewGuid().ToString();
            _views[invokeId] = view;
            if (function == "EasySetUp")
                ((IResource)view).IsLaunchedFromEasySetUp();
            if (((IDtmActiveXControl)view).Init(invokeId, function, this))
            {
                // The wizard's page shows the device's values: its upload sequence, when connected.
                if (function == "EasySetUp" && IsConnected)
                    DataSet.Engine.Start("EasySetup_Upload");
                return view;
            }
            _views.Remove(invokeId);
            view.Dispose();
            return null;
        }

        /// <summary>
        /// The easy-setup wizard's Next on a view: IResource.NextClickedinEasySetup; after the last page the values
        /// go to the device (its download sequence, when connected) and the page is closed. True when it was the last page.
        /// </summary>
        public bool Next(Control view)
        {
            int index = 0;
            bool last = false, error = false;
            ((IResource)view).NextClickedinEasySetup(ref index, ref last, ref error);
            if (last && !error)
            {
                if (IsConnected)
                    DataSet.Engine.Start("EasySetup_Download");
                CloseView(InvokeIdOf(view));
            }
            return last;
        }

        /// <summary>Closes a view (PrepareToRelease) and tells the window.</summary>
        public void CloseView(string invokeId)
        {
            Control view;
            if (invokeId == null || !_views.TryGetValue(invokeId, out view))
                return;
            _views.Remove(invokeId);
            ((IDtmActiveXControl)view).PrepareToRelease();
            if (ViewClosed != null)
                ViewClosed(invokeId, view);
        }

        public string InvokeIdOf(Control view)
        {
            foreach (KeyValuePair<string, Control> pair in _views)
                if (ReferenceEquals(pair.Value, view))
                    return pair.Key;
            return null;
        }

        #region IFDTManagerCallback

        public IAppletItemManager FetchAppletItemmanager()
        {
            return DataSet;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return AlwaysView;
        }

        /// <summary>A view announces itself for its invoke id; the host knows the ids it gave out.</summary>
        public bool InvokeSVAppletRegisterView(ref IView p0, string p1, string p2)
        {
            return p0 != null && p1 != null && _views.ContainsKey(p1);
        }

        /// <summary>A view asks for a sequence (request id, sequence name).</summary>
        public void NormalSequenceRequest(string p0, string p1)
        {
            DataSet.Engine.Start(p1);
        }

        public void ProcessAuditTrailVariableEvent(string p0, string p1, string p2)
        {
            AuditTrail.Add(new[] { p0, p1, p2 });
        }

        public void ReleaseStartAlwaysViewRef()
        {
        }

        #endregion IFDTManagerCallback

        public void Dispose()
        {
            foreach (string invokeId in new List<string>(_views.Keys))
                CloseView(invokeId);
            if (AlwaysView != null)
                ((IView)AlwaysView).Destroy();
            AlwaysView = null;
        }
    }
}
