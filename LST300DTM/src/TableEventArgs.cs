using System;

namespace LST300DTM
{
    /// <summary>
    /// Summary description for TableEventArgs.
    /// </summary>
    public class TableEventArgs : EventArgs
    {
        #region Variables

        /// <summary>
        /// Outer array always has two slots, one per value series set; the inner series arrays
        /// start null, so a parameterless instance carries two null series.
        /// </summary>
        double[][][] _lintabledata = new double[2][][];

        private string _xAxisTitle;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a new EventArgs instance containing a table.
        /// </summary>
        /// <param name="tableData">the table data.</param>
        /// <param name="title">the X axis title.</param>
        public TableEventArgs(double[][][] tableData, string title)
        {
            // The array is stored by reference, so later changes by the sender show through to
            // handlers.
            this.TableData = tableData;
            XAxisTitle = title;
        }

        public TableEventArgs()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The table data.
        /// </summary>
        public double[][][] TableData
        {
            get
            {
                return this._lintabledata;
            }
            private set
            {
                this._lintabledata = value;
            }
        }

        /// <summary>
        /// Unlike TableData, this stays publicly settable after construction.
        /// </summary>
        public string XAxisTitle
        {
            get
            {
                return _xAxisTitle;
            }
            set
            {
                _xAxisTitle = value;
            }
        }
        #endregion

    }
}
