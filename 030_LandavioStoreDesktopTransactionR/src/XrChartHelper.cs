/*
 * Builds DevExpress report chart controls (XRChart) from dictionaries of labelled values: a pie, a
 * bar, a single line and a multi-line chart. Each static method creates a new chart and brackets
 * its setup between ISupportInitialize BeginInit and EndInit calls. Between them it sets the
 * diagram, series, labels, size and location, adds points in the dictionary's enumeration order,
 * and adds a title when a name is given. The methods share no state, and every call returns an
 * independent chart. Null values in the bar and line inputs become points with an argument and no
 * value.
 */
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System.Drawing;
using Landavio.Store.Desktop.Common;
namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// Stateless holder of static chart factories; it has no fields, so concurrent calls do not
    /// interfere through this class.
    /// </summary>
    public class XrChartHelper
    {
        /// <summary>
        /// Each key becomes a slice, and showType decides which list element it uses. 0 takes
        /// element [0] shown as a percentage of the total. 1 takes element [1] shown as a plain
        /// number. 2 takes element [0] as a percentage, with a legend and one annotation per slice
        /// showing element [1]. Lists need at least one element for showType 0, and at least two
        /// for 1 and 2, or the List indexer throws. Any other showType adds no points.
        /// </summary>
        public static XRChart LoadPieChart(Dictionary<string, List<decimal>> dic, string name, int showType)
        {
            XRChart xrChart1 = new XRChart();
            SimpleDiagram simpleDiagram1 = new SimpleDiagram();
            Series series1 = new Series();
            PieSeriesLabel pieSeriesLabel1 = new PieSeriesLabel();
            PiePointOptions piePointOptions1 = new PiePointOptions();
            PieSeriesView pieSeriesView1 = new PieSeriesView();
            // This second label and view pair goes to the SeriesTemplate below, not to series1, so
            // it only affects series the chart generates from the template.
            PieSeriesLabel pieSeriesLabel2 = new PieSeriesLabel();
            PiePointOptions piePointOptions2 = new PiePointOptions();
            PieSeriesView pieSeriesView2 = new PieSeriesView();

            ((System.ComponentModel.ISupportInitialize)(xrChart1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            simpleDiagram1.EqualPieSize = false;

            xrChart1.Diagram = simpleDiagram1;
            // Location and size are fixed here; a caller that places the chart elsewhere must set
            // them again after this returns.
            xrChart1.Location = new System.Drawing.Point(575, 177);
            xrChart1.Name = "chartControl1";
            xrChart1.PaletteName = "Median";
            pieSeriesLabel1.LineColor = System.Drawing.Color.White;
            pieSeriesLabel1.LineVisible = true;
            pieSeriesLabel1.ResolveOverlappingMode = ResolveOverlappingMode.Default;

            // These branches only set the label format and legend, while the point loop below
            // reads the same showType to choose the list element, so the two must stay in step.
            if (showType == 0)
            {
                // ValueAsPercent turns each value into its share of the series total; values 30
                // and 10 give labels 75% and 25% at Precision 0.
                piePointOptions1.PercentOptions.ValueAsPercent = true;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.Percent;
                piePointOptions1.ValueNumericOptions.Precision = 0;
                series1.ShowInLegend = false;
            }
            else if (showType == 1)
            {
                // The raw element [1] is shown as given instead of a share of the total, with two
                // decimal places requested.
                piePointOptions1.PercentOptions.ValueAsPercent = false;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.General;
                piePointOptions1.ValueNumericOptions.Precision = 2;
                series1.ShowInLegend = false;
            }
            else if (showType == 2)
            {
                piePointOptions1.PercentOptions.ValueAsPercent = true;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.Percent;
                piePointOptions1.ValueNumericOptions.Precision = 0;
                // Slice labels are hidden in this mode and the legend carries the argument names.
                // The per-slice text annotations added in the loop show the second value instead,
                // and the 5-unit margins leave room for them.
                series1.ShowInLegend = true;
                xrChart1.Legend.Visible = true;
                series1.LabelsVisibility = DefaultBoolean.False;
                xrChart1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                xrChart1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                xrChart1.Legend.Direction = LegendDirection.LeftToRight;
                xrChart1.Legend.EquallySpacedItems = false;
                simpleDiagram1.Margins.Bottom = 5;
                simpleDiagram1.Margins.Left = 5;
                simpleDiagram1.Margins.Right = 5;
                simpleDiagram1.Margins.Top = 5;
            }

            // ArgumentAndValues makes a visible label read as key plus formatted value; in
            // showType 2 labels are hidden, so this has no visible effect there.
            piePointOptions1.PointView = PointView.ArgumentAndValues;
            pieSeriesLabel1.PointOptions = piePointOptions1;
            pieSeriesLabel1.Position = PieSeriesLabelPosition.Outside;
            pieSeriesLabel1.TextColor = System.Drawing.Color.Black;
            series1.Label = pieSeriesLabel1;
            series1.Name = "Series 1";
            // The anchor points built in the loop use SeriesID 0 to find this series, so changing
            // this ID would detach every annotation.
            series1.SeriesID = 0;
            pieSeriesView1.RuntimeExploding = false;
            series1.View = pieSeriesView1;
            xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            pieSeriesLabel2.LineVisible = true;
            piePointOptions2.ValueNumericOptions.Format = NumericFormat.General;
            pieSeriesLabel2.PointOptions = piePointOptions2;
            pieSeriesLabel2.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            // Template settings apply only to template-generated series; series1 was given its own
            // label and view above and keeps them.
            xrChart1.SeriesTemplate.Label = pieSeriesLabel2;
            pieSeriesView2.RuntimeExploding = false;
            xrChart1.SeriesTemplate.View = pieSeriesView2;
            xrChart1.Size = new System.Drawing.Size(250, 180);

            // A null or empty dictionary returns a chart with no points and no annotations, though
            // the title is still added when name is set.
            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstSeriesPoint = new List<SeriesPoint>();
                List<Annotation> lstValue = new List<Annotation>();
                // i counts annotations only; in showType 2 it advances together with
                // lstSeriesPoint.Count, so each anchor's SeriesPointID equals the ID given to its
                // point.
                int i = 0;
                foreach (KeyValuePair<string, List<decimal>> kvp in dic)
                {
                    if (showType == 0)
                    {
                        // The third argument is the point ID, set to the point's position (0, 1, 2
                        // …); the annotation anchors in showType 2 rely on this numbering.
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, new object[] { kvp.Value[0] }, lstSeriesPoint.Count);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                    else if (showType == 1)
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, new object[] { kvp.Value[1] }, lstSeriesPoint.Count);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                    else if (showType == 2)
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, new object[] { kvp.Value[0] }, lstSeriesPoint.Count);
                        lstSeriesPoint.Add(seriesPoint);
                        SeriesPointAnchorPoint spaPoint = new SeriesPointAnchorPoint();
                        ((System.ComponentModel.ISupportInitialize)(spaPoint)).BeginInit();
                        spaPoint.SeriesID = 0;
                        // Post-increment: the first annotation anchors to point 0, and i then
                        // becomes 1 for the next key.
                        spaPoint.SeriesPointID = i++;
                        TextAnnotation txaPoint = new TextAnnotation();
                        txaPoint.AnchorPoint = spaPoint;
                        txaPoint.FillStyle.FillMode = FillMode.Gradient;
                        txaPoint.Padding.Bottom = 0;
                        txaPoint.Padding.Left = 0;
                        txaPoint.Padding.Right = 0;
                        txaPoint.Padding.Top = 0;
                        txaPoint.ShapeKind = ShapeKind.Rectangle;
                        // A decimal keeps its scale when formatted, so key "A" with element [1] of
                        // 120.50m gives the text "A: 120.50".
                        txaPoint.Text = kvp.Key + ": " + kvp.Value[1].ToString();
                        txaPoint.Width = 50;
                        // LabelMode together with the relative position below places the box 30
                        // units out at an angle of -30 degrees from its slice; ConnectorStyle None
                        // means no line joins them.
                        txaPoint.LabelMode = true;
                        txaPoint.AutoSize = true;
                        txaPoint.ConnectorStyle = AnnotationConnectorStyle.None;
                        RelativePosition raPoint = new RelativePosition();
                        raPoint.Angle = -30;
                        raPoint.ConnectorLength = 30;
                        txaPoint.ShapePosition = raPoint;
                        lstValue.Add(txaPoint);
                        ((System.ComponentModel.ISupportInitialize)(spaPoint)).EndInit();
                    }
                }

                // Points and annotations are collected first and each added in one AddRange call;
                // in modes other than 2 the annotation array is empty.
                series1.Points.AddRange(lstSeriesPoint.ToArray());
                xrChart1.AnnotationRepository.AddRange(lstValue.ToArray());
            }

            // The title is added only for a non-null, non-empty name and uses
            // CommonMethods.DefaultFont's family at size 10.
            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle cTitle = new ChartTitle();

                cTitle.Text = name;
                cTitle.Font = new Font(CommonMethods.DefaultFont.FontFamily, 10);
                xrChart1.Titles.AddRange(new ChartTitle[] { cTitle });
            }
			
			((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit();
            // The EndInit calls above finish with the chart itself, after all its parts have been
            // ended.
            return xrChart1;
        }

        /// <summary>
        /// One series whose View is never set; each key becomes an argument. A null value becomes a
        /// point with that argument and no value, so the category still appears without a bar;
        /// other values are plotted as given.
        /// </summary>
        public static XRChart LoadBarChart(Dictionary<string, decimal?> dic, string name)
        {
            XRChart xrChart1 = new XRChart();
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();

            ((System.ComponentModel.ISupportInitialize)(xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            // All three XY methods use the same built-in appearance, so their charts look alike in
            // a report.
            xrChart1.AppearanceNameSerializable = "In A Fog";
            // AlwaysShowZeroLevel keeps zero inside the axis range, so values between 90 and 110
            // are drawn from 0 rather than from a range near 90.
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";

            xrChart1.Diagram = xyDiagram1;
            xrChart1.Location = new System.Drawing.Point(389, 101);
            xrChart1.Name = "chartControl1";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series1.Label = sideBySideBarSeriesLabel1;
            // Bar labels are forced visible, unlike pie showType 2, which hides them.
            series1.LabelsVisibility = DefaultBoolean.True;
            series1.Name = "Series 1";
            series1.ShowInLegend = false;
            // The series is attached before its points are added; the points are added later to
            // the same series1 object.
            xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            sideBySideBarSeriesLabel2.LineVisible = true;
            xrChart1.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            xrChart1.Size = new System.Drawing.Size(300, 200);

            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstSeriesPoint = new List<SeriesPoint>();
                foreach (KeyValuePair<string, decimal?> kvp in dic)
                {
                    // Null and non-null values both keep their key on the axis, so the argument
                    // order always matches the dictionary order.
                    if (kvp.Value == null)
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                    else
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, kvp.Value);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                }

                series1.Points.AddRange(lstSeriesPoint.ToArray());
            }

            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle cTitle = new ChartTitle();

                cTitle.Text = name;
                cTitle.Font = new Font(CommonMethods.DefaultFont.FontFamily, 10);
                xrChart1.Titles.AddRange(new ChartTitle[] { cTitle });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit(); 
            return xrChart1;
        }

        /// <summary>
        /// Plots one series named after name, so the same string serves as series name and title.
        /// isNeedItalic only chooses whether the X axis gets the date-time label settings below; it
        /// sets no italic font.
        /// </summary>
        public static XRChart LoadLineChart(Dictionary<string, decimal?> dic, string name, bool isNeedItalic = true)
        {
            XRChart xrChart1 = new XRChart();
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series1 = new Series();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            xrChart1.AppearanceNameSerializable = "In A Fog";
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";

            if (isNeedItalic)
            {
                // The "m" custom format string and the Day measure unit only affect a date-time X
                // scale. With isNeedItalic false the axis keeps its default label formatting.
                xyDiagram1.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.Custom;
                xyDiagram1.AxisX.Label.DateTimeOptions.FormatString = "m";
                xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
            }

            xrChart1.Diagram = xyDiagram1;
            xrChart1.Location = new System.Drawing.Point(311, 109);
            xrChart1.Name = "chartControl1";
            series1.Name = name;
            series1.ShowInLegend = false;
            lineSeriesView1.MarkerVisibility = DefaultBoolean.True;
            series1.View = lineSeriesView1;
            pointSeriesLabel1.LineVisible = true;
            // The template label and view are separate from series1's own view; they only shape
            // template-generated series.
            xrChart1.SeriesTemplate.Label = pointSeriesLabel1;
            xrChart1.SeriesTemplate.View = lineSeriesView2;
            xrChart1.Size = new System.Drawing.Size(300, 200);

            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstSeriesPoint = new List<SeriesPoint>();

                // A point label for series1 is made only when there are points; with an empty
                // dictionary series1 keeps its default label.
                PointSeriesLabel pointSeriesLabel2 = new PointSeriesLabel();
                ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
                pointSeriesLabel2.LineVisible = true;
                series1.Label = pointSeriesLabel2;

                foreach (KeyValuePair<string, decimal?> kvp in dic)
                {
                    if (kvp.Value == null)
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                    else
                    {
                        SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, kvp.Value);
                        lstSeriesPoint.Add(seriesPoint);
                    }
                }

                // EndInit on the label comes after the points are added, closing the BeginInit
                // opened just above inside the same branch.
                series1.Points.AddRange(lstSeriesPoint.ToArray());
                ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();  
            }

            // Unlike the bar and pie methods, the series is attached after it is filled. It is
            // attached even when the dictionary is empty, so the chart always has exactly one
            // series.
            xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};

            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle cTitle = new ChartTitle();

                cTitle.Text = name;
                cTitle.Font = new Font(CommonMethods.DefaultFont.FontFamily, 10);
                xrChart1.Titles.AddRange(new ChartTitle[] { cTitle });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit();
            return xrChart1;
        }

        /// <summary>
        /// Each outer key names one line in the legend, and its inner dictionary maps arguments to
        /// values as in LoadLineChart. Null or empty inner dictionaries are skipped, so they yield
        /// no series. If every inner dictionary is skipped, the chart is returned with only the
        /// template set and no series.
        /// </summary>
        public static XRChart LoadMoreLineChart(Dictionary<string, Dictionary<string, decimal?>> lstDic, string name, bool isNeedItalic = true)
        {
            XRChart xrChart1 = new XRChart();
            XYDiagram xyDiagram1 = new XYDiagram();
            PointSeriesLabel pointSeriesLabel1 = new PointSeriesLabel();
            LineSeriesView lineSeriesView1 = new LineSeriesView();

            ((System.ComponentModel.ISupportInitialize)(xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            xrChart1.AppearanceNameSerializable = "In A Fog";
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";

            if (isNeedItalic)
            {
                xyDiagram1.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.Custom;
                xyDiagram1.AxisX.Label.DateTimeOptions.FormatString = "m";
                xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day;
            }

            xrChart1.Diagram = xyDiagram1;
            xrChart1.Location = new System.Drawing.Point(311, 109);
            xrChart1.Name = "chartControl1";

            pointSeriesLabel1.LineVisible = true;
            xrChart1.SeriesTemplate.Label = pointSeriesLabel1;
            xrChart1.SeriesTemplate.View = lineSeriesView1;
            xrChart1.Size = new System.Drawing.Size(300, 200);

            // Series are gathered in outer enumeration order and attached all at once below, so
            // legend order follows the outer dictionary.
            List<Series> lstSeries = new List<Series>();
            if (lstDic != null && lstDic.Count > 0)
            {
                foreach (KeyValuePair<string, Dictionary<string, decimal?>> kvp1 in lstDic)
                {
                    if (kvp1.Value != null && kvp1.Value.Count > 0)
                    {
                        // Each series gets its own view and label, each bracketed by its own
                        // BeginInit and EndInit, so nothing is shared between lines.
                        Series series1 = new Series();
                        LineSeriesView lineSeriesView2 = new LineSeriesView();
                        ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
                        lineSeriesView2.MarkerVisibility = DefaultBoolean.True;
                        ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
                        series1.Name = kvp1.Key;
                        // The legend is the only thing that tells the lines apart by outer key, so
                        // it is turned on for every series.
                        series1.ShowInLegend = true;
                        series1.View = lineSeriesView2;
                        List<SeriesPoint> lstSeriesPoint = new List<SeriesPoint>();

                        PointSeriesLabel pointSeriesLabel2 = new PointSeriesLabel();
                        ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
                        pointSeriesLabel2.LineVisible = true;
                        series1.Label = pointSeriesLabel2;

                        foreach (KeyValuePair<string, decimal?> kvp in kvp1.Value)
                        {
                            // A null inner value becomes a point with only an argument, so that
                            // argument keeps its position on the shared X axis.
                            if (kvp.Value == null)
                            {
                                SeriesPoint seriesPoint = new SeriesPoint(kvp.Key);
                                lstSeriesPoint.Add(seriesPoint);
                            }
                            else
                            {
                                SeriesPoint seriesPoint = new SeriesPoint(kvp.Key, kvp.Value);
                                lstSeriesPoint.Add(seriesPoint);
                            }
                        }

                        series1.Points.AddRange(lstSeriesPoint.ToArray());
                        ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
                        // The series is added to the list before its EndInit; it only reaches the
                        // chart through the single assignment after the loop.
                        lstSeries.Add(series1);
                        ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
                    }
                }

            }

            // The guard leaves the chart's series collection untouched when no inner dictionary
            // had points.
            if (lstSeries.Count > 0)
            {
                xrChart1.SeriesSerializable = lstSeries.ToArray();
            }

            // The title logic and font match the other methods, so titles look the same across all
            // chart types.
            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle cTitle = new ChartTitle();

                cTitle.Text = name;
                cTitle.Font = new Font(CommonMethods.DefaultFont.FontFamily, 10);
                xrChart1.Titles.AddRange(new ChartTitle[] { cTitle });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart1)).EndInit();
            // The chart's EndInit comes last, after the diagram, label and view are ended, as in
            // the other methods.
            return xrChart1;
        }
    }
}
