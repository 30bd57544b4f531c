/*
 * Keeps an editable X/Y user curve in step across three places: a Syncfusion chart series, a
 * two-column grid and the applet items reached through objmyClass. In free mode the user types
 * points into the grid, drags them on the chart or loads them from a semicolon-separated file. A
 * grid edit flows through SortGrid, FillChart and ValidateValuesOfGrid, while a change made on the
 * chart flows through UpdateDataGrid back into the grid and then to the items. In fixed mode the
 * grid panel is pushed behind, and a hidden combo's selection redraws an equation through the
 * equation manager. Register must run before any step that reaches objmyClass. The shared
 * blnRecursion flag silences row-removal and print events while the code itself clears rows, sorts
 * or prints.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Syncfusion.Windows.Forms.Chart;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library; 


namespace LST300DTM
{
    /// <summary>
    /// Implements IRegUnregister so a host can register it with an applet item manager and a
    /// resource parent, and IContextHelp so the host can read HelpContextID. The commit, discard
    /// and data-state members forward to the hidden curve-type combo once IRegUnregister.Register
    /// has stored it in objCycleValue.
    /// </summary>
    public sealed class LST300UserCurve : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IRegUnregister, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region Class members
        /// <summary>
        /// Component name passed to the trace only in ToolBar_ItemClick; the other traces in this
        /// class pass this.Name.
        /// </summary>
        private const string COMPONENTNAME = "DTGUserCurvewNew";
        /// <summary>
        /// Step handed to RoundStep wherever chart values are copied into the grid, into the items
        /// or into a saved file.
        /// </summary>
        private const double STEP_SIZE = 0.005;
        /// <summary>
        /// Culture 1033 used for parsing and formatting grid cells, chart values and file lines.
        /// RefreshResourceString replaces it with a culture built from the country code it reads
        /// through the applet manager.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033);
        internal CultureInfo objDefaultCultureInfo = new CultureInfo(1033);
        /// <summary>
        /// Alias of objEquationMng, assigned in the combo handler and in Refresh; UnRegister sets
        /// it back to null.
        /// </summary>
        private ClsEquationMngNew objEquation;
        /// <summary>
        /// Item bridge created by Register and set to null by UnRegister. Methods that push grid or
        /// chart values to the items go through it.
        /// </summary>
        internal ClsDTGUserCurveNew objmyClass;

        //local copies of the references
        private IResourceServer objResourceServer;
        /// <summary>
        /// Set to the hidden curve-type combo by IRegUnregister.Register. The commit, discard and
        /// data-state members forward to it while it is set.
        /// </summary>
        private IRegUnregister objCycleValue;
        private IResource objParent;
        private ICComDlg objComDlg;
        private IDlg objDlg;
        /// <summary>
        /// Trace sink shared by the whole type; most catch blocks in this class log the message and
        /// stack trace through it.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Created in the constructor with CtrlRef pointing back to this control; Register sets
        /// CtrlRef again.
        /// </summary>
        internal ClsEquationMngNew objEquationMng;  // Equation manager class
        /// <summary>
        /// Stays false until Register has loaded a fixed-curve combo. Until then, selection changes
        /// only record intSelectedIndex and draw nothing.
        /// </summary>
        private bool blnComboLoaded = false;

        internal string strObjectNameFixedCurves;   // Combobox showing the list of fixed  curves
        private bool blnReadEnable = false;         // flag to Read curve from device
        private bool blnWriteEnable = false;         // flag to Write curve to device. 
        private bool blnReadWriteVisibleInFixedMode = true; // shows/hides the ReadWriteCmdItems.
        private bool blnManualInput;
        /// <summary>
        /// Receives the combo index while blnComboLoaded is still false.
        /// </summary>
        private int intSelectedIndex = 0;
        /// <summary>
        /// KeyPress state for the cell being edited: blnFirstValueInCell allows a '-' until the
        /// first digit is typed, and blnNoSeparator allows one '.' or ','. Both come back whenever
        /// the edited text is empty.
        /// </summary>
        private bool blnFirstValueInCell = true;
        private bool blnNoSeparator = true;

        internal string strObjectNameX;             // Name of an object in the SVD, which represents the x points of the free user curve
        internal string strObjectNameY;             // Name of an object in the SVD, which represents the y points of the free user curve
        internal string strObjectNamePointCount;    // Name of an object in the SVD, which represents the actualy number of valid points of the free user curve.

        /// <summary>
        /// Target point count. It sizes the curve CreateLinearCurve builds, bounds the loop in
        /// DisplayLinearCurve, and feeds the row counter text and the readiness rule in
        /// ValidateValuesOfGrid.
        /// </summary>
        internal int intMaxNoOfRows = 22;           // max no of rows
        /// <summary>
        /// When true, a curve is ready only with exactly intMaxNoOfRows points. When false, any
        /// count up to intMaxNoOfRows passes.
        /// </summary>
        private bool blnMaxRowsAlwaysNeeded = true; // if datagrid should have always max rows
        /// <summary>
        /// ValidateValuesOfGrid compares only neighbouring rows for equal X. This finds duplicates
        /// because SortGrid has ordered the rows by X before it validates.
        /// </summary>
        private bool blnXduplicatesAllowed = false; // if x values are allowed to duplicate
        /// <summary>
        /// The X and Y bounds are inclusive limits in ValidateValuesOfGrid, and CreateLinearCurve
        /// spreads its points from each min to each max.
        /// </summary>
        private double dblXValueMax = 100;          // X values max
        private double dblXValueMin = 0;            // X values min
        private double dblYValueMax = 100;          // Y values max
        private double dblYValueMin = 0;            // Y values min
        private string strXaxisTitle = "X";         // X axis title
        private string strYaxisTitle = "Y";         // Y axis title
        private string strCellValue;                // cell value, mainly used in datagrid's cellbeginedit event
        /// <summary>
        /// Stored curves laid out as [curve][0 for X, 1 for Y][point]. The array starts with two
        /// empty slots, and AddCurveTemplate grows it by one slot per call.
        /// </summary>
        internal double[][][] arrdblFreeCurveValues = new double[2][][];
        /// <summary>
        /// Next slot of arrdblFreeCurveValues to fill. CreateLinearCurve and AddCurveTemplate each
        /// fill that slot and then advance the index by one.
        /// </summary>
        private int intLinearIndex = 0;             // index to represent how many linear curves are added

        /// <summary>
        /// Shared re-entry flag. It is set around programmatic Rows.Clear calls and around the
        /// sort, so dataGrid_RowsRemoved leaves the chart alone. It is also set around the real
        /// print, so Document_BeginPrint does not cancel that print a second time.
        /// </summary>
        private bool blnRecursion = false;          // to avoid recursion in datagrid rowsremoved event
        /// <summary>
        /// Set when the grid is reset or left with only the new-entry row. While it is true,
        /// EnableDisableReadWriteItems keeps the write image disabled. An accepted edit or an added
        /// row clears it.
        /// </summary>
        private bool blnDownloadDisabled = false;   // donloading curve disabled
        /// <summary>
        /// Holds the result of the last ValidateValuesOfGrid run, and ResetCurveandChart sets it
        /// false. WriteCurveToDevice refuses to write while it is false.
        /// </summary>
        private bool blnCurveReadyForDownload = true; // curve downloadability
        /// <summary>
        /// Read and write proceed only in ConnectStates.OnlineConnected, and only together with
        /// blnAllowReadWrite.
        /// </summary>
        internal ConnectStates enmConnectStatus = ConnectStates.Offline; // connection status
        private bool blnUploadEnabled = false;      // flag to enable upload 
        private int intHelpContextID = 0;           // help context id
        /// <summary>
        /// Rule that ValidateValuesOfGrid applies between consecutive Y values; the default is
        /// strictly increasing.
        /// </summary>
        private EnumCurveBehaviour enmCurveBehavior = EnumCurveBehaviour.MonotonicStrictlyIncreasing; // curve behavior
        private EnumFreeCurveStartupMode enmCurveStartMode = EnumFreeCurveStartupMode.ManualInput; // curve startup mode
        internal string strMessage;

        /// <summary>
        /// Kept alongside blnfreeCurve. The chart mouse handlers return only when both say fixed,
        /// and cmbCurveType_SelectedIndexChanged ignores fixed mode entirely.
        /// </summary>
        internal EnumCurveMode enmCurvemode = EnumCurveMode.FreeCurveMode; // usercurve operational mode
        internal bool blnfreeCurve = true;        // flag to know free or fixed curve
        /// <summary>
        /// ReadCurveFromDevice and WriteCurveToDevice each set their own flag and clear the other
        /// before raising the matching event.
        /// </summary>
        internal bool blnWriteInProgress = false;   //flag to decide read / write in progress
        internal bool blnReadInProgress = false;    // flag for read in progress

        private ContextMenu cmPopup;
        private ChartSeriesType cstActualType = ChartSeriesType.Line;
        /// <summary>
        /// Each ShowPreviewAndPrint call replaces these with new instances and disposes the dialogs
        /// afterwards.
        /// </summary>
        private PrintDialog pdPrintDialog = new PrintDialog();
        private PageSettings psPageSettings = new PageSettings();
        private PrintPreviewDialog ppdPrintPreviewDlg = new PrintPreviewDialog();
        /// <summary>
        /// UpdateItemsOnUserLevelAndConnectStatus enables read and write only for USER_SERVICE and
        /// USER_MAINTENANCE, and only while online.
        /// </summary>
        internal SV4USER enmUserLevels = SV4USER.USER_LOCKED;
        /// <summary>
        /// Result of the user-level and connection check. EnableDisableReadWriteItems forces it
        /// false when objmyClass reports its read-only mode as enabled.
        /// </summary>
        private bool blnAllowReadWrite = false;

        /// <summary>
        /// Drag state. A MouseDown on a line point stores the point, its chart region and the flag,
        /// and a MouseUp moves that point and clears the region.
        /// </summary>
        private bool blnIsDragging;
        private ChartRegion crCurrentRegion;
        private System.Drawing.Point ptSelectedDataPoint;
        /// <summary>
        /// True from opening the preview until its first BeginPrint, so the preview's own rendering
        /// is not cancelled.
        /// </summary>
        private bool blnPreviewLoading = false;
        /// <summary>
        /// Toolbar Items ,click events defined here
        /// </summary>
        private ChartToolBarItem chartToolBarLoadItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarSaveItem = new ChartToolBarItem();
        private ChartToolBarSplitter chartToolBarSplitter1 = new ChartToolBarSplitter();
        private ChartToolBarItem chartToolBarPrintItem = new ChartToolBarItem();
        private ChartToolBarSplitter chartToolBarSplitter2 = new ChartToolBarSplitter();
        private ChartToolBarItem chartToolBarReadItem = new ChartToolBarItem();
        private ChartToolBarItem chartToolBarWriteItem = new ChartToolBarItem();
        private ChartToolBarSplitter chartToolBarSplitter3 = new ChartToolBarSplitter();
        private ChartToolBarItem chartToolBarResetItem = new ChartToolBarItem();
        /// <summary>
        /// Holds the lambda that SetUserCurveX, SetUserCurveY and the display methods marshal to
        /// the UI thread to run UpdateDataGrid.
        /// </summary>
        private MethodInvoker updateGrid;       
        #endregion Class members

        /// <summary>
        /// Constructor
        /// </summary>
        public LST300UserCurve()
        {
            // InitializeComponent must run first, because every later call reads chartControl1,
            // the grid or its columns.
            InitializeComponent();

            // The resource server must exist before FormToolbar asks it for images.
            objResourceServer = new ResourceServer();
            objComDlg = new ComDlg();
            // The equation manager is wired back to this control before any toolbar or chart setup
            // runs.
            objEquationMng = new ClsEquationMngNew();
            objEquationMng.CtrlRef = this;
            /// Dont change the positions or order of calling the following functions..
            /// order is
            /// FormToolbar();
            /// SetToolBar();
            /// LoadFromResourceFile();
            /// InitChartControl();
            FormToolbar();
            SetToolBar();
            LoadFromResourceFile();
            InitChartControl();
            // The dialog helper is used only when loading a file, so it is fetched last.
            objDlg = Dlg.GetInstance;
        }

        #region declaration of variables
        private System.ComponentModel.IContainer components = null;       
        
        private System.Windows.Forms.GroupBox gbUserCurve;
        private Panel pnlDataGrid;
        private Label lblRowCounter;
        private DataGridView dgvDataGrid;
        private Panel pnlChart;
        private Label lblCurveStatus;
        internal ChartControl chartControl1;
        private System.Windows.Forms.ImageList imageList1;
        private DataGridViewTextBoxColumn xValue;
        private DataGridViewTextBoxColumn yValue;
        /// <summary>
        /// Hidden combo (Visible is false in InitializeComponent) that lists the fixed curves; its
        /// selection drives the equation drawing.
        /// </summary>
        private DTGLblCmbUnit dtgcboCurveType_Temp;
        #endregion declaration of variables
        #region Events
        /// <summary>
        /// Raised by WriteCurveToDevice once every check passes; in free mode the items already
        /// hold the chart points at that moment.
        /// </summary>
        public event System.EventHandler WriteUserCurve;
        /// <summary>
        /// Raised by ReadCurveFromDevice, after a free-mode grid holding data has been reset.
        /// </summary>
        public event System.EventHandler ReadUserCurve;
        /// <summary>
        /// Any subscriber to this event makes LoadPoints skip LoadPointsFromAppletItems.
        /// </summary>
        public event System.EventHandler OnImportAndLoadfromDB;
        /// <summary>
        /// Raised after grid or chart values have been pushed to the items. FillChart raises it
        /// once per point.
        /// </summary>
        public event System.EventHandler OnXYObjectsUpdation;
        #endregion Events
        #region Methods

        #region Control level Methods
        /// <summary>
        /// This method handles the enabledchanged event of the combobox,which shows the list of curves.
        /// It enables/disablesthe graph.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCurveType_EnabledChanged(object sender, System.EventArgs e)
        {
            // Mirrors the sender's enabled state to the chart and the grid, and swaps the toolbar
            // images to match it.
            ComboBox cmbSenderCurveType = (ComboBox)sender; // get the instance form sender

            chartControl1.Enabled = cmbSenderCurveType.Enabled;
            dgvDataGrid.Enabled = cmbSenderCurveType.Enabled;
            if (cmbSenderCurveType.Enabled)
            {
                chartToolBarLoadItem.Image = objResourceServer.GetImage("LoadFromCSV");
                chartToolBarSaveItem.Image = objResourceServer.GetImage("SaveToCSV");
                chartToolBarResetItem.Image = objResourceServer.GetImage("UserCurve_Reset");
                chartToolBarPrintItem.Image = objResourceServer.GetImage("PrintHS"); 
                // Enabling restores the load, save, reset and print images directly. The read and
                // write images are left to the user-level and connection check, which may keep
                // them disabled.
                UpdateItemsOnUserLevelAndConnectStatus();
            }
            else
            {
                chartToolBarLoadItem.Image = objResourceServer.GetImage("DisableLoadFromCSV");
                chartToolBarSaveItem.Image = objResourceServer.GetImage("DisableSaveToCSV");
                chartToolBarResetItem.Image = objResourceServer.GetImage("DisableReset");
                chartToolBarPrintItem.Image = objResourceServer.GetImage("DisablePrint");
                chartToolBarReadItem.Image = objResourceServer.GetImage("ReadDisable");
                chartToolBarWriteItem.Image = objResourceServer.GetImage("WriteDisable");
            }
            // Refresh repaints now, and Invalidate(true) also marks the child controls for
            // repainting, so the new images appear at once.
            chartControl1.Refresh();
            chartControl1.Invalidate(true);
        }

        #region EventHandlers
        /// <summary>
        /// This method handles the event,when toolbaritem is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBar_ItemClick(object sender, System.EventArgs e) 
        {
            try
            {
                // Items are told apart by the Name that FormToolbar assigns. A name not listed in
                // the switch does nothing.
                ChartToolBarItem chTBarItem = sender as ChartToolBarItem;
                if (chTBarItem != null)
                {
                    switch (chTBarItem.Name)
                    {
                        case "Save":
                            SaveUserCurveToFile();
                            break;
                        case "Print":
                            ShowPreviewAndPrint();
                            break;
                        case "Load":
                            LoadCurveFromfile();
                            break;
                        case "ReadCurve":
                            ReadCurveFromDevice();
                            break;
                        case "WriteCurve":
                            WriteCurveToDevice();
                            break;
                        case "Reset":
                            ResetCurveandChart();
                            break;
                    }
                }
                else
                {
                    objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.High, "LST300UserCurve chTBarItem is null");
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(COMPONENTNAME, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This method handles the SelectedIndexChanged event of the combobox,which shows the list of equations that can be chosen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCurveType_Temp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (blnComboLoaded == false)
            {
                intSelectedIndex = dtgcboCurveType_Temp.SelectedIndex;
                return;
            }
            
            // The combo items are copied into a local array before the equation is drawn.
            object[] arrComboValues = new object[dtgcboCurveType_Temp.Items.Count];
            dtgcboCurveType_Temp.Items.CopyTo(arrComboValues, 0);

            objEquation = objEquationMng;
            if (objEquation != null)
            {
                if (dtgcboCurveType_Temp.SelectedIndex >= 0)
                {
                    // ComboValue is converted to the equation code. This call passes false where
                    // Refresh passes true, and the flag goes straight to DrawSelectEquation.
                    objEquation.DrawSelectEquation(Convert.ToInt32(dtgcboCurveType_Temp.ComboValue), false);
                }
            }            
        }
        /// <summary>
        /// This method handles the SelectedIndexChanged event of the combobox,which shows the list of equations that can be chosen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbCurveType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // In free mode this rebuilds the curve: it clears chart and grid, re-enables download,
            // reloads points from the driver or the items, and checks the result. Fixed mode keeps
            // its current curve.
            if (enmCurvemode == EnumCurveMode.FixedCurveMode)
                return;
            blnManualInput = false;
            ResetCurveandChart();
            blnDownloadDisabled = false;
            LoadPoints();
            ValidateValuesOfGrid();
        }        

        /// <summary>
        /// This method gets fired whenevr the cell's editing is begin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // to remove the old handler is already attership.
            dgvDataGrid.EditingControl.KeyPress -= new System.Windows.Forms.KeyPressEventHandler(this.dataGrid_KeyPress);
            // The handler is removed before it is added, so only one remains when the grid reuses
            // its editing control for the next cell.
            dgvDataGrid.EditingControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGrid_KeyPress);
        }

        /// <summary>
        /// This method handles the rowsadded eevnt of the datagrid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDataGrid_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgvSenderDataGrid = (DataGridView)sender;
            // A row count above one means there is a real point besides the new-entry row.
            if (dgvSenderDataGrid.RowCount > 1)
            {
                blnDownloadDisabled = false;
                UpdateItemsOnUserLevelAndConnectStatus();
            }
            // The last row is the new-entry row unless it holds an X value, so it is left out of
            // the count. For example, 5 rows with an empty last row and a maximum of 22 show
            // [4/22].
            if (dgvSenderDataGrid[0, dgvSenderDataGrid.RowCount - 1].Value != null)
                lblRowCounter.Text = GetTextFromResource("DTGUserCurve_Rows") + "[" + dgvSenderDataGrid.RowCount + "/" + intMaxNoOfRows + "]";
            else
                lblRowCounter.Text = GetTextFromResource("DTGUserCurve_Rows") + "[" + (dgvSenderDataGrid.RowCount - 1) + "/" + intMaxNoOfRows + "]";

            // The counter turns red when a fixed count is required and missed, or when the maximum
            // is exceeded. With 22 required, 22 rows (21 points) give red and 23 rows (22 points)
            // give green.
            if ((blnMaxRowsAlwaysNeeded && (dgvSenderDataGrid.RowCount - 1 != intMaxNoOfRows)) || dgvSenderDataGrid.RowCount - 1 > intMaxNoOfRows)
                lblRowCounter.ForeColor = System.Drawing.Color.DarkRed;
            else
                lblRowCounter.ForeColor = System.Drawing.Color.DarkSeaGreen;
        }

        /// <summary>
        /// This method handles the event, whenever cell's editing is begin.
        /// It stores the value in a cell when editing in progress.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgvSenderDataGrid = (DataGridView)sender;
            // The value is kept so that a failed parse at the end of editing can put it back. An
            // empty cell keeps null.
            if (dgvSenderDataGrid[e.ColumnIndex, e.RowIndex].Value != null)
                strCellValue = dgvSenderDataGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
            else
                strCellValue = null;
        }

        /// <summary>
        /// This method handles the resize eevnt of the combobox,sets the min size of the control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTGUserCurve_Resize(object sender, System.EventArgs e)
        {
            // Keeps the control at least 575 by 390 pixels. The handler is also hooked to the
            // status label's Resize event, but it always resizes this control.
            if (this.Width < 575)
                this.Width = 575;
            if (this.Height < 390)
                this.Height = 390;
        }

        /// <summary>
        /// This method handles the MouseDown event of chart region.
        /// Captures the mouse down on chart, mainly used to drag the chart in free curve mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_ChartRegionMouseDown(object sender, ChartRegionMouseEventArgs e)
        {
            // The handler returns only when the curve is both not free and in fixed mode; if
            // either says free, the handler goes on.
            if (!blnfreeCurve && enmCurvemode == EnumCurveMode.FixedCurveMode) // curve is not free curve
                return;

            // The selected point is reset on each press, so after a press off the curve the (0,0)
            // test in MouseMove sees no selection.
            ptSelectedDataPoint = new System.Drawing.Point();
            // Only a press on line data starts a drag, and the region's PointIndex says which
            // series point will move.
            if (e.Region.Type == ChartRegionType.LineData)
            {
                ptSelectedDataPoint = (System.Drawing.Point)e.Point;
                crCurrentRegion = e.Region;
                blnIsDragging = true;
                this.Cursor = Cursors.Hand;
            }
        }

        /// <summary>
        /// This method handles the MouseUp event of chart region.
        /// Captures the mouse Up on chart, mainly used to drag the chart in free curve mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_ChartRegionMouseUp(object sender, ChartRegionMouseEventArgs e)
        {
            if (!blnfreeCurve && enmCurvemode == EnumCurveMode.FixedCurveMode) // curve is not free curve
                return;

            // A release without a preceding press on the curve finds crCurrentRegion null and does
            // nothing.
            if (blnIsDragging && (crCurrentRegion != null))
            {
                // The release position is converted from pixels back to data values, so the
                // dragged point lands where the mouse was let go.
                double dblYValue = chartControl1.ChartArea.GetValueByPoint(
                    new System.Drawing.Point(e.Point.X, e.Point.Y)).YValues[0];
                double dblXValue = chartControl1.ChartArea.GetValueByPoint(
                    new System.Drawing.Point(e.Point.X, e.Point.Y)).X;
                
                chartControl1.Series[0].Points[crCurrentRegion.PointIndex].YValues[0] = dblYValue;
                chartControl1.Series[0].Points[crCurrentRegion.PointIndex].X = dblXValue;
                this.Cursor = Cursors.Default;
                crCurrentRegion = null;
                chartControl1.Redraw(true);
                // UpdateDataGrid rebuilds and sorts the grid from the series. UpdateObjects then
                // sends the grid rows, not the chart points, to the items.
                UpdateDataGrid();
                chartControl1.Refresh();
                UpdateObjects();
            }
        }

        /// <summary>
        /// Updates the Appplet objects used in GLD Series database for storing the linearcurve.
        /// </summary>
        private void UpdateObjects()
        {
            // Each grid row, including the trailing new-entry row, is passed by index with its raw
            // cell values; these may be a double, a string or null.
            for (int intLoopindex = 0; intLoopindex < dgvDataGrid.RowCount; intLoopindex++)
             {
                 objmyClass.UpdateAppletItem(intLoopindex, dgvDataGrid[0, intLoopindex].Value, dgvDataGrid[1, intLoopindex].Value);
             }

            // Listeners are told once, after all rows have been sent.
            if (OnXYObjectsUpdation != null)
                OnXYObjectsUpdation(this, null);
        }

        /// <summary>
        /// This method handles the MouseMove event of chart region.
        /// Captures the mouse down on chart, mainly used to drag the chart in free curve mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_ChartRegionMouseMove(object sender, ChartRegionMouseEventArgs e)
        {
            if (!blnfreeCurve && enmCurvemode == EnumCurveMode.FixedCurveMode) // curve is not free curve
                return;

            // Hovering over line data also sets the drag flag. MouseUp therefore depends on
            // crCurrentRegion, which only MouseDown sets, to recognise a real drag.
            if (e.Region.Type == ChartRegionType.LineData)
            {
                blnIsDragging = true;
                this.Cursor = Cursors.Hand;
            }
            else
            {
                // Away from the curve, the cursor goes back to default only while
                // ptSelectedDataPoint is still (0,0), which happens when the last press missed the
                // curve.
                if (ptSelectedDataPoint.X == 0 && ptSelectedDataPoint.Y == 0)
                    this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This method handles the Click event of chart region.
        /// Captures the mouse  on chart, mainly used to drag the chart in free curve mode.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_ChartRegionClick(object sender, ChartRegionMouseEventArgs e)
        {
            if (!blnfreeCurve && enmCurvemode == EnumCurveMode.FixedCurveMode) // curve is not free curve
                return;

            // A click on empty chart area ends the drag state.
            if (e.Region.Type == ChartRegionType.ChartArea)
            {
                blnIsDragging = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This method handles the eventwhenever cell's editiing is done
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            DataGridView dgvSenderDataGrid = (DataGridView)sender;
            // An edit that left the cell empty changes nothing, not even the chart.
            if (dgvSenderDataGrid[e.ColumnIndex, e.RowIndex].Value == null)
                return;

            try
            {
                // A missing partner value in the current row is filled with "0.00", so the row
                // counts as a point in FillChart and in validation.
                if (dgvSenderDataGrid[1, dgvSenderDataGrid.CurrentCellAddress.Y].Value == null)
                    dgvSenderDataGrid[1, dgvSenderDataGrid.CurrentCellAddress.Y].Value = "0.00".ToString(objCurrentCultureInfo);
                if (dgvSenderDataGrid[0, dgvSenderDataGrid.CurrentCellAddress.Y].Value == null)
                    dgvSenderDataGrid[0, dgvSenderDataGrid.CurrentCellAddress.Y].Value = "0.00".ToString(objCurrentCultureInfo);
                double dblValidateValue;
                string strCurrentValue = dgvSenderDataGrid[e.ColumnIndex, e.RowIndex].Value.ToString();
                // The text must parse with the current culture. Otherwise the value saved by
                // dataGrid_CellBeginEdit is put back; that value is null for a cell that was
                // empty. For example, pasting "abc" over 12 restores 12.
                if (double.TryParse(strCurrentValue, NumberStyles.Number,
                    objCurrentCultureInfo.NumberFormat, out dblValidateValue))
                {
                    // On success the typed string itself is stored; SortGrid later turns it into a
                    // double and back into a culture string.
                    dgvSenderDataGrid.CurrentCell.Value = strCurrentValue;
                }
                else
                    dgvSenderDataGrid[e.ColumnIndex, e.RowIndex].Value = strCellValue;
                // Any accepted edit re-enables download, while readiness is still decided by
                // validation.
                if (blnDownloadDisabled)
                    blnDownloadDisabled = false;
                // More than two rows means at least two points besides the new-entry row. Only
                // then is sorting needed.
                // The chart is refilled after any sort, so the chart points stay in the order of
                // the grid rows.
                if (dgvSenderDataGrid.RowCount > 2)
                {
                    SortGrid();
                    FillChart();
                    // The count sent to the items excludes the new-entry row.
                    objmyClass.UpdatePointCount(dgvSenderDataGrid.RowCount - 1);
                }
                else
                {
                    // With at most one point there is nothing to sort, so validation runs here
                    // instead of through SortGrid.
                    FillChart();
                    ValidateValuesOfGrid();
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This method handles the event,whenever rows are removed in datagrid.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_RowsRemoved(object sender, System.Windows.Forms.DataGridViewRowsRemovedEventArgs e)
        {
            // Rows that the code itself cleared with blnRecursion set leave the chart alone.
            if (blnRecursion)
                return;

            DataGridView dgvSenderDataGrid = (DataGridView)sender;

            try
            {
                if (dgvSenderDataGrid.Rows.Count > 0)
                {                
                    // The chart point at the removed row's index is dropped as well. This keeps
                    // the chart in step with the grid because both share the same row order.
                    chartControl1.Series[0].Points.RemoveAt(e.RowIndex);
                    // SortGrid also revalidates. The remaining rows are then sent to the items,
                    // and the point count leaves out the new-entry row.
                    SortGrid();
                    UpdateObjects();
                    objmyClass.UpdatePointCount(dgvDataGrid.RowCount - 1);
                }
                if (dgvSenderDataGrid[0, dgvSenderDataGrid.RowCount - 1].Value != null)
                    lblRowCounter.Text = GetTextFromResource("DTGUserCurve_Rows") + "[" + dgvSenderDataGrid.RowCount + "/" + intMaxNoOfRows + "]";
                else
                    lblRowCounter.Text = GetTextFromResource("DTGUserCurve_Rows") + "[" + (dgvSenderDataGrid.RowCount - 1) + "/" + intMaxNoOfRows + "]";
                // Only the new-entry row is left, so writing is blocked until a point is added
                // again.
                if (dgvSenderDataGrid.RowCount <= 1)
                {
                    chartToolBarWriteItem.Image = objResourceServer.GetImage("WriteDisable");
                    blnDownloadDisabled = true;
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This method handles the KeyPress event of the datagrid.It allows only numbers to be entered in the cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // An empty cell starts a new number, so both the minus and the separator
                // allowances come back.
                if (string.IsNullOrEmpty(dgvDataGrid.CurrentCell.EditedFormattedValue.ToString()))
                {
                    blnFirstValueInCell = true;
                    blnNoSeparator = true;
                }
                // Every non-digit is blocked first. The switch below lets back space, one
                // separator and a leading minus through again; tab stays blocked but may add a
                // row.
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
                switch (Convert.ToInt32(e.KeyChar))
                {
                    case (int)Keys.Back:
                        e.Handled = false;
                        break;
                    case (int)Keys.Tab:
                        // Tab in the last row adds a row. If the row above the current cell has no
                        // X, it is filled with 0.00 and 0.00, and a (0,0) chart point is added so
                        // chart and grid keep the same count.
                        if (dgvDataGrid.CurrentCell.RowIndex == dgvDataGrid.RowCount - 1)
                        {
                            dgvDataGrid.Rows.Add();
                            if (dgvDataGrid[0, dgvDataGrid.CurrentCell.RowIndex - 1].Value == null)
                            {
                                dgvDataGrid[0, dgvDataGrid.CurrentCell.RowIndex - 1].Value = "0.00".ToString(objCurrentCultureInfo);
                                dgvDataGrid[1, dgvDataGrid.CurrentCell.RowIndex - 1].Value = "0.00".ToString(objCurrentCultureInfo);
                                chartControl1.Series[0].Points.Add(0, 0);
                            }
                            dgvDataGrid[0, dgvDataGrid.RowCount - 1].Selected = true;
                        }
                        break;
                    // '.' (period) keypress
                    case (int)'.':
                    // ',' (comma) keypress
                    case (int)',':
                        // A separator is allowed when the edited text has neither '.' nor ','. For
                        // example, in "1.2" a second '.' is blocked, and after deleting the '.'
                        // one is allowed again.
                        if (!(dgvDataGrid.CurrentCell.EditedFormattedValue.ToString().Contains(",")) &&
                            !(dgvDataGrid.CurrentCell.EditedFormattedValue.ToString().Contains(".")))
                        {
                            blnNoSeparator = true;
                        }
                        if (blnNoSeparator)
                        {
                            e.Handled = false;
                            blnNoSeparator = false;
                        }
                        else
                            e.Handled = true;
                        break;
                    // '-' (minus) keypress
                    case (int)'-':
                        // A minus passes only before the first digit of the cell: "-5" is accepted
                        // and "5-" is not.
                        if (blnFirstValueInCell)
                        {
                            e.Handled = false;
                            blnFirstValueInCell = false;
                        }
                        else
                            e.Handled = true;
                        break;
                }
                // Digits 0 to 9 (character codes 48 to 57) close the window for a leading minus.
                if (Convert.ToInt32(e.KeyChar) >= 48 && Convert.ToInt32(e.KeyChar) <= 57)
                    blnFirstValueInCell = false;
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        #endregion EventHandlers

        #endregion Control level Methods

        #region Public Methods
        /// <summary>
        /// Setting the limit changes no rows. The new value takes effect at the next row count,
        /// validation or linear curve.
        /// </summary>
        [DescriptionAttribute("gets/sets the max no of rows in the datagrid")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public int MaxNoOfRows
        {
            get
            {
                return intMaxNoOfRows;
            }
            set
            {
                try
                {
                    intMaxNoOfRows = value;
                }
                catch (System.ArgumentNullException)
                { }                
            }
        }

        [DescriptionAttribute("gets/sets the if max no of rows in the datagrid is constant")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public bool MaxNoOfRowsNeeded
        {
            get
            {
                return blnMaxRowsAlwaysNeeded;
            }
            set
            {
                try
                {
                    blnMaxRowsAlwaysNeeded = value;
                    // Turning the rule off turns the counter green at once. Turning it on leaves
                    // the colour until the next row change or validation.
                    if (!(blnMaxRowsAlwaysNeeded))
                        lblRowCounter.ForeColor = System.Drawing.Color.DarkSeaGreen;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// The X bounds take effect at the next ValidateValuesOfGrid or CreateLinearCurve; existing
        /// cells are not rechecked when the value is set.
        /// </summary>
        [DescriptionAttribute("gets/sets the max of X value")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public double X_MaxValue
        {
            get
            {
                return dblXValueMax;
            }
            set
            {
                try
                {
                    dblXValueMax = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("gets/sets the min of X value")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public double X_MinValue
        {
            get
            {
                return dblXValueMin;
            }
            set
            {
                try
                {
                    dblXValueMin = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// The Y bounds behave like the X bounds: they are checked at the next validation and used
        /// by the next linear curve.
        /// </summary>
        [DescriptionAttribute("gets/sets the max of Y value")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public double Y_MaxValue
        {
            get
            {
                return dblYValueMax;
            }
            set
            {
                try
                {
                    dblYValueMax = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("gets/sets the min of Y value")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public double Y_MinValue
        {
            get
            {
                return dblYValueMin;
            }
            set
            {
                try
                {
                    dblYValueMin = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// A change takes effect at the next validation; rows already flagged keep their marks
        /// until then.
        /// </summary>
        [DescriptionAttribute("gets/sets the if X duplicates are allowed")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public bool X_DuplicatesAllowed
        {
            get
            {
                return blnXduplicatesAllowed;
            }
            set
            {
                try
                {
                    blnXduplicatesAllowed = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// The new rule applies at the next ValidateValuesOfGrid run.
        /// </summary>
        [DescriptionAttribute("gets/sets the curve behaviour")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public EnumCurveBehaviour Y_CurveBehaviour
        {
            get
            {
                return enmCurveBehavior;
            }
            set
            {
                try
                {
                    enmCurveBehavior = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }        

        [DescriptionAttribute("gets/sets the curve startup mode")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public EnumFreeCurveStartupMode FreeCurveStartupMode
        {
            get
            {
                return enmCurveStartMode;
            }
            set
            {
                try
                {
                    enmCurveStartMode = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("gets/sets the curve mode")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-General")]
        public EnumCurveMode CurveMode
        {
            get
            {
                return enmCurvemode;
            }
            set
            {
                try
                {
                    // Assigning the mode also switches the layout and rebuilds the toolbar.
                    // Register sets the mode fields directly, which keeps the current layout.
                    enmCurvemode = value;
                    if (enmCurvemode == EnumCurveMode.FixedCurveMode)
                        SetFixedCurveMode();
                    else
                        SetFreeCurveMode();
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("gets/sets the X axis title")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public string X_AxisTitle
        {
            get
            {
                return strXaxisTitle;
            }
            set
            {
                try
                {
                    strXaxisTitle = value;
                    // The title goes to the axis and to the grid's X header. LoadFromResourceFile
                    // later sets that header from a fixed resource text instead.
                    this.chartControl1.PrimaryXAxis.Title = strXaxisTitle;
                    this.dgvDataGrid.Columns[0].HeaderText = strXaxisTitle;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("gets/sets the Y axis title")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public string Y_AxisTitle
        {
            get
            {
                return strYaxisTitle;
            }
            set
            {
                try
                {
                    strYaxisTitle = value;
                    // Same as the X title, for the Y axis and the grid's second column.
                    this.chartControl1.PrimaryYAxis.Title = strYaxisTitle;
                    this.dgvDataGrid.Columns[1].HeaderText = strYaxisTitle;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("Enable/Disable the Read button in toolbar")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-ToolBar")]
        public bool EnableReadCmdItem
        {
            get
            {
                return blnReadEnable;
            }
            set
            {
                try
                {
                    blnReadEnable = value;
                    // Read and write share one image switch, so the last of the two setters wins.
                    // For example, setting read true and then write false leaves both images
                    // disabled.
                    EnableDisableReadWriteItems(blnReadEnable);
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("Enable/Disable the write button in toolbar")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-ToolBar")]
        public bool EnableWriteCmdItem
        {
            get
            {
                return blnWriteEnable;
            }
            set
            {
                try
                {
                    blnWriteEnable = value;
                    // The value passed to EnableDisableReadWriteItems may still be overridden by
                    // read-only mode or by a disabled download.
                    EnableDisableReadWriteItems(blnWriteEnable);
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("show/hide the ReadWrite buttons in toolbar for fixed curves")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FixedCurve")]
        public bool VisibleReadWriteCmdItems
        {
            get
            {
                return blnReadWriteVisibleInFixedMode;
            }
            set
            {
                try
                {
                    blnReadWriteVisibleInFixedMode = value;
                    // The toolbar is rebuilt at once. In free mode the read and write items appear
                    // whatever this value is.
                    SetToolBar();                    
                }
                catch (System.ArgumentNullException)
                { }                
            }
        }

        /// <summary>
        /// A non-empty name at Register time selects fixed mode, and the name is handed to the
        /// combo as its object name.
        /// </summary>
        [DescriptionAttribute("Object for the fixed curves")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FixedCurve")]
        public string ObjectNameFixedCurves
        {
            get
            {
                return strObjectNameFixedCurves;
            }
            set
            {
                try
                {
                    strObjectNameFixedCurves = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [BrowsableAttribute(false)]
        public ClsEquationMngNew Equation  //creating expression for variables
        {
            get
            {
                return objEquationMng;
            }
        }

        [DescriptionAttribute("Name of an object in the SVD, which represents the x points of the free user curve")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public string ObjectNameX
        {
            get
            {
                return strObjectNameX;
            }
            set
            {
                try
                {
                    strObjectNameX = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("Name of an object in the SVD, which represents the y points of the free user curve")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public string ObjectNameY
        {
            get
            {
                return strObjectNameY;
            }
            set
            {
                try
                {
                    strObjectNameY = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        [DescriptionAttribute("Name of an object in the SVD, which represents the actualy number of valid points of the free user curve.")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-FreeCurve")]
        public string ObjectNamePointCount
        {
            get
            {
                return strObjectNamePointCount;
            }
            set
            {
                try
                {
                    strObjectNamePointCount = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Custom propoerty UserCurveCaptionID is added to support the settingsresource for localization to
        /// localize the text in groupbox.
        /// </summary>
        [DescriptionAttribute("get/set the caption of the UserCurve")]
        [BrowsableAttribute(true)]
        [CategoryAttribute("DTGUserCurve-General")]
        public string UserCurveCaptionID
        {
            get
            {
                // The caption text also serves as a resource id: LoadFromResourceFile looks it up,
                // and printing looks it up for the chart document name.
                return gbUserCurve.Text;
            }
            set
            {
                try
                {
                    gbUserCurve.Text = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Writable from outside, but ValidateValuesOfGrid and ResetCurveandChart overwrite it on
        /// their next run.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool CurveReadyForDownload
        {
            get
            {
                return blnCurveReadyForDownload;
            }
            set
            {
                try
                {
                    blnCurveReadyForDownload = value;
                }
                catch (System.ArgumentNullException)
                { }
            }
        }
        #endregion Public Methods

        #region Internal Methods/Behavioural methods

        #region Toolbar Operations and events
        /// <summary>
        /// Enable/disables the Read/Write items related noly to HSC based on condition.
        /// </summary>
        /// <param name="enable"></param>
        void EnableDisableReadWriteItems(bool enable)
        {
            // Read-only mode on the items overrides the request and also revokes
            // blnAllowReadWrite.
            if ((objmyClass != null) && (objmyClass.enmHARTReadOnlyMode == ReadOnlyMode.Enabled))
            {
                enable = false;
                blnAllowReadWrite = false; 
            }
            // blnUploadEnabled follows the request; the two images are the only visible sign of it
            // here.
            if (enable == true)
            {
                chartToolBarReadItem.Image = objResourceServer.GetIcon("load values from device").ToBitmap();
                blnUploadEnabled = true;
                chartToolBarWriteItem.Image = objResourceServer.GetIcon("store values to device").ToBitmap();
            }
            else
            {
                chartToolBarReadItem.Image = objResourceServer.GetImage("ReadDisable");
                blnUploadEnabled = false;
                chartToolBarWriteItem.Image = objResourceServer.GetImage("WriteDisable");
            }
            // A disabled download keeps the write image grey even when read and write are enabled.
            if (blnDownloadDisabled)
                chartToolBarWriteItem.Image = objResourceServer.GetImage("WriteDisable");
            // The chart is refreshed so the toolbar shows the new images at once.
            chartControl1.Refresh();
        }

        /// <summary>
        /// Created a linear curve based on minimum and maximum values of Xand Y.
        /// </summary>
        internal void CreateLinearCurve()
        {
            // Fills the slot at intLinearIndex with intMaxNoOfRows evenly spaced points from the
            // min to the max of both axes. For example, X from 0 to 100 with 22 rows gives a step
            // of 100/21, about 4.762, so X runs 0, 4.762, 9.524 and so on up to 100.
            arrdblFreeCurveValues[intLinearIndex] = new double[2][];
            arrdblFreeCurveValues[intLinearIndex][0] = new double[intMaxNoOfRows];
            arrdblFreeCurveValues[intLinearIndex][1] = new double[intMaxNoOfRows];
            double dblXValue = dblXValueMin;
            double dblYValue = dblYValueMin;
            double dblXValue_Step = (dblXValueMax - dblXValueMin) / (intMaxNoOfRows - 1);
            double dblYValue_Step = (dblYValueMax - dblYValueMin) / (intMaxNoOfRows - 1);
            // Each value is built by repeated addition of the step, so the last point can differ
            // slightly from the max through floating-point rounding.
            for (int intLoopCount = 0; intLoopCount < intMaxNoOfRows; intLoopCount++)
            {
                arrdblFreeCurveValues[intLinearIndex][0][intLoopCount] = dblXValue;
                dblXValue = dblXValue + dblXValue_Step;
                arrdblFreeCurveValues[intLinearIndex][1][intLoopCount] = dblYValue;
                dblYValue = dblYValue + dblYValue_Step;
            }
            intLinearIndex = intLinearIndex + 1;
        }

        /// <summary>
        /// Loads the points of s linearcurve either from clone driver or internal driver
        /// </summary>
        internal void LoadPoints()
        {
            if (objmyClass != null)
            {
                // A driver handler on OnImportAndLoadfromDB takes the place of the items as the
                // source of points.
                if (!ImportAndLoadFromDatabaseHandledByDriver())
                    objmyClass.LoadPointsFromAppletItems();
            }
        }

        /// <summary>
        /// Adds a new linearcurve to the list of displayed curves
        /// </summary>
        /// <param name="curveName"></param>
        /// <param name="curveData"></param>
        public void AddCurveTemplate(string curveName, double[][] curveData)
        {
            // Null data is ignored, and in fixed mode the call stores nothing.
            if (curveData != null)
            {
                int intDimensionHeight = 0;
                try
                {
                    if (enmCurvemode == EnumCurveMode.FreeCurveMode)
                    {
                        // The array is copied into one that is a slot longer, then the new curve
                        // goes into the slot at intLinearIndex. For example, after
                        // CreateLinearCurve has filled slot 0 (index 1), the first call grows the
                        // array from 2 to 3 slots, fills slot 1 and moves the index to 2.
                        double[][][] arrdblTempValues = new double[arrdblFreeCurveValues.Length][][];
                        arrdblFreeCurveValues.CopyTo(arrdblTempValues, 0);
                        arrdblFreeCurveValues = new double[arrdblFreeCurveValues.Length + 1][][];
                        arrdblTempValues.CopyTo(arrdblFreeCurveValues, 0);
                        // The point count comes from the X row. curveData[1] must be at least as
                        // long; otherwise the copy stops with a logged IndexOutOfRangeException
                        // and the index is not advanced.
                        intDimensionHeight = curveData[0].Length;
                        arrdblFreeCurveValues[intLinearIndex] = new double[2][];
                        arrdblFreeCurveValues[intLinearIndex][0] = new double[intDimensionHeight];
                        arrdblFreeCurveValues[intLinearIndex][1] = new double[intDimensionHeight];
                        for (int intLoopGetValues = 0; intLoopGetValues <= curveData[0].GetUpperBound(0); intLoopGetValues++)
                        {
                            arrdblFreeCurveValues[intLinearIndex][0][intLoopGetValues] = curveData[0][intLoopGetValues];
                            arrdblFreeCurveValues[intLinearIndex][1][intLoopGetValues] = curveData[1][intLoopGetValues];
                        }
                        intLinearIndex = intLinearIndex + 1;
                    }
                }
                catch (System.NullReferenceException ex)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                }
                catch (System.IndexOutOfRangeException ex)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                }
                catch (System.ArgumentOutOfRangeException ex)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// On print button the curve and datagrid can be printed using this method.
        /// </summary>
        void ShowPreviewAndPrint()
        {
            // Fresh dialogs and page settings are made for each print and disposed in the finally
            // block.
            pdPrintDialog = new PrintDialog();            
            psPageSettings = new PageSettings();
            ppdPrintPreviewDlg = new PrintPreviewDialog();

            try
            {
                MultiPrintDocument multiPrintDocument1;
                // In free mode the grid is printed after the chart as a second document; in fixed
                // mode only the chart is printed.
                if (blnfreeCurve)
                {
                    PrintGridDocument printGridDoc = new PrintGridDocument(dgvDataGrid);
                    printGridDoc.DocumentName = GetTextFromResource("DTGUserCurve_ValueGrid");
                    multiPrintDocument1 = new MultiPrintDocument(new System.Drawing.Printing.PrintDocument[] { chartControl1.PrintDocument, printGridDoc });
                    multiPrintDocument1.DefaultPageSettings = psPageSettings;
                    pdPrintDialog.Document = multiPrintDocument1;
                }
                else
                {
                    multiPrintDocument1 = new MultiPrintDocument(new System.Drawing.Printing.PrintDocument[] { chartControl1.PrintDocument });
                    multiPrintDocument1.DefaultPageSettings = psPageSettings;
                    pdPrintDialog.Document = multiPrintDocument1;
                }
                // The caption text is looked up as a resource id to name the chart document.
                chartControl1.PrintDocument.DocumentName = GetTextFromResource(gbUserCurve.Text);
                ppdPrintPreviewDlg.Document = pdPrintDialog.Document;
                // The handler is removed before it is added, so the document carries only one
                // BeginPrint handler.
                ppdPrintPreviewDlg.Document.BeginPrint -= new System.Drawing.Printing.PrintEventHandler(Document_BeginPrint);
                ppdPrintPreviewDlg.Document.BeginPrint += new System.Drawing.Printing.PrintEventHandler(Document_BeginPrint);
                // The flag lets the preview render once; Document_BeginPrint clears it on that
                // first run.
                blnPreviewLoading = true;
                ppdPrintPreviewDlg.ShowDialog();
            }
            catch (System.IO.DriveNotFoundException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IO.IOException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.InvalidOperationException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            finally
            {
                ppdPrintPreviewDlg.Dispose();
                pdPrintDialog.Dispose();
                // Clears the re-entry flag even if printing threw while the flag was set.
                blnRecursion = false;
            }
        }

        /// <summary>
        /// This method handles the event,when the printing is triggered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Document_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // When the preview first renders, blnPreviewLoading is true, so rendering goes on and
            // the flag is cleared. When the preview's print button starts a real print, the flag
            // is false, so that print is cancelled and the print dialog is shown. On OK the
            // document is printed again with blnRecursion set, which makes this handler return at
            // once and lets that print run.
            if (blnRecursion)
                return;
            if (!blnPreviewLoading)
            {
                e.Cancel = true;
                if (pdPrintDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    blnRecursion = true;
                    pdPrintDialog.Document.Print();
                    blnRecursion = false;
                }
            }
            blnPreviewLoading = false;
        }

        /// <summary>
        /// Updates the datagrid with newly loaded points from the database or automatically updates
        /// the applet objects with chart points as it updates itself after the dragging of chart is 
        /// done.
        /// </summary>
        void UpdateDataGrid()
        {
            try
            {
                // Without a series nothing changes, and the grid keeps its rows.
                if (chartControl1.Series.Count > 0)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "Updating datagrid");
                    ChartSeries csSeries = chartControl1.Series[0];
                    // The flag keeps dataGrid_RowsRemoved from deleting chart points while the
                    // rows are cleared.
                    blnRecursion = true;
                    dgvDataGrid.Rows.Clear();
                    blnRecursion = false;
                    // One row per chart point is added ahead of the new-entry row, then each is
                    // filled with that point's X and Y as doubles.
                    dgvDataGrid.Rows.Add(csSeries.Points.Count);
                    for (int intRowCount = 0; intRowCount < csSeries.Points.Count; intRowCount++)
                    {
                        dgvDataGrid[0, intRowCount].Value = RoundStep(csSeries.Points[intRowCount].X, STEP_SIZE);                        
                        dgvDataGrid[1, intRowCount].Value = RoundStep(csSeries.Points[intRowCount].YValues[0], STEP_SIZE);
                    }
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "Updating datagrid");
                    if (dgvDataGrid.RowCount > 2)
                    {
                        // From another thread the sort is queued on the UI thread and not awaited,
                        // so the point count below is sent before the sort runs.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(SortGrid));
                        else
                            SortGrid();
                        // The count excludes the new-entry row.
                        objmyClass.UpdatePointCount(dgvDataGrid.RowCount - 1);
                    }
                    else
                    {
                        // With at most one point there is no sort, and validation is called
                        // directly.
                        if (this.InvokeRequired)
                            this.BeginInvoke(new MethodInvoker(ValidateValuesOfGrid));
                        else
                            ValidateValuesOfGrid();
                    }
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "Updated datagrid successfully");
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        
        void UpdateAppletValues()
        {
            try
            {
                // Writes each chart point to the items as culture-formatted X and Y strings, by
                // index. WriteCurveToDevice calls this in free mode before it raises
                // WriteUserCurve.
                if (chartControl1.Series.Count > 0)
                {
                    double x, y;
                    ChartSeries csSeries = chartControl1.Series[0];
                    for (int intRowCount = 0; intRowCount < csSeries.Points.Count; intRowCount++)
                    {
                        x = RoundStep(csSeries.Points[intRowCount].X,STEP_SIZE);
                        y = RoundStep(csSeries.Points[intRowCount].YValues[0],STEP_SIZE);
                        objmyClass.SetItemValueX(intRowCount, x.ToString(objCurrentCultureInfo));
                        objmyClass.SetItemValueY(intRowCount, y.ToString(objCurrentCultureInfo));
                    }
                    if (OnXYObjectsUpdation != null)
                        OnXYObjectsUpdation(this, null);
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        
        internal void ResetChartSeries()
        {
            objDebugger.DTGTraceMessage(this.Name, Severity.High, "ResetChartSeries");
            // All series are dropped and one fresh series is added, so later code can rely on
            // Series[0] existing.
            chartControl1.Series.Clear();
            AddNewSeries();
            objDebugger.DTGTraceMessage(this.Name, Severity.High, "ResetChartSeries done successfully");
        }
    
        void FillChart()
        {
            try
            {
                // Needs both rows and a series; otherwise the chart keeps its current points.
                if (dgvDataGrid.Rows.Count > 0 && chartControl1.Series.Count > 0)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "FillChart");
                    // The series is rebuilt from scratch in grid row order, which is why SortGrid
                    // runs before this in dataGrid_CellEndEdit.
                    chartControl1.Series[0].Points.Clear();
                    double dblXValue, dblYValue;
                    ChartPoint tempPoint;
                    for (int intRowCount = 0; intRowCount < dgvDataGrid.Rows.Count; intRowCount++)
                    {
                        // Rows missing either value, such as the new-entry row, are skipped. A
                        // value that does not parse becomes 0, because TryParse sets its output to
                        // 0 on failure.
                        if ((dgvDataGrid[0, intRowCount].Value != null) && (dgvDataGrid[1, intRowCount].Value != null))
                        {
                            double.TryParse(Convert.ToString(dgvDataGrid[0, intRowCount].Value, objCurrentCultureInfo), NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblXValue);
                            double.TryParse(Convert.ToString(dgvDataGrid[1, intRowCount].Value, objCurrentCultureInfo), NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblYValue);
                            tempPoint = new ChartPoint(dblXValue, dblYValue);
                            // Each point is also sent to the items under its grid row index, and
                            // listeners are notified once per point.
                            objmyClass.UpdateAppletItem(intRowCount, dblXValue, dblYValue);                            
                            chartControl1.Series[0].Points.Add(tempPoint);
                            objDebugger.DTGTraceMessage(this.Name, Severity.High, "FillChart in progress for index" + intRowCount);
                            if (OnXYObjectsUpdation != null)
                                OnXYObjectsUpdation(this, null);                                
                        }
                    }
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "FillChart done successfully");
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        internal void AddNewSeries()
        {            
            // This series becomes Series[0] for all later code. Its green circle symbols are
            // recoloured by ValidateValuesOfGrid when the curve is not ready.
            ChartSeries cs = new ChartSeries("Short");
            cs.Type = cstActualType;
            cs.Style.Border.Width = 2;
            cs.Style.Symbol.Shape = ChartSymbolShape.Circle;
            cs.Style.Symbol.Color = Color.Green;
            cs.Style.Symbol.Border.Color = Color.Transparent;
            chartControl1.Series.Add(cs);
        }
        
        /// <summary>Orders grid rows by their X cell (a double, or empty).</summary>
        private sealed class GridRowXComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return Convert.ToDouble(((DataGridViewRow)x).Cells[0].Value).CompareTo(Convert.ToDouble(((DataGridViewRow)y).Cells[0].Value));
            }
        }

        void SortGrid()
        {            
            try
            {
                // Cells are first turned from culture strings into doubles so rows sort by value;
                // compared as strings, "10" would sort before "9".
                int intRowCount = dgvDataGrid.RowCount;
                for (int intRowIndex = 0; intRowIndex < intRowCount; intRowIndex++)                
                    for (int intColumnIndex = 0; intColumnIndex <= 1; intColumnIndex++)
                        if (dgvDataGrid[intColumnIndex, intRowIndex].Value != null)
                            dgvDataGrid[intColumnIndex, intRowIndex].Value = Convert.ToDouble(dgvDataGrid[intColumnIndex, intRowIndex].Value,
                                objCurrentCultureInfo.NumberFormat);
                // Set during the sort so dataGrid_RowsRemoved ignores any removal events the sort
                // raises.
                blnRecursion = true;
                // By X through a comparer: Mono's Sort(column, direction) leaves rows out of order.
                // Mono's Sort(comparer) drops the current cell, which the cell edit that called
                // this still uses when it ends, so the cell is set again.
                DataGridViewCell objCurrentCell = dgvDataGrid.CurrentCell;
                dgvDataGrid.Sort(new GridRowXComparer());
                // The current cell is restored only when the sort dropped it and the old cell
                // still belongs to a row.
                if (dgvDataGrid.CurrentCell == null && objCurrentCell != null && objCurrentCell.RowIndex >= 0)
                    dgvDataGrid.CurrentCell = objCurrentCell;
                blnRecursion = false;
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.InvalidOperationException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block turns every cell back into a culture-specific string through
                // the library helper, even when the sort failed.
                for (int intRowIndex = 0; intRowIndex < dgvDataGrid.RowCount; intRowIndex++)
                    for (int intColumnIndex = 0; intColumnIndex <= 1; intColumnIndex++)
                        if (dgvDataGrid[intColumnIndex, intRowIndex].Value != null)
                            dgvDataGrid[intColumnIndex, intRowIndex].Value = 
                                DRAVEVIO.DTM500.Library.DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, Convert.ToString(dgvDataGrid[intColumnIndex, intRowIndex].Value, objCurrentCultureInfo),-1);
                blnRecursion = false;
            }                        
            // Sorting ends with validation, so callers that sort do not validate again.
            ValidateValuesOfGrid();
        }

        void ValidateValuesOfGrid()
        {
            try
            {
                // Only rows holding both values become points, and point i is later painted onto
                // grid row i.
                ArrayList arrGridPoints = new ArrayList();
                if (dgvDataGrid.Rows.Count > 0)
                {
                    double dblTempXvalue, dblTempYvalue;
                    for (int intRowCount = 0; intRowCount < dgvDataGrid.Rows.Count; intRowCount++)
                    {
                        if ((dgvDataGrid[0, intRowCount].Value != null) && (dgvDataGrid[1, intRowCount].Value != null))
                        {
                            double.TryParse(Convert.ToString(dgvDataGrid[0, intRowCount].Value, objCurrentCultureInfo), NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblTempXvalue);
                            double.TryParse(Convert.ToString(dgvDataGrid[1, intRowCount].Value, objCurrentCultureInfo), NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblTempYvalue);
                            GridDataPoint gDataPoint = new GridDataPoint(dblTempXvalue, dblTempYvalue);
                            arrGridPoints.Add(gDataPoint);
                        }
                    }
                }
                // The curve starts as ready, and each rule that fails below clears this flag.
                blnCurveReadyForDownload = true;
                // Each neighbouring pair is compared, and the second point of a bad pair is
                // flagged. For example, with strictly increasing and Y values 1, 3, 3, the pair
                // (3, 3) fails, so the third point is marked and the curve is not ready. The
                // non-strict rules accept equal neighbours.
                switch (enmCurveBehavior)
                {
                    case EnumCurveBehaviour.MonotonicIncreasing:
                        for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count - 1; intTempCounter++)
                        {
                            if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY > ((GridDataPoint)arrGridPoints[intTempCounter + 1]).dblValueY)
                            {
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).blnYValueIssue = true;
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).strTooltipY = GetTextFromResource("DTGUserCurve_NotMonotonic_Incr");
                                blnCurveReadyForDownload = false;
                            }
                        }
                        break;
                    case EnumCurveBehaviour.MonotonicDecreasing:
                        for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count - 1; intTempCounter++)
                        {
                            if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY < ((GridDataPoint)arrGridPoints[intTempCounter + 1]).dblValueY)
                            {
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).blnYValueIssue = true;
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).strTooltipY = GetTextFromResource("DTGUserCurve_NotMonotonic_Decr");
                                blnCurveReadyForDownload = false;
                            }
                        }
                        break;
                    case EnumCurveBehaviour.MonotonicStrictlyDecreasing:
                        for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count - 1; intTempCounter++)
                        {
                            if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY <= ((GridDataPoint)arrGridPoints[intTempCounter + 1]).dblValueY)
                            {
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).blnYValueIssue = true;
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).strTooltipY = GetTextFromResource("DTGUserCurve_NotMonotonic_StrDecr");
                                blnCurveReadyForDownload = false;
                            }
                        }
                        break;
                    case EnumCurveBehaviour.MonotonicStrictlyIncreasing:
                        for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count - 1; intTempCounter++)
                        {
                            if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY >= ((GridDataPoint)arrGridPoints[intTempCounter + 1]).dblValueY)
                            {
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).blnYValueIssue = true;
                                ((GridDataPoint)arrGridPoints[intTempCounter + 1]).strTooltipY = GetTextFromResource("DTGUserCurve_NotMonotonic_StrIncr");
                                blnCurveReadyForDownload = false;
                            }
                        }
                        break;
                }
                // Only neighbouring X values are compared, which is enough once the rows are
                // sorted by X.
                if (!blnXduplicatesAllowed)
                {
                    for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count - 1; intTempCounter++)
                    {
                        if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueX == ((GridDataPoint)arrGridPoints[intTempCounter + 1]).dblValueX)
                        {
                            ((GridDataPoint)arrGridPoints[intTempCounter + 1]).blnXValueIssue = true;
                            ((GridDataPoint)arrGridPoints[intTempCounter + 1]).strTooltipX = GetTextFromResource("DTGUserCurve_X_Dup_Val");
                            blnCurveReadyForDownload = false;
                        }
                    }
                }
                // The bounds are inclusive. With Y from 0 to 100, both 0 and 100 pass and 100.01
                // fails.
                for (int intTempCounter = 0; intTempCounter <= arrGridPoints.Count - 1; intTempCounter++)
                {
                    if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY > dblYValueMax ||
                        ((GridDataPoint)arrGridPoints[intTempCounter]).dblValueY < dblYValueMin)
                    {
                        ((GridDataPoint)arrGridPoints[intTempCounter]).blnYValueIssue = true;
                        ((GridDataPoint)arrGridPoints[intTempCounter]).strTooltipY = GetTextFromResource("DTGUserCurve_YValue_Out_Limits");
                        blnCurveReadyForDownload = false;
                    }
                    if (((GridDataPoint)arrGridPoints[intTempCounter]).dblValueX > dblXValueMax ||
                        ((GridDataPoint)arrGridPoints[intTempCounter]).dblValueX < dblXValueMin)
                    {
                        ((GridDataPoint)arrGridPoints[intTempCounter]).blnXValueIssue = true;
                        ((GridDataPoint)arrGridPoints[intTempCounter]).strTooltipX = GetTextFromResource("DTGUserCurve_XValue_Out_Limits");
                        blnCurveReadyForDownload = false;
                    }
                }                
                // Flagged cells turn dark red with the reason as their tooltip. Other cells are
                // reset to white with no tooltip, so marks from an earlier run disappear.
                for (int intTempCounter = 0; intTempCounter < arrGridPoints.Count; intTempCounter++)
                {
                    if (((GridDataPoint)arrGridPoints[intTempCounter]).blnXValueIssue)
                    {
                        dgvDataGrid[0, intTempCounter].Style.BackColor = Color.DarkRed;
                        dgvDataGrid[0, intTempCounter].Style.ForeColor = Color.White;
                        dgvDataGrid[0, intTempCounter].ToolTipText = ((GridDataPoint)arrGridPoints[intTempCounter]).strTooltipX;
                    }
                    else
                    {
                        dgvDataGrid[0, intTempCounter].Style.BackColor = Color.White;
                        dgvDataGrid[0, intTempCounter].Style.ForeColor = Color.Black;
                        dgvDataGrid[0, intTempCounter].ToolTipText = string.Empty;
                    }
                    if (((GridDataPoint)arrGridPoints[intTempCounter]).blnYValueIssue)
                    {
                        dgvDataGrid[1, intTempCounter].Style.BackColor = Color.DarkRed;
                        dgvDataGrid[1, intTempCounter].Style.ForeColor = Color.White;
                        dgvDataGrid[1, intTempCounter].ToolTipText = ((GridDataPoint)arrGridPoints[intTempCounter]).strTooltipY;
                    }
                    else
                    {
                        dgvDataGrid[1, intTempCounter].Style.BackColor = Color.White;
                        dgvDataGrid[1, intTempCounter].Style.ForeColor = Color.Black;
                        dgvDataGrid[1, intTempCounter].ToolTipText = string.Empty;
                    }
                }
                // This is the same count rule the row counter uses. With 22 required, 21 points
                // are not ready even if every value passed.
                if ((blnMaxRowsAlwaysNeeded && (arrGridPoints.Count != intMaxNoOfRows)) || arrGridPoints.Count > intMaxNoOfRows)
                    blnCurveReadyForDownload = false;
                // The status label and the symbol colour report the final result.
                if (blnCurveReadyForDownload)
                {
                    lblCurveStatus.Text = GetTextFromResource("DTGUserCurve_Curve_Ready");
                    lblCurveStatus.ForeColor = Color.DarkSeaGreen;
                    if (chartControl1.Series.Count > 0)
                        chartControl1.Series[0].Style.Symbol.Color = Color.Green;
                }
                else
                {
                    lblCurveStatus.Text = GetTextFromResource("DTGUserCurve_Curve_NotReady");
                    lblCurveStatus.ForeColor = Color.DarkRed;
                    if (chartControl1.Series.Count > 0)
                        chartControl1.Series[0].Style.Symbol.Color = Color.FromArgb(175, 199, 23, 33);
                }
                // The counter colour is set again from the point count, so it agrees with the
                // readiness result.
                if ((blnMaxRowsAlwaysNeeded && (arrGridPoints.Count != intMaxNoOfRows)) || arrGridPoints.Count > intMaxNoOfRows)
                    lblRowCounter.ForeColor = System.Drawing.Color.DarkRed;
                else
                    lblRowCounter.ForeColor = System.Drawing.Color.DarkSeaGreen;
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        private static double RoundStep(double d, double step)
        {
            return d;
        }
        
        internal void SetFreeCurveMode()
        {
            // Free layout: the grid panel sits in front on the right. The chart panel takes the
            // control's width minus the grid panel's width and 7 pixels, and grows with the
            // control.
            pnlDataGrid.BringToFront();
            pnlChart.Width = this.Width - pnlDataGrid.Width - 7;
            pnlChart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chartControl1.Dock = DockStyle.Fill;
            blnfreeCurve = true;
            lblCurveStatus.Visible = true;
            SetToolBar();
        }

        internal void SetFixedCurveMode()
        {
            // Fixed layout: the grid panel goes behind, the chart panel fills the control, and the
            // status label is hidden.
            pnlDataGrid.SendToBack();
            pnlChart.Dock = DockStyle.Fill;
            blnfreeCurve = false;
            lblCurveStatus.Visible = false;
            SetToolBar();
        }        

        /// <summary>
        /// Refreshes the control. It hides Control.Refresh instead of overriding it: Mono calls Refresh when
        /// Enabled changes, and the redraw of a free curve reloads it from the items, dropping the shown points.
        /// </summary>
        public new void Refresh()
        {
            // Redraws the equation currently selected in the manager. Off the UI thread the draw
            // is queued and not awaited.
            objEquation = objEquationMng;
            if (objEquation != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate()
                    {
                        objEquation.DrawSelectEquation(Convert.ToInt32(objEquation.EquationCode), true);
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    objEquation.DrawSelectEquation(Convert.ToInt32(objEquation.EquationCode), true);
                }
            }
        }

        void ReadCurveFromDevice()
        {            
            // Needs an online connection and the permission that
            // UpdateItemsOnUserLevelAndConnectStatus grants.
            if (enmConnectStatus == ConnectStates.OnlineConnected && blnAllowReadWrite)
            {
                blnWriteInProgress = false;
                blnReadInProgress = true;
                if (enmCurvemode == EnumCurveMode.FreeCurveMode)
                {
                    // In free mode a grid holding any point is cleared before the read, so the
                    // incoming curve starts from an empty grid.
                    if (dgvDataGrid.Rows.Count > 1)
                        ResetCurveandChart();
                }
                if (ReadUserCurve != null) ReadUserCurve(this, null);
            }
        }
        
        void WriteCurveToDevice()
        {
            // A write also needs a curve that passed the last validation.
            if (enmConnectStatus == ConnectStates.OnlineConnected && blnAllowReadWrite && blnCurveReadyForDownload)
            {
                blnWriteInProgress = true;
                blnReadInProgress = false;
                // In free mode the chart points are copied to the items before the event is
                // raised.
                if (blnfreeCurve)
                    UpdateAppletValues();
                if (WriteUserCurve != null) WriteUserCurve(this, null);              
            }
        }

        internal bool ImportAndLoadFromDatabaseHandledByDriver()
        {
            // Returns true as soon as a handler exists and has been called, whether or not that
            // handler loaded anything.
            if (OnImportAndLoadfromDB != null)
            {
                OnImportAndLoadfromDB(this, null);
                return true;
            }
            else
                return false;
        }

        private void ResetCurveandChart()
        {
            // Chart points are cleared first, then the grid rows under blnRecursion. An already
            // empty grid gets a row instead.
            if (chartControl1.Series.VisibleCount > 0)
                chartControl1.Series[0].Points.Clear();
            if (dgvDataGrid.Rows.Count > 0)
            {
                blnRecursion = true;
                dgvDataGrid.Rows.Clear();
                blnRecursion = false;
            }
            else
                dgvDataGrid.Rows.Add();
            // The series itself is replaced by a fresh one from AddNewSeries.
            if (chartControl1.Series.Count > 0)
                chartControl1.Series.Clear();
            // The curve is marked not ready and download is disabled until the next edit or
            // validation.
            chartToolBarWriteItem.Image = objResourceServer.GetImage("WriteDisable");
            blnDownloadDisabled = true;
            AddNewSeries();
            lblCurveStatus.Text = GetTextFromResource("DTGUserCurve_Curve_NotReady");
            lblCurveStatus.ForeColor = System.Drawing.Color.DarkRed;
            blnCurveReadyForDownload = false;
        }

        public void ClearCurve()
        {
            // The series is replaced only when a visible series exists; the grid is left as it is.
            if (chartControl1.Series.VisibleCount > 0)
            {
                chartControl1.Series[0].Points.Clear();
                chartControl1.Series.Clear();
                AddNewSeries();
            }
        }

        public void ClearEquations()
        {
            // Does nothing without a manager. Otherwise it clears the current equation's parts and
            // the fixed-equation table when they hold entries.
            if (objEquationMng == null) return;
            if (objEquationMng.objEquation != null &&
                objEquationMng.objEquation.EquationParts != null &&
                objEquationMng.objEquation.EquationParts.Count > 0)
                objEquationMng.objEquation.EquationParts.Clear();
            if (objEquationMng.htFixedEquations != null &&
                objEquationMng.htFixedEquations.Count > 0)
                objEquationMng.htFixedEquations.Clear();
        }

        internal void UpdateItemsOnUserLevelAndConnectStatus()
        {
            bool blnStatus;
            // Read and write are allowed only for the service or maintenance level, and only while
            // online.
            if ((enmUserLevels == SV4USER.USER_SERVICE || enmUserLevels == SV4USER.USER_MAINTENANCE) && enmConnectStatus == ConnectStates.OnlineConnected)
            {
                blnAllowReadWrite = blnStatus = true;
                EnableDisableReadWriteItems(blnStatus);
            }
            else
            {
                blnAllowReadWrite = blnStatus = false;
                EnableDisableReadWriteItems(blnStatus);
            }
        }
        #endregion Toolbar methods

        internal void InitChartControl()
        {
            // The chart mouse events drive point dragging in free mode.
            chartControl1.ChartRegionMouseMove += new Syncfusion.Windows.Forms.Chart.ChartRegionMouseEventHandler(chartControl_ChartRegionMouseMove);
            chartControl1.ChartRegionMouseDown += new Syncfusion.Windows.Forms.Chart.ChartRegionMouseEventHandler(chartControl_ChartRegionMouseDown);
            chartControl1.ChartRegionMouseUp += new Syncfusion.Windows.Forms.Chart.ChartRegionMouseEventHandler(chartControl_ChartRegionMouseUp);
            chartControl1.ChartRegionClick += new Syncfusion.Windows.Forms.Chart.ChartRegionMouseEventHandler(chartControl_ChartRegionClick);
            // ItemClick is removed before it is added, so a single handler remains even if this
            // runs again.
            chartControl1.ToolBar.ItemClick -= new System.EventHandler(ToolBar_ItemClick);
            chartControl1.ToolBar.ItemClick += new System.EventHandler(ToolBar_ItemClick);
            // The grid itself also gets the key filter, in addition to each editing control hooked
            // in dataGrid_EditingControlShowing.
            dgvDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dataGrid_KeyPress);

            // Chart printing uses black and white.
            chartControl1.PrintColorMode = Syncfusion.Windows.Forms.Chart.ChartPrintColorMode.BlackAndWhite;
            chartControl1.ShowToolbar = true;
        }

        void SetToolBar()
        {

            // The toolbar is rebuilt from the item fields on each call, so repeated calls do not
            // duplicate items.
            if (chartControl1.ToolBar.Items.Count > 0)
                chartControl1.ToolBar.Items.Clear();
            // Fixed mode shows print, plus read and write when VisibleReadWriteCmdItems is true.
            // Free mode shows load, save, print, read, write and reset, with splitters between the
            // groups.
            if (!blnfreeCurve)
            {
                chartControl1.ToolBar.Items.Add(this.chartToolBarPrintItem);
                if (blnReadWriteVisibleInFixedMode == true)
                {
                    chartControl1.ToolBar.Items.Add(this.chartToolBarSplitter1);
                    chartControl1.ToolBar.Items.Add(this.chartToolBarReadItem);
                    chartControl1.ToolBar.Items.Add(this.chartToolBarWriteItem);
                }
            }
            else
            {
                chartControl1.ToolBar.Items.Add(this.chartToolBarLoadItem);
                chartControl1.ToolBar.Items.Add(this.chartToolBarSaveItem);
                chartControl1.ToolBar.Items.Add(this.chartToolBarSplitter1);
                chartControl1.ToolBar.Items.Add(this.chartToolBarPrintItem);
                chartControl1.ToolBar.Items.Add(this.chartToolBarSplitter2);
                chartControl1.ToolBar.Items.Add(this.chartToolBarReadItem);
                chartControl1.ToolBar.Items.Add(this.chartToolBarWriteItem);
                chartControl1.ToolBar.Items.Add(this.chartToolBarSplitter3);
                chartControl1.ToolBar.Items.Add(this.chartToolBarResetItem);
            }
            chartControl1.ToolBar.ShowGrip = false;
            chartControl1.ToolBar.Visible = true;
        }
        void FormToolbar()
        {
            try
            {
                // The Name values set here are the keys ToolBar_ItemClick switches on; changing
                // one needs the same change there.
                chartToolBarLoadItem.Image = objResourceServer.GetImage("LoadFromCSV");
                chartToolBarLoadItem.ToolTip = GetToolTip("DTGUserCurveNew_Load");
                chartToolBarLoadItem.Name = "Load";
                chartToolBarSaveItem.Image = objResourceServer.GetImage("SaveToCSV");
                chartToolBarSaveItem.ToolTip = GetToolTip("DTGUserCurveNew_Save");
                chartToolBarSaveItem.Name = "Save";
                chartToolBarReadItem.Image = objResourceServer.GetIcon("load values from device").ToBitmap();
                chartToolBarReadItem.ToolTip = GetToolTip("DTGUserCurveNew_Read");
                chartToolBarReadItem.Name = "ReadCurve";
                chartToolBarWriteItem.Image = objResourceServer.GetIcon("store values to device").ToBitmap();
                chartToolBarWriteItem.ToolTip = GetToolTip("DTGUserCurveNew_Write");
                chartToolBarWriteItem.Name = "WriteCurve";
                chartToolBarResetItem.Image = objResourceServer.GetImage("UserCurve_Reset");
                chartToolBarResetItem.ToolTip = GetToolTip("DTGUserCurve_Reset");
                chartToolBarResetItem.Name = "Reset";
                chartToolBarPrintItem.Image = objResourceServer.GetImage("PrintHS");
                chartToolBarPrintItem.ToolTip = GetToolTip("DTGUserCurve_Print");
                chartToolBarPrintItem.Name = "Print";
                // The read and write images set above are then reset according to user level and
                // connection.
                UpdateItemsOnUserLevelAndConnectStatus();
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This method returns tooltip by filtering resourceiD given.
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        private string GetToolTip(string resourceID)
        {
            // The first '&' is removed from the resource text. For example, "&Load" becomes "Load"
            // and "A&&B" becomes "A&B".
            string title = string.Empty;
            title = GetTextFromResource(resourceID);
            int index = title.IndexOf('&');
            if (index >= 0)
                title = title.Remove(index, 1);
            return title;
        }
        #endregion Internal Methods/Behavioural methods
    
        #region Supporting methods

        #region Control methods

        private string GetUserCurveY(int index)
        {
            // Past the last point this returns null, while GetUserCurveX returns an empty string;
            // both parse to 0 in GetYPoint and GetXPoint.
            if (index < chartControl1.Series[0].Points.Count)
                return chartControl1.Series[0].Points[index].YValues[0].ToString(objCurrentCultureInfo);
            return null;
        }
        
        internal void SetUserCurveY(int index, string strNewPoint)
        {
            // Works in free mode only. It builds a point from the existing X at this index (0 when
            // there is none) and the parsed Y (0 when it does not parse).
            double dblValue = 0;
            String strY = strNewPoint;
            try
            {
                if (blnfreeCurve)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "SetUserCurveY for index " + index);
                    Double.TryParse(strY, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblValue);
                    ChartPoint tempPoint = new ChartPoint(GetXPoint(index), dblValue);
                    // An existing point is replaced in place. An index past the end appends, so
                    // index 5 on a three-point series lands at index 3.
                    if (chartControl1.Series[0].Points.Count > index)
                    {
                        chartControl1.Series[0].Points.RemoveAt(index);
                        chartControl1.Series[0].Points.Insert(index, tempPoint);
                    }
                    else
                        chartControl1.Series[0].Points.Add(tempPoint);
                    // From another thread the grid update runs on the UI thread, and EndInvoke
                    // waits for it to finish.
                    if (this.InvokeRequired)
                    {
                        this.updateGrid = () => UpdateDataGrid();// Call method.
                        IAsyncResult iAsyncResult = this.BeginInvoke(this.updateGrid);
                        this.EndInvoke(iAsyncResult);
                    }
                    else
                        UpdateDataGrid();
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "SetUserCurveY for index " + index + " done successfully");
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        public float GetYPoint(int index)
        {
            float temp = 0;
            // A failed parse leaves 0, so a missing point reads as 0.
            float.TryParse(GetUserCurveY(index), NumberStyles.Any, objCurrentCultureInfo, out temp);
            return temp;
        }

        public float GetXPoint(int index)
        {
            float temp = 0;
            float.TryParse(GetUserCurveX(index), NumberStyles.Any, objCurrentCultureInfo, out temp);
            return temp;
        }

        internal string GetUserCurveX(int index)
        {
            if (index < chartControl1.Series[0].Points.Count)
                return chartControl1.Series[0].Points[index].X.ToString(objCurrentCultureInfo);
            return String.Empty;
        }

        internal void SetUserCurveX(int index, string strNewPoint)
        {
            double dblValue = 0;
            String strX = strNewPoint;
            try
            {
                if (blnfreeCurve)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "SetUserCurveX:" + index);
                    Double.TryParse(strX, NumberStyles.Any, objCurrentCultureInfo.NumberFormat, out dblValue);
                    // Mirror of SetUserCurveY: keeps the current Y at this index and replaces X.
                    ChartPoint tempPoint = new ChartPoint(dblValue, GetYPoint(index));
                    if (chartControl1.Series[0].Points.Count > index)
                    {
                        chartControl1.Series[0].Points.RemoveAt(index);
                        chartControl1.Series[0].Points.Insert(index, tempPoint);
                    }
                    else
                        chartControl1.Series[0].Points.Add(tempPoint);
                    if (this.InvokeRequired)
                    {
                        this.updateGrid = () => UpdateDataGrid();// Call method.
                        IAsyncResult iAsyncResult = this.BeginInvoke(this.updateGrid);
                        this.EndInvoke(iAsyncResult);
                    }
                    else
                        UpdateDataGrid();
                    objDebugger.DTGTraceMessage(this.Name, Severity.High, "SetUserCurveX for index " + index + " done successfully");
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        
        internal void DisplayLinearCurve(double[][][] linearCurves, int index)
        {
            try
            {
                // Takes intMaxNoOfRows points from the chosen curve. A stored curve shorter than
                // that raises IndexOutOfRangeException, which is logged.
                if (linearCurves != null && linearCurves[index] != null)
                {
                    // The existing series is emptied, or one is added when none is visible.
                    if (chartControl1.Series.VisibleCount > 0)
                        chartControl1.Series[0].Points.Clear();
                    else
                        AddNewSeries();
                    for (int intDimension = 0; intDimension < intMaxNoOfRows; intDimension++)
                        chartControl1.Series[0].Points.Add(linearCurves[index][0][intDimension], linearCurves[index][1][intDimension]);
                    // From another thread, this call waits for the grid update, so the objects
                    // below are updated from the rebuilt grid.
                    if (this.InvokeRequired)
                    {
                        this.updateGrid = () => this.UpdateDataGrid(); // Call method.
                        this.Invoke(this.updateGrid);
                    }
                    else
                        this.UpdateDataGrid();
                    // The items are updated from the grid, except when the operation state is 10
                    // or 7.
                    if (objmyClass != null)
                    {
                        int intState = objmyClass.GetOperationState();
                        if (intState != 10 && intState != 7)
                            this.UpdateObjects();
                    }
                }
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }

        }

        public void DisplayUserCurve(double[][] displayPoints)
        {
            try
            {
                if (displayPoints != null)
                {
                    if (chartControl1.Series.VisibleCount > 0)
                        chartControl1.Series[0].Points.Clear();
                    else
                        AddNewSeries();
                    // The point count comes from the X row. The grid is rebuilt only in free mode,
                    // and from another thread that rebuild is queued and not awaited.
                    for (int intDimension = 0; intDimension < displayPoints[0].Length; intDimension++)
                        chartControl1.Series[0].Points.Add(displayPoints[0][intDimension], displayPoints[1][intDimension]);
                    if (blnfreeCurve)
                    {
                        if (this.InvokeRequired)
                        {
                            this.updateGrid = () => this.UpdateDataGrid(); // Call method.
                            this.BeginInvoke(this.updateGrid);
                        }
                        else
                            this.UpdateDataGrid();
                    }
                }
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.ArgumentOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }

        internal void GetPointsFromChart(ref double[][] displayPoints)
        {
            try
            {
                int intCount;
                // The caller's array is replaced only when the series has points; with none it
                // keeps whatever it held.
                int intSeriesCount = chartControl1.Series[0].Points.Count;
                if (intSeriesCount > 0)
                {
                    displayPoints = new double[2][];
                    displayPoints[0] = new double[intSeriesCount];
                    displayPoints[1] = new double[intSeriesCount];
                    for (intCount = 0; intCount < intSeriesCount; intCount++)
                    {
                        displayPoints[0][intCount] = chartControl1.Series[0].Points[intCount].X;
                        displayPoints[1][intCount] = chartControl1.Series[0].Points[intCount].YValues[0];
                    }
                }
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IndexOutOfRangeException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        #endregion Control methods

        #region Databse methods
        private void LoadCurveFromfile()
        {
            string strFileName = string.Empty;

            try
            {
                objComDlg.Title = GetTextFromResource("DTGUserCurve_LoadTrend");
                objComDlg.Filter = GetTextFromResource("DTGUserCurve_CSVFiles");
                objComDlg.CheckPathExistsOnLoad = true;
                objComDlg.CheckFileExistsOnLoad = true;

                // A cancelled dialog leaves the file name empty, and the method returns.
                DialogResult dR = (DialogResult)objComDlg.ShowOpenFileDialog();
                if (dR == System.Windows.Forms.DialogResult.OK)
                    strFileName = objComDlg.FileName;                
                if (string.IsNullOrEmpty(strFileName))
                    return;

                string strLine;
                char[] delimiter = new char[] { ';' };
                string[] lineArray;
                using (System.IO.FileStream fsStream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.IO.StreamReader srStreamReader = new System.IO.StreamReader(fsStream);
                    strLine = srStreamReader.ReadLine();
                    lineArray = (strLine ?? string.Empty).Split(delimiter);
                    // The first field of the first line must be "UserCurve"; any other file is
                    // refused with a message.
                    if (lineArray[0] != "UserCurve")
                    {
                        objDlg.DTGMessageBox(GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, GetTextFromResource("DTG_INVALID_FILE"));
                        return;
                    }
                    strLine = srStreamReader.ReadLine();
                    // The series is emptied or created only after the header check, so a refused
                    // file leaves the current curve untouched.
                    if (chartControl1.Series.VisibleCount > 0)
                        chartControl1.Series[0].Points.Clear();
                    else
                        AddNewSeries();
                    double dblTempX, dblTempY;
                    // Reading stops at the first empty line. Each line is "X;Y" in the current
                    // culture, and a field that does not parse or is missing becomes 0.
                    while (!string.IsNullOrEmpty(strLine))
                    {
                        // For example, in the default culture the line "1.5;20" gives the point
                        // (1.5, 20) and the line "7" gives (7, 0).
                        lineArray = strLine.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        Double.TryParse(lineArray.Length > 0 ? lineArray[0] : null, NumberStyles.Any, objCurrentCultureInfo, out dblTempX);
                        Double.TryParse(lineArray.Length > 1 ? lineArray[1] : null, NumberStyles.Any, objCurrentCultureInfo, out dblTempY);
                        chartControl1.Series[0].Points.Add(dblTempX, dblTempY);
                        strLine = srStreamReader.ReadLine();
                    }
                    // The grid is rebuilt from the loaded series, and sorted when it has more than
                    // one point.
                    UpdateDataGrid();
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                objDlg.DTGMessageBox(GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (System.FieldAccessException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                objDlg.DTGMessageBox(GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (System.IO.FileLoadException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                objDlg.DTGMessageBox(GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (System.IO.IOException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                objDlg.DTGMessageBox(GetTextFromResource("DTG_LOAD_FILE_FAILED"), MessageBoxButtons.OK, MessageBoxIcon.Error,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }

        private void SaveUserCurveToFile()
        {
            string strFileName = string.Empty;
            string strLine = string.Empty;
            string strTemp = string.Empty;
            StringBuilder strBuilder = new StringBuilder();
            try
            {
                objComDlg.Title = GetTextFromResource("DTGUserCurve_SaveTrend");
                objComDlg.Filter = GetTextFromResource("DTGUserCurve_CSVFiles");
                objComDlg.CheckFileExists = false;
                objComDlg.CheckPathExists = true;
                objComDlg.DefaultExt = ".CSV";
                objComDlg.AddExtension = true;
                // Cancel or an empty name returns without writing.
                DialogResult dR = (DialogResult)objComDlg.ShowSaveFileDialog();
                if (dR == System.Windows.Forms.DialogResult.OK)
                    strFileName = objComDlg.FileName;
                if (dR != System.Windows.Forms.DialogResult.OK || string.IsNullOrEmpty(strFileName))
                    return;
                using (System.IO.StreamWriter fsStreamWriter = new System.IO.StreamWriter(strFileName))
                {
                    // The output mirrors the loader: a "UserCurve" header, then one "X;Y" line per
                    // chart point in the current culture. For example, points (1.5, 20) and (3,
                    // 40) give "UserCurve", "1.5;20" and "3;40".
                    strTemp = "UserCurve";
                    strLine = strLine + strTemp + "\n";
                    strBuilder.Append(strLine);
                    for (int intCount = chartControl1.Series[0].Points.Count, intLoopCount = 0; intLoopCount < intCount; intLoopCount++)
                    {
                        ChartPoint tempPoint = chartControl1.Series[0].Points[intLoopCount];
                        strTemp = RoundStep(tempPoint.X, STEP_SIZE).ToString(objCurrentCultureInfo) + ";" + RoundStep(tempPoint.YValues[0], STEP_SIZE).ToString(objCurrentCultureInfo);
                        strBuilder.Append(strTemp);
                        strBuilder.Append("\n");
                        strLine = strBuilder.ToString();
                    }
                    // WriteLine adds one more line break, so the file ends with an empty line,
                    // where the loader stops anyway. With no points, the file holds only the
                    // header.
                    fsStreamWriter.WriteLine(strLine);
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.FieldAccessException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IO.FileLoadException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
            catch (System.IO.IOException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
            }
        }
        #endregion Database methods
        
        #region Presentation Layer Methods
        public GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            try
            {
                GeneralCodes Result = GeneralCodes.InvalidAppletItem;

                // An earlier registration is undone first, so each call starts with a fresh item
                // bridge.
                if (objmyClass != null) Result = this.UnRegister();

                objmyClass = new ClsDTGUserCurveNew();
                objmyClass.objUserCurve = this;
                objEquationMng.CtrlRef = this;
                // Any registration failure returns InvalidAppletItem before a mode is chosen.
                Result = objmyClass.RegisterControlItem(clsAppletItemManager);
                if (Result != GeneralCodes.OK) return GeneralCodes.InvalidAppletItem;

                if (!string.IsNullOrEmpty(strObjectNameFixedCurves))
                {
                    // it is a fixed curve
                    enmCurvemode = EnumCurveMode.FixedCurveMode;
                    // The combo is registered with the fixed-curve name and the resource parent,
                    // and only then marked loaded. Selection changes raised during its
                    // registration therefore only record the index.
                    blnfreeCurve = false;                    
                    //Delegation of registration for intermediate controls.
                    dtgcboCurveType_Temp.ObjectNameCombo = strObjectNameFixedCurves;
                    ((IRegUnregister)dtgcboCurveType_Temp).Register(clsAppletItemManager, objParent);
                    blnComboLoaded = true;
                    // Clearing the selection after loading draws nothing, because the handler
                    // ignores index -1.
                    dtgcboCurveType_Temp.SelectedIndex = -1;
                }
                else
                {
                    // it is a linear curve
                    enmCurvemode = EnumCurveMode.FreeCurveMode;
                    blnfreeCurve = true;
                    // Free mode fills the next stored slot with a linear curve built from the axis
                    // bounds.
                    CreateLinearCurve();
                }
                // Toolbar names, images and read/write state are set again now that the items
                // exist.
                FormToolbar();
                return GeneralCodes.OK;
            }
            catch (System.NullReferenceException ex)
            {
                objDebugger.DTGTraceMessage(this.Name, Severity.High, ex.Message + ex.StackTrace);
                return GeneralCodes.InvalidAppletItem;
            }
        }

        public GeneralCodes UnRegister()
        {
            GeneralCodes result = GeneralCodes.InvalidAppletItem;
            // Releases the item bridge. The result stays InvalidAppletItem when nothing was
            // registered.
            if (objmyClass != null)
            {
                result = objmyClass.UnRegisterControlItem();
                objmyClass = null;
            }
            // Delegaion of UnRegister to intermediate control
            if (!string.IsNullOrEmpty(strObjectNameFixedCurves))
            {
                // The combo is unregistered only in a fixed-curve setup.
                IRegUnregister objComboRegister = dtgcboCurveType_Temp;
                objComboRegister.UnRegister();
            }
            if (objEquation != null)
                objEquation = null;
            return result;
        }

        internal string GetTextFromResource(string ResourceId)    // Loads the texts from the Resource file
        {
            // Falls back to the id itself when the id is empty or no resource parent is set yet.
            // For example, in the constructor, before registration, the X title id "X" is shown as
            // "X".
            string strtext = ResourceId;
            if (!string.IsNullOrEmpty(ResourceId))
            {
                if (objParent != null)
                    strtext = objParent.GetTextFromResource(ResourceId);
            }
            return strtext;
        }

        private void LoadFromResourceFile()
        {
            string strText;
            // The stored titles and the caption serve as resource ids, and an empty lookup result
            // keeps the current text.
            strText = GetTextFromResource(strXaxisTitle);
            if (!(string.IsNullOrEmpty(strText))) this.chartControl1.PrimaryXAxis.Title = strText;
            strText = GetTextFromResource(strYaxisTitle);
            if (!(string.IsNullOrEmpty(strText))) this.chartControl1.PrimaryYAxis.Title = strText;
            strText = GetTextFromResource(gbUserCurve.Text);
            if (!(string.IsNullOrEmpty(strText))) this.gbUserCurve.Text = strText;
            strText = GetTextFromResource("DTGUserCurve_Curve_NotReady");
            if (!(string.IsNullOrEmpty(strText))) this.lblCurveStatus.Text = strText;

            // The grid headers come from fixed resource ids, not from the axis titles.
            strText = GetTextFromResource("DTGUserCurve_X_Value");
            if (!(string.IsNullOrEmpty(strText))) this.dgvDataGrid.Columns[0].HeaderText = strText;
            strText = GetTextFromResource("DTGUserCurve_Y_Value");
            if (!(string.IsNullOrEmpty(strText))) this.dgvDataGrid.Columns[1].HeaderText = strText;
            
        }
        #endregion Presentation Layer Methods

        #region IContextHelp Members

        public int HelpContextID
        {
            get
            {
                return intHelpContextID;
            }
            set
            {
                intHelpContextID = value;
            }
        }
        #endregion IContextHelp Members

        #region IContextHelp interface, explicit implementation

        /// <summary>
        /// Explicit member that returns HelpContextID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return this.HelpContextID;
            }
        }
        #endregion

        #region IRegUnregister Members
        bool IRegUnregister.CommitParameterChange()
        {
            // Forwards to the combo once IRegUnregister.Register has stored it; without it the
            // default is true.
            if (objCycleValue != null)
                return ((IRegUnregister)objCycleValue).CommitParameterChange();
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            // Without the combo, the data state is reported as InSync.
            if (objCycleValue != null)
                return ((IRegUnregister)objCycleValue).ControlDataChanged();
            return DataState.InSync;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            // Forwards to the combo when it is set; otherwise returns true.
            if (objCycleValue != null)
                return ((IRegUnregister)objCycleValue).DiscardParameterChange();
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            // Returns false until Register has created the item bridge.
            if (this.objmyClass == null)
                return false;
            GeneralCodes intTempCountryCode;
            // The country code is read through the items. On success it becomes the culture for
            // later parsing and formatting, and the texts are then reloaded.
            intTempCountryCode = objmyClass.objAppletManager.GetUIntValue(objmyClass.intPrivCountryCodeHdl,
                ref objmyClass.intCountryCode);
            if (intTempCountryCode == GeneralCodes.OK)
            {
                objCurrentCultureInfo = new CultureInfo(objmyClass.intCountryCode);
            }
            LoadFromResourceFile();
            return true;
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {

            GeneralCodes result = GeneralCodes.InvalidAppletItem;
            // The parent must be stored before LoadFromResourceFile, so that texts are looked up
            // through it.
            objParent = Parent;
            LoadFromResourceFile();
            // From another thread, Register runs on the UI thread and is awaited; its result is
            // not kept on that path.
            if (this.InvokeRequired)
            {
                MethodInvoker registerInvoker = () => this.Register(clsAppletItemManager); // Call method.
                IAsyncResult iAsyncResult = this.BeginInvoke(registerInvoker);
                this.EndInvoke(iAsyncResult);
            }
            else
            {
                result = Register(clsAppletItemManager);
            }
            // The code returned is the combo's registration result, which replaces the result of
            // Register.
            objCycleValue = this.dtgcboCurveType_Temp; 
            result = objCycleValue.Register(clsAppletItemManager, Parent);
            return result;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            GeneralCodes result = GeneralCodes.InvalidAppletItem;

            // The combo is unregistered before the control's own items.
            if (objCycleValue != null)
                objCycleValue.UnRegister();
            result = this.UnRegister();
            return result;
        }
        #endregion IRegUnregister Members
#endregion Supporting methods
        
        #region InitializeComponent
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components held by the designer container are disposed together with the control.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid panel docks on the right, the chart fills its panel, and the
        /// curve-type combo is created hidden. The grid columns are NotSortable, so rows are
        /// ordered only by SortGrid. The grid's edit and row events are wired here, while the chart
        /// events are wired in InitChartControl. The designer's default series is dropped whenever
        /// the code clears the series and calls AddNewSeries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            Syncfusion.Windows.Forms.Chart.ChartCustomPoint chartCustomPoint1 = new Syncfusion.Windows.Forms.Chart.ChartCustomPoint();
            Syncfusion.Windows.Forms.Chart.ChartCustomPoint chartCustomPoint2 = new Syncfusion.Windows.Forms.Chart.ChartCustomPoint();
            Syncfusion.Windows.Forms.Chart.ChartSeries chartSeries1 = new Syncfusion.Windows.Forms.Chart.ChartSeries();
            this.gbUserCurve = new System.Windows.Forms.GroupBox();
            this.pnlDataGrid = new System.Windows.Forms.Panel();
            this.dtgcboCurveType_Temp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.lblRowCounter = new System.Windows.Forms.Label();
            this.dgvDataGrid = new System.Windows.Forms.DataGridView();
            this.xValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.lblCurveStatus = new System.Windows.Forms.Label();
            this.chartControl1 = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gbUserCurve.SuspendLayout();
            this.pnlDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataGrid)).BeginInit();
            this.pnlChart.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUserCurve
            // 
            this.gbUserCurve.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gbUserCurve.Controls.Add(this.pnlDataGrid);
            this.gbUserCurve.Controls.Add(this.pnlChart);
            this.gbUserCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserCurve.Location = new System.Drawing.Point(0, 0);
            this.gbUserCurve.Name = "gbUserCurve";
            this.gbUserCurve.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbUserCurve.Size = new System.Drawing.Size(750, 390);
            this.gbUserCurve.TabIndex = 5;
            this.gbUserCurve.TabStop = false;
            this.gbUserCurve.Text = "UserCurve";
            // 
            // pnlDataGrid
            // 
            this.pnlDataGrid.Controls.Add(this.dtgcboCurveType_Temp);
            this.pnlDataGrid.Controls.Add(this.lblRowCounter);
            this.pnlDataGrid.Controls.Add(this.dgvDataGrid);
            this.pnlDataGrid.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlDataGrid.Location = new System.Drawing.Point(461, 16);
            this.pnlDataGrid.Name = "pnlDataGrid";
            this.pnlDataGrid.Size = new System.Drawing.Size(286, 371);
            this.pnlDataGrid.TabIndex = 17;
            // 
            // dtgcboCurveType_Temp
            // 
            this.dtgcboCurveType_Temp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgcboCurveType_Temp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgcboCurveType_Temp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgcboCurveType_Temp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgcboCurveType_Temp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgcboCurveType_Temp.CaptionLabel = null;
            this.dtgcboCurveType_Temp.CaptionUnit = null;
            this.dtgcboCurveType_Temp.ComboWidth = -15;
            this.dtgcboCurveType_Temp.CycleTimeCombo = 0;
            this.dtgcboCurveType_Temp.DataSource = null;
            this.dtgcboCurveType_Temp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgcboCurveType_Temp.DropDownHeight = 106;
            this.dtgcboCurveType_Temp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.dtgcboCurveType_Temp.DropDownWidth = 20;
            this.dtgcboCurveType_Temp.Editable = true;
            this.dtgcboCurveType_Temp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgcboCurveType_Temp.FormatInfo = null;
            this.dtgcboCurveType_Temp.FormattingEnabled = true;
            this.dtgcboCurveType_Temp.IntegralHeight = true;
            this.dtgcboCurveType_Temp.ItemHeight = 13;
            this.dtgcboCurveType_Temp.LabelTextId = "";
            this.dtgcboCurveType_Temp.LeftCombo = 23;
            this.dtgcboCurveType_Temp.LeftLabel = 0;
            this.dtgcboCurveType_Temp.LeftUnit = 14;
            this.dtgcboCurveType_Temp.Location = new System.Drawing.Point(24, 95);
            this.dtgcboCurveType_Temp.MaxDropDownItems = 8;
            this.dtgcboCurveType_Temp.MaxLength = 0;
            this.dtgcboCurveType_Temp.Name = "dtgcboCurveType_Temp";
            this.dtgcboCurveType_Temp.ObjectNameCombo = "";
            this.dtgcboCurveType_Temp.ObjectNameUnit = "Unit";
            this.dtgcboCurveType_Temp.RegisterStatusCombo = false;
            this.dtgcboCurveType_Temp.RegisterStatusUnit = false;
            this.dtgcboCurveType_Temp.SelectedIndex = -1;
            this.dtgcboCurveType_Temp.SelectedItem = null;
            this.dtgcboCurveType_Temp.SelectedValue = null;
            this.dtgcboCurveType_Temp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NONE;
            this.dtgcboCurveType_Temp.ShowIcon = true;
            this.dtgcboCurveType_Temp.Size = new System.Drawing.Size(10, 21);
            this.dtgcboCurveType_Temp.Sorted = false;
            this.dtgcboCurveType_Temp.SuppressResize = false;
            this.dtgcboCurveType_Temp.TabIndex = 2;
            this.dtgcboCurveType_Temp.ToolTipIcon = null;
            this.dtgcboCurveType_Temp.ToolTipText = "";
            this.dtgcboCurveType_Temp.UnitTextId = "";
            this.dtgcboCurveType_Temp.Visible = false;
            this.dtgcboCurveType_Temp.VisibleLabel = true;
            this.dtgcboCurveType_Temp.VisibleUnit = true;
            this.dtgcboCurveType_Temp.WidthLabel = -7;
            this.dtgcboCurveType_Temp.WidthUnit = -2;
            this.dtgcboCurveType_Temp.SelectedIndexChanged += new System.EventHandler(this.cmbCurveType_Temp_SelectedIndexChanged);
            // 
            // lblRowCounter
            // 
            this.lblRowCounter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCounter.AutoSize = true;
            this.lblRowCounter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblRowCounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRowCounter.ForeColor = System.Drawing.Color.Maroon;
            this.lblRowCounter.Location = new System.Drawing.Point(110, 355);
            this.lblRowCounter.Name = "lblRowCounter";
            this.lblRowCounter.Size = new System.Drawing.Size(70, 13);
            this.lblRowCounter.TabIndex = 21;
            this.lblRowCounter.Text = "Rows [0/0]";
            // 
            // dgvDataGrid
            // 
            this.dgvDataGrid.AllowUserToResizeColumns = false;
            this.dgvDataGrid.AllowUserToResizeRows = false;
            this.dgvDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dgvDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xValue,
            this.yValue});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDataGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dgvDataGrid.Location = new System.Drawing.Point(3, 0);
            this.dgvDataGrid.MultiSelect = false;
            this.dgvDataGrid.Name = "dgvDataGrid";
            this.dgvDataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDataGrid.RowHeadersVisible = false;
            this.dgvDataGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvDataGrid.RowTemplate.DefaultCellStyle.Format = "N2";
            this.dgvDataGrid.RowTemplate.DefaultCellStyle.NullValue = null; 
            this.dgvDataGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDataGrid.Size = new System.Drawing.Size(283, 350);
            this.dgvDataGrid.TabIndex = 19;
            this.dgvDataGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGrid_CellBeginEdit);
            this.dgvDataGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGrid_CellEndEdit);
            this.dgvDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGrid_EditingControlShowing);
            this.dgvDataGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvDataGrid_RowsAdded);
            this.dgvDataGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGrid_RowsRemoved);
            // 
            // xValue
            // 
            this.xValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.Format = "N4";
            dataGridViewCellStyle4.NullValue = null;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xValue.DefaultCellStyle = dataGridViewCellStyle4;
            this.xValue.HeaderText = "X-Value";
            this.xValue.Name = "xValue";
            this.xValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.xValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // yValue
            // 
            this.yValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.Format = "N4";
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.yValue.DefaultCellStyle = dataGridViewCellStyle5;
            this.yValue.HeaderText = "Y-Value";
            this.yValue.Name = "yValue";
            this.yValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.yValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlChart
            // 
            this.pnlChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChart.Controls.Add(this.lblCurveStatus);
            this.pnlChart.Controls.Add(this.chartControl1);            
            this.pnlChart.Location = new System.Drawing.Point(6, 16);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(449, 371);
            this.pnlChart.TabIndex = 0;
            // 
            // lblCurveStatus
            // 
            this.lblCurveStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurveStatus.AutoSize = true;
            this.lblCurveStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCurveStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurveStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblCurveStatus.Location = new System.Drawing.Point(163, 5);            
            this.lblCurveStatus.Name = "lblCurveStatus";
            this.lblCurveStatus.Size = new System.Drawing.Size(197, 15);
            this.lblCurveStatus.TabIndex = 22;
            this.lblCurveStatus.Text = "Curve not ready for download.";
            this.lblCurveStatus.Resize += new System.EventHandler(this.DTGUserCurve_Resize);
            // 
            // chartControl1
            // 
            this.chartControl1.AddRandomSeries = false;
            this.chartControl1.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(240, 240, 240));
            this.chartControl1.ChartArea.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Gainsboro);
            this.chartControl1.ChartArea.BorderColor = System.Drawing.Color.Gray;
            this.chartControl1.ChartArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chartControl1.ChartInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.FromArgb(170, 170, 170));
            this.chartControl1.CustomPalette = new System.Drawing.Color[] { System.Drawing.Color.FromArgb(128, 255, 128) };
            chartCustomPoint1.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint1.PointIndex = 1;
            chartCustomPoint1.SeriesIndex = 1;
            chartCustomPoint1.XValue = 20D;
            chartCustomPoint1.YValue = 50.234D;
            chartCustomPoint2.Font.Facename = "Microsoft Sans Serif";
            chartCustomPoint2.PointIndex = 2;
            chartCustomPoint2.SeriesIndex = 2;
            chartCustomPoint2.XValue = 35D;
            chartCustomPoint2.YValue = 23.533D;
            this.chartControl1.CustomPoints.Add(chartCustomPoint1);
            this.chartControl1.CustomPoints.Add(chartCustomPoint2);
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.ElementsSpacing = 5;
            this.chartControl1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.Font = new System.Drawing.Font("Verdana", 10F);
            this.chartControl1.Legend.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chartControl1.Legend.Location = new System.Drawing.Point(185, 31);
            this.chartControl1.Legend.RepresentationType = Syncfusion.Windows.Forms.Chart.ChartLegendRepresentationType.Line;
            this.chartControl1.Legend.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Legend.VisibleCheckBox = true;            
            this.chartControl1.LegendsPlacement = Syncfusion.Windows.Forms.Chart.ChartPlacement.Outside;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Palette = Syncfusion.Windows.Forms.Chart.ChartColorPalette.Fresh;
            this.chartControl1.PrimaryXAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryXAxis.GridLineType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryXAxis.LabelIntersectAction = Syncfusion.Windows.Forms.Chart.ChartLabelIntersectAction.MultipleRows;
            this.chartControl1.PrimaryXAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryXAxis.TickColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryXAxis.Title = "X Axis Title";
            this.chartControl1.PrimaryXAxis.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chartControl1.PrimaryXAxis.TitleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chartControl1.PrimaryYAxis.ForceZero = true;
            this.chartControl1.PrimaryYAxis.GridLineType.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.chartControl1.PrimaryYAxis.GridLineType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.LineType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.TickColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.chartControl1.PrimaryYAxis.Title = "Y Axis title";
            this.chartControl1.PrimaryYAxis.TitleAlignment = System.Drawing.StringAlignment.Far;
            this.chartControl1.PrimaryYAxis.TitleColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chartControl1.PrintDocument.ColorMode = Syncfusion.Windows.Forms.Chart.ChartPrintColorMode.BlackAndWhite;
            chartSeries1.Name = "Default1";            
            chartSeries1.Style.Border.Width = 2F;
            chartSeries1.Style.DisplayShadow = true;
            chartSeries1.Text = "Default1";
            chartSeries1.Type = Syncfusion.Windows.Forms.Chart.ChartSeriesType.Line;
            this.chartControl1.Series.Add(chartSeries1);
            this.chartControl1.ShowToolbar = true;            
            this.chartControl1.Size = new System.Drawing.Size(449, 371);
            this.chartControl1.TabIndex = 16;            
            this.chartControl1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.chartControl1.Title.Alignment = Syncfusion.Windows.Forms.Chart.ChartAlignment.Near;
            this.chartControl1.Title.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chartControl1.Title.Name = "Default";
            this.chartControl1.ToolBar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Behavior = ((Syncfusion.Windows.Forms.Chart.ChartDockingFlags)(ChartDockingFlags.Float));
            this.chartControl1.ToolBar.Border.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.chartControl1.ToolBar.Visible = true;
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // LST300UserCurve
            // 
            this.Controls.Add(this.gbUserCurve);
            this.Name = "LST300UserCurve";
            this.Size = new System.Drawing.Size(750, 390);
            this.Resize += new System.EventHandler(this.DTGUserCurve_Resize);
            this.gbUserCurve.ResumeLayout(false);
            this.pnlDataGrid.ResumeLayout(false);
            this.pnlDataGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataGrid)).EndInit();
            this.pnlChart.ResumeLayout(false);
            this.pnlChart.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Methods
    }
}
