// The user curve (004) on the Linearization page of the Calibration window as the host opens it: the data set holds the
// device's two points (0;0) and (4;100); the user types points into the grid, saves and loads a CSV, writes the curve to
// the device and reads it back, resets it, and samples an equation.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace LST300DTM.Tests
{
    public class UserCurveTests : ViewTest
    {
        private const string X = "MVMeasurement_linearizationInputPoint{0}_Obj_value";
        private const string Y = "MVMeasurement_linearizationOutputPoint{0}_Obj_value";
        private const string COUNT = "MVMeasurement_linearizationPointCount";

        private readonly LST300UserCurve _curve;

        public UserCurveTests() : base(1100, 850)
        {
            _host.Connect();
            OpenView("Calibration");
            _curve = Curve;
        }

        private string Status
        {
            get { return _curve.Controls.Find("lblCurveStatus", true).Single().Text; }
        }

        /// <summary>The chart's points as "x;y".</summary>
        private string[] ChartPoints()
        {
            ChartSeries series = ((ChartControl)_curve.Controls.Find("chartControl1", true).Single()).Series[0];
            return Enumerable.Range(0, series.Points.Count)
                .Select(i => Point(series.Points[i].X, series.Points[i].YValues[0])).ToArray();
        }

        private static string Point(double x, double y)
        {
            return Math.Round(x, 4).ToString(CultureInfo.InvariantCulture) + ";" + Math.Round(y, 4).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>The tooltips of the grid's X or Y cells that report a problem.</summary>
        private string[] Reports(int column)
        {
            return Enumerable.Range(0, Grid.RowCount).Select(r => Grid[column, r].ToolTipText).Where(t => t.Length > 0).ToArray();
        }

        /// <summary>n points x = i/2, y = 3i (strictly increasing, inside the limits).</summary>
        private static double[][] Points(int n)
        {
            return new[] { Enumerable.Range(0, n).Select(i => i * 0.5).ToArray(), Enumerable.Range(0, n).Select(i => i * 3.0).ToArray() };
        }

        [Fact]
        public void TypedPointsAreChartedAndValidated()
        {
            Assert.Equal(new[] { "0;0", "4;100" }, ChartPoints());

            TypePoint("10", "50");
            Assert.Equal(new[] { "0;0", "4;100", "10;50" }, ChartPoints());
            Assert.Equal(new[] { "The values must be strictly increasing." }, Reports(1));
            _curve.X_DuplicatesAllowed = false;
            TypePoint("4", "120");
            Assert.Equal(new[] { "This X value occurs twice." }, Reports(0));
            TypePoint("-1", "0");
            Assert.Contains("The X value is outside its limits.", Reports(0));
            Assert.Equal("Curve not ready", Status);
            Assert.False(_curve.CurveReadyForDownload);

            ClickCurve("Reset");
            for (int i = 0; i < 32; i++)
                TypePoint((i * 0.5).ToString(CultureInfo.InvariantCulture), (i * 3).ToString(CultureInfo.InvariantCulture));
            Assert.Equal(32, ChartPoints().Length);
            Assert.Empty(Reports(0).Concat(Reports(1)));
            Assert.Equal("Curve ready", Status);
            Assert.True(_curve.CurveReadyForDownload);
            // The grid writes what is typed into the point items of the data set.
            Assert.Equal(32u, _host.Value(COUNT));
            Assert.Equal(15.5f, _host.Value(string.Format(X, 32)));
            Assert.Equal(93f, _host.Value(string.Format(Y, 32)));

            // An X edit that moves its row, then a deleted row: the chart loses that row's point.
            TypeCell(0, 31, "0.25");
            Grid.Rows.RemoveAt(1);
            string[] points = ChartPoints();
            Assert.Equal(Enumerable.Range(0, Grid.RowCount - 1).Select(r => Point(Convert.ToDouble(Grid[0, r].Value), Convert.ToDouble(Grid[1, r].Value))).ToArray(), points);
            // Text that is no number, typed into an empty cell, is not taken.
            TypePoint("20", "-");
            Assert.Equal(points, ChartPoints());
        }

        [Fact]
        public void CsvSavedUnderACommaCultureLoadsTheSamePoints()
        {
            string file = Path.GetTempFileName();
            ComDlg.TestFileName = () => file;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string[] points;
            try
            {
                // Typed in the device's culture (en-US) while the program runs under a comma culture.
                TypePoint("2.5", "50.5");
                points = ChartPoints();
                Assert.Empty(Reports(0).Concat(Reports(1)));
                ClickCurve("Save");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            ClickCurve("Reset");
            Assert.Empty(ChartPoints());

            ClickCurve("Load");

            Assert.Contains("2.5;50.5", points);
            Assert.Equal(points, ChartPoints());
            Assert.Equal(3, Grid.RowCount - 1);

            // A line with one field gives a point with Y 0.
            File.WriteAllLines(file, new[] { "UserCurve", "1;10", "2", "3;30" });
            ClickCurve("Load");
            Assert.Equal(new[] { "1;10", "2;0", "3;30" }, ChartPoints());
            File.Delete(file);
        }

        [Fact]
        public void WriteSendsThePointsAndReadShowsTheDevicesPoints()
        {
            _curve.DisplayUserCurve(Points(32));
            Assert.True(_curve.CurveReadyForDownload);

            // Offline the write button does nothing (the Calibration window is disabled while offline).
            _host.Device.Log.Clear();
            _host.Disconnect();
            ClickCurve("WriteCurve");
            Assert.Empty(_host.Device.Log);
            _host.Connect();
            ClickCurve("WriteCurve");
            Assert.Contains(new KeyValuePair<string, int>("WriteLinTable_Rec", 0), _host.Device.Log);
            Assert.Equal(32u, _host.Device[COUNT]);
            for (int i = 1; i <= 32; i++)
            {
                Assert.Equal((i - 1) * 0.5f, _host.Device[string.Format(X, i)]);
                Assert.Equal((i - 1) * 3f, _host.Device[string.Format(Y, i)]);
            }

            _host.Device[COUNT] = 3u;
            for (int i = 1; i <= 3; i++)
            {
                _host.Device[string.Format(X, i)] = i * 1f;
                _host.Device[string.Format(Y, i)] = i * 10f;
            }
            ClickCurve("ReadCurve");
            Assert.Contains(new KeyValuePair<string, int>("ReadLinTable_Rec", 0), _host.Device.Log);
            Assert.Equal(new[] { "1;10", "2;20", "3;30" }, ChartPoints());
            Assert.Equal(new[] { "1;10", "2;20", "3;30" },
                Enumerable.Range(0, Grid.RowCount - 1).Select(r => Point(Convert.ToDouble(Grid[0, r].Value), Convert.ToDouble(Grid[1, r].Value))).ToArray());
        }

        [Fact]
        public void ResetClearsTheCurve()
        {
            ClickCurve("Reset");

            Assert.Empty(ChartPoints());
            Assert.Equal(1, Grid.RowCount);
            Assert.Null(Grid[0, 0].Value);
            Assert.Equal("Curve not ready", Status);
            Assert.False(_curve.CurveReadyForDownload);
        }

        [Fact]
        public void EquationGivesItsPoints()
        {
            _curve.CurveMode = EnumCurveMode.FixedCurveMode;
            Assert.True(_curve.Equation.AddEquation(1));
            Assert.True(_curve.Equation.AddEquationPart(1, "2 * x ^ 1.5", 0, 10, 1));

            _curve.Equation.SelectEquation(1);

            Assert.Equal(Enumerable.Range(0, 11).Select(x => Point(x, 2 * Math.Pow(x, 1.5))).ToArray(), ChartPoints());

            // The variable alone, negated, a result in exponent form, and an unknown symbol (its points are 0).
            Assert.True(_curve.Equation.AddEquation(2));
            Assert.True(_curve.Equation.AddEquationPart(2, "x", 0, 2, 1));
            Assert.True(_curve.Equation.AddEquationPart(2, "x * -x", 3, 4, 1));
            Assert.True(_curve.Equation.AddEquationPart(2, "x * 10000000000000000", 5, 6, 1));
            Assert.True(_curve.Equation.AddEquationPart(2, "x + y", 7, 8, 1));
            _curve.Equation.SelectEquation(2);
            Assert.Equal(new[] { "0;0", "1;1", "2;2", "3;-9", "4;-16", "5;5E+16", "6;6E+16", "7;0", "8;0" }, ChartPoints());

            // Selected on another thread than the window's.
            OnAnotherThread(() => _curve.Equation.SelectEquation(1));
            Assert.Equal(Enumerable.Range(0, 11).Select(x => Point(x, 2 * Math.Pow(x, 1.5))).ToArray(), ChartPoints());
        }
    }
}
