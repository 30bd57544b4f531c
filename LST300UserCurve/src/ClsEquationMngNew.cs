/*
 * Samples user equations over x ranges into point arrays for a curve control, and prints data
 * grids and chained print documents. ClsEquationMngNew keeps equations in a hashtable keyed by an
 * integer code. Most accessors first look the code up, which leaves objEquation pointing at the
 * last equation found. DrawSelectEquation walks the parts of the selected equation, steps x from
 * each part's start to its end, and evaluates the part's text through CalculateYValue.
 * CalculateYValue turns the infix text into postfix on a string stack and then evaluates it on the
 * same stack. MultiPrintDocument runs several PrintDocument objects as one job with a header and a
 * running page number, and PrintGridDocument lays out a DataGridView at 25 rows a page.
 */
namespace LST300DTM
{
    using System;
    using System.Collections;
    using DRAVEVIO.DTM500.Library;
    using System.Windows.Forms;
    using System.Globalization;

    /// <summary>
    /// Holds one x/y pair with an issue flag and tooltip text for each axis; the constructor sets
    /// only the values, so the flags start false and the tooltips empty.
    /// </summary>
    public class GridDataPoint
    {
        internal double dblValueX;

        internal double dblValueY;

        internal bool blnXValueIssue;

        internal bool blnYValueIssue;

        internal string strTooltipX = string.Empty;

        internal string strTooltipY = string.Empty;

        public GridDataPoint(double xValue, double yValue)
        {
            this.dblValueX = xValue;
            this.dblValueY = yValue;
        }
    }

    /// <summary>
    /// Plays a list of PrintDocument objects as one job. OnBeginPrint starts the first one, and
    /// each OnPrintPage forwards to the current one; when that document reports no more pages, it
    /// is ended and the next one begins. The document name and a running page number are drawn over
    /// every page after the inner document has printed it.
    /// </summary>
    public class MultiPrintDocument : System.Drawing.Printing.PrintDocument
    {
        /// <summary>
        /// Documents are printed in array order; intDocIndex is the one now printing.
        /// </summary>
        System.Drawing.Printing.PrintDocument[] arrpdDocuments;
        int intDocIndex;
        /// <summary>
        /// Kept from the outer OnBeginPrint because OnPrintPage only receives PrintPageEventArgs,
        /// while the inner OnEndPrint and OnBeginPrint calls need a PrintEventArgs; a Cancel set on
        /// it by an inner document stops the switch to the next document.
        /// </summary>
        System.Drawing.Printing.PrintEventArgs peaArgs;
        /// <summary>
        /// Page number across all documents in one run, so it does not restart at 1 when the next
        /// document begins.
        /// </summary>
        int intCount;

        public MultiPrintDocument(System.Drawing.Printing.PrintDocument document1, System.Drawing.Printing.PrintDocument document2)
        {
            arrpdDocuments = new System.Drawing.Printing.PrintDocument[2] { document1, document2 };
        }

        public MultiPrintDocument(System.Drawing.Printing.PrintDocument[] documents)
        {
            // The array is stored by reference, so changes the caller makes to it before printing
            // change what is printed.
            arrpdDocuments = documents;
        }

        /// <summary>
        /// Fonts for the centred, underlined document-name header and for the smaller page number.
        /// </summary>
        System.Drawing.Font fntDocName = new System.Drawing.Font("Microsoft Sans Serif", 20, System.Drawing.FontStyle.Underline);
        System.Drawing.Font fntPageNo = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Regular);

        //Page header & Page Number

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Every print run (the preview, then the printer) numbers its pages from 1.
            intCount = 0;

            // With no documents the job is cancelled before any inner call is made; a cancel
            // already set by the base handlers also stops here.
            if (arrpdDocuments.Length == 0)
                e.Cancel = true;
            if (e.Cancel)
                return;
            // Saved for the inner OnEndPrint and OnBeginPrint calls that OnPrintPage makes later.
            this.peaArgs = e;
            intDocIndex = 0;
            CallMethod(this.arrpdDocuments[intDocIndex], "OnBeginPrint", e);
        }
        protected override void OnQueryPageSettings(System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            // Each page takes the current inner document's default page settings, so documents
            // with different paper or orientation keep their own layout within the one job; the
            // base call runs last, so handlers on this document can still change them.
            e.PageSettings = this.arrpdDocuments[intDocIndex].DefaultPageSettings;
            CallMethod(this.arrpdDocuments[intDocIndex], "OnQueryPageSettings", e);
            base.OnQueryPageSettings(e);
        }

        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Call the page printing method
                CallMethod(this.arrpdDocuments[intDocIndex], "OnPrintPage", e);
                base.OnPrintPage(e);

                //page header and document name
                intCount = intCount + 1;
                string strPageHeader = arrpdDocuments[intDocIndex].DocumentName;
                // Centres the header as half the page width minus half the text width; e.g. a page
                // 850 wide and a text 200 wide give x = 425 - 100 = 325, drawn 50 units below the
                // page top.
                int intPosition = (int)((e.PageBounds.Right - e.PageBounds.Left) / (2) - e.Graphics.MeasureString(strPageHeader, fntDocName).Width / 2);
                e.Graphics.DrawString(strPageHeader, fntDocName, System.Drawing.Brushes.Black, intPosition, e.PageBounds.Top + 50);
                //page number                                                  
                string strPageNo = "Page " + intCount.ToString(System.Threading.Thread.CurrentThread.CurrentCulture);
                // The page number is right-aligned to the right margin and drawn 35 units above
                // the page bottom.
                e.Graphics.DrawString(strPageNo, fntPageNo, System.Drawing.Brushes.Black, e.MarginBounds.Right - e.Graphics.MeasureString(strPageNo, fntPageNo).Width, e.PageBounds.Bottom - 35);

                // Checked only after drawing, so a cancelled page still carries its header and
                // number.
                if (e.Cancel)
                    return;
                // If there are no more pages for this document, move to the next
                // document and call its "OnBeginPrint" and "OnPrintPage" methods
                if (!e.HasMorePages)
                {
                    // Passes the saved begin-print arguments rather than the page arguments,
                    // because OnEndPrint takes a PrintEventArgs.
                    CallMethod(this.arrpdDocuments[intDocIndex], "OnEndPrint", this.peaArgs);

                    if (this.peaArgs.Cancel)
                        return;
                    
                    // When another document follows, HasMorePages is forced true so the print loop
                    // asks for one more page, which then comes from the new document; after the
                    // last document it stays false as the inner document left it, and the job
                    // ends.
                    intDocIndex++;
                    if (intDocIndex < this.arrpdDocuments.Length)
                    {
                        e.HasMorePages = true;
                        CallMethod(this.arrpdDocuments[intDocIndex], "OnBeginPrint", this.peaArgs);
                    }

                }
            }
            catch (NullReferenceException exp)
            {
                // Only NullReferenceException is logged; the page then ends with HasMorePages as
                // it stood when the exception was raised.
                LST300UserCurve.objDebugger.DTGTraceMessage("MultiPrintDocument", Severity.Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Calls a protected PrintDocument method by name through reflection. Because these methods
        /// are virtual, the override of the given document's own type runs. Exceptions thrown
        /// inside the called method arrive wrapped in TargetInvocationException and pass on to the
        /// caller.
        /// </summary>
        private static void CallMethod(System.Drawing.Printing.PrintDocument document, string methodName, object args)
        {
            // Use reflection to call the protected method
            try
            {
                typeof(System.Drawing.Printing.PrintDocument).InvokeMember(
                   methodName,
                   System.Reflection.BindingFlags.InvokeMethod |
                   System.Reflection.BindingFlags.Instance |
                   System.Reflection.BindingFlags.NonPublic,
                   null,
                   document,
                   new object[] { args },
                   System.Threading.Thread.CurrentThread.CurrentCulture);
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage("MultiPrintDocument", Severity.Error, exp.Message + exp.StackTrace);
            }
        }

    }

    /// <summary>
    /// Prints a DataGridView as boxed rows, 25 per page. The first page call of a run measures the
    /// column widths once and, for a page range, skips to the first requested page. Every call then
    /// draws rows from intCurrRow until 25 are done or the grid ends.
    /// </summary>
    public class PrintGridDocument : System.Drawing.Printing.PrintDocument
    {
        System.Windows.Forms.DataGridView dgvDataGrid;
        /// <summary>
        /// Page counter and next row to print; together they carry the position from one
        /// OnPrintPage call to the next.
        /// </summary>
        int intCurrPage;
        int intCurrRow;

        /// <summary>
        /// Column and row counts are read once in the constructor, so rows or columns added to the
        /// grid afterwards are not printed.
        /// </summary>
        int intColumns;

        int intRows;

        /// <summary>
        /// Set once the widths are measured and the first page is located; cleared in OnBeginPrint,
        /// so each run measures again.
        /// </summary>
        bool blnInitialized;


        /// <summary>
        /// Width of each printed column in page units, filled by the measurement pass.
        /// </summary>
        int[] arrintColBounds;
        /// <summary>
        /// Rows drawn on the current page; reaching 25 ends the page.
        /// </summary>
        int intRowsPrinted;
        System.Drawing.Font fntDataGridPrint;

        public PrintGridDocument(System.Windows.Forms.DataGridView aGrid)
        {
            dgvDataGrid = aGrid;
            // With a null grid both counts stay 0.
            if (dgvDataGrid != null)
            {
                intColumns = dgvDataGrid.ColumnCount;
                intRows = dgvDataGrid.RowCount;
            }
        }

        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Every print run (the preview, then the printer) starts again at the first row.
            intCurrPage = intCurrRow = intRowsPrinted = 0;
            blnInitialized = false;
            // The print font is created once and kept for later runs.
            if (fntDataGridPrint == null)
                fntDataGridPrint = new System.Drawing.Font("Microsoft Sans Serif", 12);
        }
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                int fltLeft;
                int fltTop;
                base.OnPrintPage(e);
                fltLeft = e.MarginBounds.Left;
                fltTop = e.MarginBounds.Top;
                System.Drawing.Rectangle recRow;
                System.Drawing.Point point1, point2;

                string strOutput;
                recRow = new System.Drawing.Rectangle();
                // Fixed top end of the centre line, at the middle of the margin box and the top
                // margin; each row extends the line from here to its own bottom.
                point1 = new System.Drawing.Point((e.MarginBounds.Left + e.MarginBounds.Width / 2), (int)fltTop);

                strOutput = string.Empty;

                if (!blnInitialized)
                {


                    arrintColBounds = new int[intColumns];
                    for (int intCol = 0; intCol < intColumns; intCol++)
                    {

                        // Starts from the column name width, then grows to fit the widest cell
                        // text below it.
                        arrintColBounds[intCol] = (int)(e.Graphics.MeasureString(dgvDataGrid.Columns[intCol].Name, fntDataGridPrint).Width);

                        for (int intRow = 0; intRow < intRows; intRow++)
                        {
                            if (e.Graphics.MeasureString(dgvDataGrid[intCol, intRow].ToString(), fntDataGridPrint).Width > arrintColBounds[intCol])
                                arrintColBounds[intCol] = (int)e.Graphics.MeasureString(dgvDataGrid[intCol, intRow].ToString(), fntDataGridPrint).Width;
                        }
                        // Caps each column at an equal share of the margin width; e.g. a margin
                        // width of 650 and 2 columns cap at 325, so a cell text 400 wide gives
                        // 325.
                        if (arrintColBounds[intCol] > e.MarginBounds.Width / intColumns)
                            arrintColBounds[intCol] = e.MarginBounds.Width / intColumns;

                        // The name wins over the cap: a name 340 wide raises that 325 back to 340.
                        if (arrintColBounds[intCol] < (int)Math.Round(e.Graphics.MeasureString(dgvDataGrid.Columns[intCol].Name, fntDataGridPrint).Width))
                            arrintColBounds[intCol] = (int)Math.Round(e.Graphics.MeasureString(dgvDataGrid.Columns[intCol].Name, fntDataGridPrint).Width);
                    }

                    // Move to the first page that should be printed. A page holds 25 rows.
                    if (PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages)
                    {
                        // Skips FromPage - 1 pages of 25 rows without drawing; e.g. FromPage 3
                        // leaves intCurrRow at 50 and intCurrPage at 2. If the skipped rows pass
                        // the row count, the method returns with HasMorePages false, which ends
                        // the job with nothing drawn.
                        while (intCurrPage < PrinterSettings.FromPage - 1)
                        {
                            intCurrRow += 25;
                            intCurrPage++;
                            if (intCurrRow > intRows)
                                return;
                        }

                        // Only when FromPage - 1 exceeds ToPage does this end the job with nothing
                        // drawn; blnInitialized stays false on both early returns.
                        if (intCurrPage > PrinterSettings.ToPage)
                            return;


                    }
                    blnInitialized = true;
                }
                // Keep track of the currently printing page

                intCurrPage++;

                // Draws rows from where the previous page stopped; printed row 0 is the header
                // line, and printed row n shows grid row n - 1.
                for (int intRow = intCurrRow; intRow < intRows; intRow++)
                {
                    // Each row gets a box that starts 100 units right of the left margin, is two
                    // thirds of the margin width wide, and is one font line plus 20 tall.
                    recRow.X = (int)e.MarginBounds.Left + 100;
                    recRow.Y = (int)fltTop;
                    recRow.Width = (int)(e.MarginBounds.Width / 1.5);
                    recRow.Height = (int)fntDataGridPrint.GetHeight(e.Graphics) + 20;
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, recRow);
                    // Larger bold font used only for the header row.
                    System.Drawing.Font fntBoldPrint = new System.Drawing.Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Bold);
                    for (int intCol = 0; intCol < intColumns; intCol++)
                    {
                        System.Drawing.RectangleF RectCell;
                        RectCell = new System.Drawing.RectangleF();
                        // Cell text starts 200 units right of the running left edge and 10 below
                        // the row top; after each column the left edge moves by that column's
                        // width less 120.
                        RectCell.X = fltLeft + 200;
                        RectCell.Y = fltTop + 10;
                        RectCell.Width = arrintColBounds[intCol];
                        RectCell.Height = (int)fntDataGridPrint.GetHeight(e.Graphics) + 10;

                        if (intRow == 0)
                        {
                            // On the header row the text sits 20 units further left; the first
                            // column shows column 0's header text and every other column shows
                            // column 1's.
                            RectCell.X = RectCell.X - 20;
                            if (intCol == 0)
                                e.Graphics.DrawString(dgvDataGrid.Columns[0].HeaderText, fntBoldPrint, System.Drawing.Brushes.Black, RectCell);
                            else
                                e.Graphics.DrawString(dgvDataGrid.Columns[1].HeaderText, fntBoldPrint, System.Drawing.Brushes.Black, RectCell);
                        }
                        else
                        {
                            // Cells whose Value is null are left blank.
                            if (dgvDataGrid[intCol, intRow - 1].Value != null)
                            {
                                strOutput = dgvDataGrid[intCol, intRow - 1].Value.ToString();
                                e.Graphics.DrawString(strOutput, fntDataGridPrint, System.Drawing.Brushes.Black, RectCell);
                            }
                        }

                        fltLeft = fltLeft + arrintColBounds[intCol];
                        fltLeft = fltLeft - 120;
                    } // End for column

                    // The next row starts back at the left margin and one font line plus 20 lower,
                    // the same as the box height, so the boxes stack without gaps.
                    fltLeft = e.MarginBounds.Left;
                    fltTop = fltTop + (int)fntDataGridPrint.GetHeight(e.Graphics) + 20;
                    point2 = new System.Drawing.Point((e.MarginBounds.Left + e.MarginBounds.Width / 2), (int)fltTop);
                    // Redraws the centre line from the page's first row top to this row's bottom,
                    // so the line grows with each row.
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, point1, point2);
                    intRowsPrinted++;
                    // After the 25th row on a page, the next row index is saved and another page
                    // is requested; e.g. a page starting at row 0 ends after row 24 with
                    // intCurrRow at 25. When the loop runs out instead, HasMorePages stays false
                    // and printing ends.
                    if (intRowsPrinted > 24)
                    {
                        intRowsPrinted = 0;
                        intRow = intRow + 1;
                        intCurrRow = intRow;
                        e.HasMorePages = true;
                        return;
                    }

                } // End for row

            }
            catch (NullReferenceException exp)
            {
                // A logged exception ends the current page, leaving HasMorePages as already set.
                LST300UserCurve.objDebugger.DTGTraceMessage("PrintGridDoument", Severity.Error, exp.Message + exp.StackTrace);
            }
            catch (IndexOutOfRangeException ioexp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage("PrintGridDoument", Severity.Error, ioexp.Message + ioexp.StackTrace);
            }
            catch (InvalidOperationException ioexp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage("PrintGridDoument", Severity.Error, ioexp.Message + ioexp.StackTrace);
            }
        }

    }

    /// <summary>
    /// One piece of an equation: the expression text, evaluated over x from StartPoint to EndPoint
    /// every Step.
    /// </summary>
    internal class ClsEquationPartNew
    {
        /// <summary>
        /// staring point should be less than ending point (including step value)
        /// </summary>
        private double sngStartPoint;

        /// <summary>
        /// staring point should be less than ending point (including step value)
        /// </summary>
        private double sngEndPoint;

        /// <summary>
        /// staring point and ending point should be equaly divisible by step directly
        /// </summary>
        private double sngStep;

        /// <summary>
        /// Expression text that the manager copies into its own strEquation before evaluating;
        /// empty until set.
        /// </summary>
        private string strEquation = string.Empty;

        internal double StartPoint
        {
            get { return this.sngStartPoint; }
            set { this.sngStartPoint = value; }
        }

        internal double EndPoint
        {
            get { return this.sngEndPoint; }
            set { this.sngEndPoint = value; }
        }

        internal double Step
        {
            get { return this.sngStep; }
            set { this.sngStep = value; }
        }

        internal string Equation
        {
            get { return this.strEquation; }
            set { this.strEquation = value; }
        }


    }

    /// <summary>
    /// Keeps equations by code and draws the selected one. Most public accessors first call
    /// GetEquationFromEquationCode, which swaps objEquation to the entry looked up. Reading a part
    /// of one equation therefore changes objEquation without changing intEquationCode.
    /// </summary>
    public sealed class ClsEquationMngNew
    {
        /// <summary>
        /// Set by each CalculateYValue call; DrawSelectEquation reads it right after the call and
        /// stores 0 for a point that hit division by zero, a negative exponent or an unreadable
        /// operand.
        /// </summary>
        bool blnSolveError;
        /// <summary>
        /// Text of the part now being evaluated; DrawSelectEquation sets it before calling
        /// CalculateYValue.
        /// </summary>
        string strEquation;
        /// <summary>
        /// Top of strarrStack. Slot 0 is never used and 0 means empty, so the stack holds at most
        /// 49 entries.
        /// </summary>
        int intStackIndex;
        /// <summary>
        /// Scratch token shared by GetStringFromEquation, which returns its result here, and by
        /// both conversion loops.
        /// </summary>
        string strOperator;
        /// <summary>
        /// Operator stack during conversion and value stack during evaluation; strarrOutput holds
        /// the postfix tokens, at most 50.
        /// </summary>
        string[] strarrStack = new string[50];
        string[] strarrOutput = new string[50];
        /// <summary>
        /// Equations by integer code; the table is created on the first AddEquation, so until then
        /// every lookup fails.
        /// </summary>
        internal Hashtable htFixedEquations;

        /// <summary>
        /// It holds the equation which would be displayed on the control
        /// </summary>
        internal ClsEquationNew objEquation = new ClsEquationNew();

        /// <summary>
        /// Code last drawn by DrawSelectEquation, -1 before the first draw. It is set after both
        /// fixed and free curve drawing, but not when drawing throws, so the next call with that
        /// code draws again.
        /// </summary>
        internal int intEquationCode = -1;

        /// <summary>
        /// Control used for drawing and for its Name in log entries; it must be set through CtrlRef
        /// before any method that draws or logs.
        /// </summary>
        private LST300UserCurve objUserCurve;

        /// <summary>
        /// Flag to indicate the free curve mode created 
        /// </summary>
        private bool blnFreeCurveCreated;

        internal LST300UserCurve CtrlRef
        {
            set
            {
                objUserCurve = value;
            }
        }

        /// <summary>
        /// returns the equation code of equation which is currently selected
        /// </summary>
        public int EquationCode
        {
            get { return this.intEquationCode; }
        }

        /// <summary>
        /// Add the equation code. If the code already added or doesn't added otherwise then it returns false
        /// </summary>
        /// <param name="equationCode"></param>
        /// <returns></returns>
        public bool AddEquation(int equationCode)
        {
            ClsEquationNew EquationNew = new ClsEquationNew();

            try
            {
                if (htFixedEquations == null)
                    htFixedEquations = new Hashtable();

                EquationNew.EquationCode = equationCode;

                // A duplicate code leaves the existing entry and its parts untouched and still
                // returns true; false comes only from a logged NullReferenceException.
                if (htFixedEquations.ContainsKey(equationCode) == false)
                    htFixedEquations.Add(equationCode, EquationNew);

            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Delete an equation from the collection
        /// </summary>
        /// <param name="equationCode"></param>
        public void DeleteEquation(int equationCode)
        {
            try
            {
                // Removing a code that is not present does nothing; objEquation and
                // intEquationCode are not reset, so they may still refer to the removed equation.
                if (this.htFixedEquations != null)
                    this.htFixedEquations.Remove(equationCode);

            }
            catch (ArgumentException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Add an equation part including equation, startpoint, endpoint, and step
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="equation"></param>
        /// /// <param name="startPoint"></param>
        /// <param name="endPoint"></param>
        /// <param name="step"></param>
        /// <returns></returns>
        public bool AddEquationPart(int equationCode, string equation, double startPoint, double endPoint, double step)
        {
            try
            {
                // Returns false for an unknown code or when ClsEquationNew.AddEquationPart returns
                // false.
                if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    if (objEquation.AddEquationPart(equation, startPoint, endPoint, step))
                        return true;
                return false;
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Returns the start point based on the equation code & part number
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <returns></returns>
        public double GetStartPoint(int equationCode, int partNumber)
        {
            try
            {
                // Part numbers start at 1. A number below 1 or above the part count, or an unknown
                // code, returns 0, which cannot be told apart from a real start point of 0.
                if (partNumber > 0)
                {
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            return part.StartPoint;
                        }
                    }
                }
                return 0;
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Set the start point to a new value
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <param name="newPoint"></param>
        public void SetStartPoint(int equationCode, int partNumber, float newPoint)
        {
            try
            {
                if (partNumber > 0)
                {
                    // The float argument is widened to double; an invalid part number or code is
                    // ignored without notice.
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            part.StartPoint = newPoint;
                        }
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Returns the end point based on the equation code & part number
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <returns></returns>
        public double GetEndPoint(int equationCode, int partNumber)
        {
            try
            {
                if (partNumber > 0)
                {
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            return part.EndPoint;
                        }
                    }
                }
                return 0;
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// The obj corresponding to equation code would be selected
        /// </summary>
        /// <param name="equationCode"></param>
        /// <returns></returns>
        private bool GetEquationFromEquationCode(int equationCode)
        {
            // objEquation is replaced before the code check, so it changes even when the stored
            // EquationCode differs and false is returned; on an unknown code objEquation keeps its
            // previous value.
            if ((this.htFixedEquations != null) && (this.htFixedEquations.ContainsKey(equationCode)))
            {
                //get equation from hashtable
                this.objEquation = (ClsEquationNew)this.htFixedEquations[equationCode];
                if (this.objEquation.EquationCode == equationCode)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Set end point to new value
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <param name="newPoint"></param>
        public void SetEndPoint(int equationCode, int partNumber, float newPoint)
        {
            try
            {
                if (partNumber > 0)
                {
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            part.EndPoint = newPoint;
                        }
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Returns the step based on the equation code & part number
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <returns></returns>
        public double GetStepValue(int equationCode, int partNumber)
        {
            try
            {
                if (partNumber > 0)
                {
                    // A step of 0 is returned both for a real zero step and for a failed lookup;
                    // DrawSelectEquation gives a part with a step of 0 or below no points.
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            return part.Step;
                        }
                    }
                }
                return 0;
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Set new step value
        /// </summary>
        /// <param name="equationCode"></param>
        /// <param name="partNumber"></param>
        /// <param name="newPoint"></param>
        public void SetStepValue(int equationCode, int partNumber, float newPoint)
        {
            try
            {
                if (partNumber > 0)
                {
                    if (GetEquationFromEquationCode(equationCode)) //ensure that correct obj is selected
                    {
                        if (this.objEquation.EquationParts.Count >= partNumber)
                        {
                            ClsEquationPartNew part = (ClsEquationPartNew)this.objEquation.EquationParts[partNumber - 1];
                            part.Step = newPoint;
                        }
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Returns the total number of equations based on given equation codes
        /// </summary>
        /// <param name="equationCode"></param>
        /// <returns></returns>
        public int GetEquationPartsCount(int equationCode)
        {
            try
            {
                // An unknown code returns 0, the same as an equation with no parts.
                if (GetEquationFromEquationCode(equationCode))
                    return this.objEquation.EquationParts.Count;
                return 0;
            }
            catch (NullReferenceException exp)
            {
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                return 0;
            }
        }

        /// <summary>
        /// Selects the particular equation corresponding to given parameter
        /// </summary>
        /// <param name="equationCode"></param>
        public void SelectEquation(int equationCode)
        {

            // In free curve mode selection does nothing. Passing false makes reselecting the code
            // already shown a no-op.
            if (this.objUserCurve.enmCurvemode == EnumCurveMode.FixedCurveMode)
                DrawSelectEquation(equationCode,false);
        }

        /// <summary>
        /// This sub procedure added for performance optimization in the Dispose method
        /// for the control LST300UserCurve this overloaded sub procedadure to avoid 
        /// the redrawing of free curve grid.
        /// </summary>
        /// <param name="equationCode"></param>
        internal void DrawSelectEquation(int equationCode, bool blnDisplayNew)
        {
            // Called off the UI thread, the drawing runs on the UI thread and the call waits for it.
            if (this.objUserCurve.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the call.
                this.objUserCurve.Invoke(new MethodInvoker(delegate() { DrawSelectEquation(equationCode, blnDisplayNew); }));
                return;
            }
            // Cancelled the operation if user selects the same curve again as they are invoking all the graph procedures again.
            if (equationCode == intEquationCode && !blnDisplayNew) return;
            else
            {
                try
                {

                    int intPartsCount;
                    int intPartCount, intDecimalIndex, intMultiplier = 0;
                    int intStepsCount = 0;
                    string strUserEquation = string.Empty;
                    double yValue;
                    double startPoint = 0, endPoint = 0, step = 0;
                    double dbTempValue;
                    double[][] dbarr2DValues = null;
                    ClsEquationPartNew objTempClsEquationPart;
                    int intTotCount = 0;
                    string strStep = string.Empty;


                    // A code not in the table switches the control to free curve mode instead of
                    // drawing an equation.
                    if (GetEquationFromEquationCode(equationCode))
                    {
                        // Fixed Curve Series shows only one series.
                        // If the form is free curve, it deletes it and loads the curve again
                        this.objUserCurve.SetFixedCurveMode();

                        intPartsCount = this.objEquation.EquationParts.Count;
                        // This first pass only counts points over all parts, to size the point
                        // arrays, from start to end in steps of step.
                        for (intPartCount = 0; intPartCount < intPartsCount; intPartCount++)
                        {
                            objTempClsEquationPart = (ClsEquationPartNew)this.objEquation.EquationParts[intPartCount];

                            startPoint = objTempClsEquationPart.StartPoint;
                            endPoint = objTempClsEquationPart.EndPoint;
                            step = objTempClsEquationPart.Step;
                            strStep = step.ToString(this.objUserCurve.objCurrentCultureInfo);
                            strUserEquation = objTempClsEquationPart.Equation;


                            // The scale factor makes the sampling loops work with larger whole
                            // steps, so repeated adding does not drift past EndPoint. It is 10
                            // raised to the count of characters from the decimal separator to the
                            // end of the step text. Step 0.25 gives "0.25" with the separator at
                            // 1, so 10^3 = 1000, and start 0, end 1 and step 0.25 become 0, 1000
                            // and 250.
                            intMultiplier = 1;

                            //convert all the values to integer to remove rounding value..
                            intDecimalIndex = strStep.IndexOf(this.objUserCurve.objCurrentCultureInfo.NumberFormat.NumberDecimalSeparator, 1);
                            if (intDecimalIndex != 0)
                            {
                                // With no separator, IndexOf returns -1 and the factor is
                                // 10^(length + 1); e.g. step 2 gives 100. Start, end and step are
                                // scaled alike and x is divided back later, so the points come out
                                // the same.
                                intMultiplier = strStep.Length - intDecimalIndex;
                                intMultiplier = (int)Math.Pow(10, intMultiplier);
                                step = step * intMultiplier;
                                startPoint = startPoint * intMultiplier;
                                endPoint = endPoint * intMultiplier;
                            }

                            // set the steps count
                            for (dbTempValue = startPoint; step > 0 && dbTempValue <= endPoint; dbTempValue = dbTempValue + step)
                                intStepsCount++;

                        }

                        // set the Steps count
                        if (intStepsCount > 0)
                        {
                            // Sized to the total over all parts; e.g. 0 to 1000 by 250 counts 0,
                            // 250, 500, 750 and 1000, five points. Row 0 takes x and row 1 takes
                            // y; with a total of 0 they stay null and the curve is cleared below.
                            dbarr2DValues = new double[2][];
                            dbarr2DValues[0] = new double[intStepsCount];
                            dbarr2DValues[1] = new double[intStepsCount];
                        }

                        // With one part, the loop reuses the start, step, scale and text left by
                        // the counting pass, so the part is not read again.
                        if (intPartsCount == 1)
                        {
                            strEquation = strUserEquation;
                            //repeat the operation based on running of secord
                            for (dbTempValue = startPoint; intStepsCount > 0; dbTempValue = dbTempValue + step)
                            {
                                yValue = dbTempValue / intMultiplier;
                                strStep = yValue.ToString(this.objUserCurve.objCurrentCultureInfo);
                                // x is rebuilt by dividing the scaled value back, e.g. 750 / 1000
                                // = 0.75.
                                dbarr2DValues[0][intTotCount] = dbTempValue / intMultiplier;
                                yValue = CalculateYValue(dbTempValue / intMultiplier);
                                // A point whose evaluation set the error flag keeps its x and gets
                                // y = 0.
                                if (!this.blnSolveError)
                                    dbarr2DValues[1][intTotCount] = yValue;
                                else
                                    dbarr2DValues[1][intTotCount] = 0;
                                intTotCount++;
                                intStepsCount--;
                            }
                        }
                        else
                        {
                            // With several parts, each part is read and scaled again, and its
                            // points follow the previous part's in the same arrays. intTotCount
                            // runs on across parts, and the counts match the first pass because
                            // the same sums are repeated. Parts keep list order without sorting,
                            // so overlapping ranges give repeated x values.
                            for (intPartCount = 0; intPartCount < intPartsCount; intPartCount++)
                            {
                                intStepsCount = 0;
                                objTempClsEquationPart = (ClsEquationPartNew)this.objEquation.EquationParts[intPartCount];
                                startPoint = objTempClsEquationPart.StartPoint;
                                endPoint = objTempClsEquationPart.EndPoint;
                                step = objTempClsEquationPart.Step;
                                strStep = step.ToString(this.objUserCurve.objCurrentCultureInfo);
                                strUserEquation = objTempClsEquationPart.Equation;

                                intMultiplier = 1;

                                //convert all the values to integer to remove rounding value..
                                intDecimalIndex = strStep.IndexOf(this.objUserCurve.objCurrentCultureInfo.NumberFormat.NumberDecimalSeparator, 1);
                                if (intDecimalIndex != 0)
                                {
                                    intMultiplier = strStep.Length - intDecimalIndex;
                                    intMultiplier = (int)Math.Pow(10, intMultiplier);
                                    step = step * intMultiplier;
                                    startPoint = startPoint * intMultiplier;
                                    endPoint = endPoint * intMultiplier;
                                }

                                for (dbTempValue = startPoint; step > 0 && dbTempValue <= endPoint; dbTempValue = dbTempValue + step)
                                    intStepsCount++;

                                // Each part's own text is made current before its points are
                                // evaluated.
                                strEquation = strUserEquation;
                                //repeat the operation based on running of secord
                                for (dbTempValue = startPoint; intStepsCount > 0; dbTempValue = dbTempValue + step)
                                {
                                    yValue = dbTempValue / intMultiplier;
                                    strStep = yValue.ToString(this.objUserCurve.objCurrentCultureInfo);
                                    dbarr2DValues[0][intTotCount] = dbTempValue / intMultiplier;
                                    yValue = CalculateYValue(dbTempValue / intMultiplier);
                                    if (!this.blnSolveError)
                                        dbarr2DValues[1][intTotCount] = yValue;
                                    else
                                        dbarr2DValues[1][intTotCount] = 0;
                                    intTotCount++;
                                    intStepsCount--;
                                }
                            }
                        }



                        // The method runs on the UI thread (see its start), so the reset runs at
                        // once, before the curve is displayed.
                        this.objUserCurve.ResetChartSeries();

                        // Null arrays mean that no part produced a point.
                        if (dbarr2DValues != null)
                            this.objUserCurve.DisplayUserCurve(dbarr2DValues);
                        else
                            this.objUserCurve.ClearCurve();

                    }// if GetEquationFromEquationCode
                    else
                    {
                        this.objUserCurve.SetFreeCurveMode();
                        this.objUserCurve.ClearCurve();

                        // The linear curve is created only on this manager's first free-mode draw,
                        // while points are loaded on every one.
                        if (!this.blnFreeCurveCreated)
                        {
                            this.objUserCurve.CreateLinearCurve();
                            blnFreeCurveCreated = true;
                        }

                        this.objUserCurve.LoadPoints();


                    }
                    this.intEquationCode = equationCode;
                }
                catch (NullReferenceException exp)
                {
                    // After a logged exception, intEquationCode keeps its old value, so a retry
                    // with the same code is not skipped. An IndexOutOfRangeException from
                    // CalculateYValue's fixed-size stacks ends up here.
                    LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                }
                catch (IndexOutOfRangeException exp)
                {
                    LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                }
            }

        }

        private void PushValue(string strValue)
        {
            // Increments first, so the first value goes to slot 1; pushing a 50th value raises
            // IndexOutOfRangeException.
            intStackIndex++;
            this.strarrStack[intStackIndex] = strValue;
        }

        private string PopValue()
        {
            // Returns "#" when empty, without moving the index; callers use "#" as the empty
            // marker, and CheckOperator and GetPriority both give it 0.
            if (intStackIndex == 0)
                return "#";
            else
            {
                string strTemp = this.strarrStack[intStackIndex];
                intStackIndex--;
                return strTemp;
            }
        }

        private string Peek()
        {
            // Gives the same "#" marker as PopValue, without removing anything.
            if (intStackIndex == 0)
                return "#";
            else
                return this.strarrStack[intStackIndex];
        }

        private static int CheckOperator(string strOperator)
        {
            // Classifies one token: codes 1 to 7 for + - * / ^ ( ), -1 for a space, and 0 for
            // anything else, which CalculateYValue treats as part of an operand. A whole token
            // such as "-2" or "#" also gives 0.
            switch (strOperator)
            {
                case "+":
                    return 1;
                case "-":
                    return 2;
                case "*":
                    return 3;
                case "/":
                    return 4;
                case "^":
                    return 5;
                case "(":
                    return 6;
                case ")":
                    return 7;
                case " ":
                    return -1;

                default:
                    return 0;
            }
        }


        private static int GetPriority(string strOperator)
        {
            // Binding strength on the stack. Parentheses get 4 so the pop loop can stop at "(",
            // and "#" gets 0 so popping stops at an empty stack. Equal priorities pop, so every
            // operator groups left to right, including ^: 2^3^2 is (2^3)^2 = 64.
            switch (strOperator)
            {
                case "+":
                case "-":
                    return 1;
                case "*":
                case "/":
                    return 2;
                case "^":
                    return 3;
                case "(":
                case ")":
                    return 4;
                default:
                    return 0;
            }
        }

        private void GetStringFromEquation(int intUptoIndex)
        {
            // Reads one operand from the given index into strOperator. The first character is
            // always taken, so a leading "-" is kept, and characters are added until an operator,
            // a parenthesis or a space. E.g. at the start of "12.5*x" it reads "12.5"; in "x*-2",
            // starting at the minus, it reads "-2".
            this.strOperator = this.strEquation.Substring(intUptoIndex, 1);
            intUptoIndex++;
            while (intUptoIndex < this.strEquation.Length && CheckOperator(this.strEquation.Substring(intUptoIndex, 1)) == 0)
            {
                strOperator += this.strEquation.Substring(intUptoIndex, 1);
                intUptoIndex++;
            }


        }

        /// <summary>
        /// Evaluates strEquation at xValue in two passes. The first pass turns the infix text into
        /// postfix tokens in strarrOutput, using strarrStack for operators; the second evaluates
        /// those tokens as text on the same stack. Example: "2*x+1" with x = 3 gives the postfix 2
        /// x * 1 +; 2 times 3 gives 6, and 6 plus 1 gives 7.
        /// </summary>
        private double CalculateYValue(double xValue)
        {
            string strToken = string.Empty;
            // Starts as an operator so that a minus at the very start is read as a sign.
            string strPrevToken = "+";
            string strPop1, strPop2;

            int intPosn = 0;
            int intCtr1, intNEqU;
            // Local flag, copied to the field at the end or in a handler.
            bool blnSolveError = false;
            int intOutIndex = 0;
            double dblTemp1, dblTemp2;
            double dblTemp = 0;

            // Empties the stack so nothing is left over from a previous evaluation.
            this.intStackIndex = 0;

            double dblCalculatedYValue = 0;

            try
            {
                while (intPosn < this.strEquation.Length)
                {
                    // Each pass reads one character; a space (code -1) matches none of the first
                    // three branches and is skipped.
                    strToken = this.strEquation.Substring(intPosn, 1);



                    // A "-" right after another operator except ")", or at the very start
                    // (strPrevToken begins as "+"), is read as the sign of an operand rather than
                    // as subtraction. Example: "x*-2" yields the operands x and "-2".
                    if (CheckOperator(strToken) == 0 || (CheckOperator(strToken) == 2 && CheckOperator(strPrevToken) > 0 && CheckOperator(strPrevToken) != 7))
                    {
                        intCtr1 = intPosn;
                        GetStringFromEquation(intCtr1);
                        strarrOutput[intOutIndex] = strOperator;
                        intPosn = intPosn + strOperator.Length;
                        intOutIndex++;

                        strPrevToken = strOperator;
                    }
                    else if (CheckOperator(strToken) == 7)
                    {
                        // A closing parenthesis sends operators to the output until "(", then
                        // discards the "(" itself.
                        while (CheckOperator(Peek()) != 6)
                        {
                            strOperator = PopValue();
                            strarrOutput[intOutIndex] = strOperator;
                            intOutIndex++;
                        }
                        strOperator = PopValue();
                        intPosn++;
                        strPrevToken = strToken;
                    }
                    else if (CheckOperator(strToken) > 0)
                    {
                        // Operators of equal or higher priority leave the stack first, stopping at
                        // "(" or at an empty stack; the new operator is then pushed.
                        while (GetPriority(Peek()) >= GetPriority(strToken) && GetPriority(Peek()) != 4)
                        {
                            strOperator = PopValue();
                            strarrOutput[intOutIndex] = strOperator;
                            intOutIndex++;
                        }

                        PushValue(strToken);

                        intPosn++;
                        strPrevToken = strToken;
                    }
                    else
                        intPosn++;

                }

                // Remaining operators go to the output in stack order.
                while (Peek() != "#")
                {
                    strOperator = PopValue();

                    strarrOutput[intOutIndex] = strOperator;
                    intOutIndex++;
                }

                // Index of the last postfix token.
                intNEqU = intOutIndex - 1;
                // The stack is emptied again to hold values for the evaluation pass.
                this.intStackIndex = 0;
                for (intPosn = 0; intPosn <= intNEqU; intPosn++)
                {
                    strOperator = strarrOutput[intPosn];

                    // The variable, also negated ("-x" after an operator), is replaced by its value
                    // as it is pushed, so a lone "x" gives x as well.
                    if (CheckOperator(strOperator) == 0)
                        PushValue(strOperator == "x" ? xValue.ToString(this.objUserCurve.objDefaultCultureInfo)
                            : strOperator == "-x" ? (-xValue).ToString(this.objUserCurve.objDefaultCultureInfo) : strOperator);
                    else
                    {
                        // strPop1 is the right operand and strPop2 the left, so -, / and ^ compute
                        // left op right; for 7 2 -, that is 7 - 2 = 5. A missing operand reads as
                        // 0.
                        strPop1 = PopValue();
                        strPop2 = PopValue();

                        if (strPop1 == "#")
                            strPop1 = "0";
                        if (strPop2 == "#")
                            strPop2 = "0";

                        // Operands are parsed with objDefaultCultureInfo, the same culture that
                        // formats x and the pushed results, so values survive the trip through
                        // text; number literals in the equation must follow that culture too.
                        dblTemp1 = Convert.ToDouble(strPop1, this.objUserCurve.objDefaultCultureInfo);
                        dblTemp2 = Convert.ToDouble(strPop2, this.objUserCurve.objDefaultCultureInfo);


                        if (CheckOperator(strOperator) == 1)
                            dblTemp = dblTemp1 + dblTemp2;
                        else if (CheckOperator(strOperator) == 2)
                            dblTemp = dblTemp2 - dblTemp1;
                        else if (CheckOperator(strOperator) == 3)
                            dblTemp = dblTemp1 * dblTemp2;
                        else if (CheckOperator(strOperator) == 4)
                        {
                            // Division by zero gives 0 and sets the error flag.
                            if (dblTemp1 == 0)
                                blnSolveError = true;
                            if (dblTemp1 != 0)
                                dblTemp = dblTemp2 / dblTemp1;
                            else
                                dblTemp = 0;
                        }
                        else if (CheckOperator(strOperator) == 5)
                        {
                            // A negative exponent sets the error flag while the power is still
                            // computed; e.g. 2^-1 gives 0.5, but DrawSelectEquation then stores 0
                            // for that point.
                            if (dblTemp1 < 0)
                                blnSolveError = true;

                            dblTemp = Math.Pow(dblTemp2, dblTemp1);
                        }

                        // Each result goes back on the stack as text for the next operator.
                        PushValue(dblTemp.ToString(this.objUserCurve.objDefaultCultureInfo));
                    }
                }

                this.blnSolveError = blnSolveError;
                // The result may be in exponent form, such as 1E-05. If parsing fails, TryParse
                // leaves 0, so the result falls back to 0.
                double.TryParse(this.PopValue(), NumberStyles.Number | NumberStyles.AllowExponent, this.objUserCurve.objDefaultCultureInfo, out dblCalculatedYValue);
                return dblCalculatedYValue;
            }
            catch (NullReferenceException exp)
            {
                // Only these two exceptions are caught. Others, such as an
                // IndexOutOfRangeException from more than 49 stacked values or 50 output tokens,
                // pass to the caller with the field flag unchanged.
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                this.blnSolveError = blnSolveError;
                return 0;
            }
            catch (FormatException exp)
            {
                // An operand that is neither a number nor the variable, such as an unknown symbol.
                LST300UserCurve.objDebugger.DTGTraceMessage(this.objUserCurve.Name, Severity.Error, exp.Message + exp.StackTrace);
                this.blnSolveError = true;
                return 0;
            }
        }

    }
}
