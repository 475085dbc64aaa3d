/*
 * Builds DevExpress chart controls (pie, bar, single-line and multi-line) from dictionaries whose
 * keys become point arguments and whose values become point values. Each static method is
 * independent and shares no state: it creates the chart parts, wraps their setup in
 * ISupportInitialize BeginInit/EndInit pairs, configures the diagram and labels, and converts each
 * dictionary entry into a SeriesPoint in enumeration order. A title is added only when a non-empty
 * name is given. The returned ChartControl is not attached to any parent, so the caller must place
 * and size it.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using Landavio.Store.Desktop.Common;

#endregion

namespace Landavio.Store.Desktop.TransactionReportModule
{
    /// <summary>
    /// 报表图表工具类
    /// </summary>
    public class ChartHelper
    {
        #region 饼形图

        /// <summary>
        /// 加载饼形图
        /// </summary>
        public static ChartControl LoadPieChart(Dictionary<string, List<decimal>> dic,
            string name, int showType = 0)
        {
            // Each list in dic is read by index: element 0 is the slice value for showType 0 and
            // 2, and element 1 is the slice value for showType 1 and the annotation text for
            // showType 2. A list that is too short for the chosen mode makes the List indexer
            // throw. With any showType other than 0, 1 or 2, no branch matches and the loop below
            // adds no points, so the pie is empty.
            SimpleDiagram simpleDiagram1 = new SimpleDiagram();
            Series series1 = new Series();
            PieSeriesLabel pieSeriesLabel1 = new PieSeriesLabel();
            PiePointOptions piePointOptions1 = new PiePointOptions();
            PieSeriesView pieSeriesView1 = new PieSeriesView();
            PieSeriesLabel pieSeriesLabel2 = new PieSeriesLabel();
            PiePointOptions piePointOptions2 = new PiePointOptions();
            PieSeriesView pieSeriesView2 = new PieSeriesView();
            ChartControl chartControl1 = new ChartControl();

            ((System.ComponentModel.ISupportInitialize)(chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();

            // With EqualPieSize off, the diagram does not force every pie to the same size.
            simpleDiagram1.EqualPieSize = false;
            chartControl1.Diagram = simpleDiagram1;
            // Location, Name, TabIndex and Size are fixed designer-style values; the caller is
            // expected to override placement as needed.
            chartControl1.Location = new System.Drawing.Point(575, 177);
            chartControl1.Name = "chartControl1";
            chartControl1.PaletteName = "Median";

            // A white leader line connects each outside label to its slice.
            pieSeriesLabel1.LineColor = System.Drawing.Color.White;
            pieSeriesLabel1.LineVisible = true;
            pieSeriesLabel1.ResolveOverlappingMode = ResolveOverlappingMode.Default;

            // Mode 0 shows each value as its share of the total with no decimals. For example,
            // values 1 and 3 give labels of 25% and 75%. The legend stays hidden.
            if (showType == 0)
            {
                piePointOptions1.PercentOptions.ValueAsPercent = true;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.Percent;
                piePointOptions1.ValueNumericOptions.Precision = 0;
                series1.ShowInLegend = false;
            }
            else if (showType == 1)
            {
                // Mode 1 shows the raw value from element 1 in general format with precision 2,
                // not as a percentage.
                piePointOptions1.PercentOptions.ValueAsPercent = false;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.General;
                piePointOptions1.ValueNumericOptions.Precision = 2;
                series1.ShowInLegend = false;
            }
            else if (showType == 2)
            {
                // Mode 2 shows percentages like mode 0, but it hides the slice labels and moves
                // the keys to a legend. The amounts from element 1 are shown in text annotations
                // built in the loop below.
                piePointOptions1.PercentOptions.ValueAsPercent = true;
                piePointOptions1.ValueNumericOptions.Format = NumericFormat.Percent;
                piePointOptions1.ValueNumericOptions.Precision = 0;
                series1.ShowInLegend = true;
                chartControl1.Legend.Visible = true;
                series1.LabelsVisibility = DefaultBoolean.False;
                // The legend sits below the diagram, aligned right, with its items laid out in a
                // row from left to right.
                chartControl1.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Right;
                chartControl1.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                chartControl1.Legend.Direction = LegendDirection.LeftToRight;
                chartControl1.Legend.EquallySpacedItems = false;

                // Small diagram margins leave more room for the pie and the annotations around it.
                simpleDiagram1.Margins.Bottom = 5;
                simpleDiagram1.Margins.Left = 5;
                simpleDiagram1.Margins.Right = 5;
                simpleDiagram1.Margins.Top = 5;
            }

            // Labels show the argument (the dictionary key) together with the formatted value.
            piePointOptions1.PointView = PointView.ArgumentAndValues;
            pieSeriesLabel1.PointOptions = piePointOptions1;
            pieSeriesLabel1.Position = PieSeriesLabelPosition.Outside;
            pieSeriesLabel1.TextColor = System.Drawing.Color.Black;
            series1.Label = pieSeriesLabel1;
            series1.Name = "Series 1";
            // SeriesID 0 must match the SeriesID that each annotation anchor uses in mode 2;
            // otherwise the annotations would not find their points.
            series1.SeriesID = 0;

            pieSeriesView1.RuntimeExploding = false;
            series1.View = pieSeriesView1;
            // series1 is the only series on the chart.
            chartControl1.SeriesSerializable = new Series[] { series1 };

            // The SeriesTemplate label and view apply to series the chart would generate from a
            // bound data source; series1 above is configured separately and does not use them.
            pieSeriesLabel2.LineVisible = true;
            piePointOptions2.ValueNumericOptions.Format = NumericFormat.General;
            pieSeriesLabel2.PointOptions = piePointOptions2;
            pieSeriesLabel2.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            chartControl1.SeriesTemplate.Label = pieSeriesLabel2;
            pieSeriesView2.RuntimeExploding = false;
            chartControl1.SeriesTemplate.View = pieSeriesView2;
            chartControl1.Size = new System.Drawing.Size(250, 180);
            chartControl1.TabIndex = 1;

            // With a null or empty dictionary, the chart keeps no points and no annotations, but
            // it still gets its title.
            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstPoints = new List<SeriesPoint>();
                List<Annotation> annotations = new List<Annotation>();
                // This counter runs in step with lstPoints.Count, because in mode 2 both grow by
                // one for each entry. For example, the third entry gets point id 2 and an
                // annotation anchored to SeriesPointID 2.
                int annotationSeriesPointId = 0;
                foreach (var item in dic)
                {
                    if (showType == 0)
                    {
                        // The third argument is the point id, taken from lstPoints.Count before
                        // the Add. Ids therefore run 0, 1, 2 and so on in dictionary order.
                        SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value[0] }, lstPoints.Count);
                        lstPoints.Add(point);
                    }
                    else if (showType == 1)
                    {
                        SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value[1] }, lstPoints.Count);
                        lstPoints.Add(point);
                    }
                    else if (showType == 2)
                    {
                        SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value[0] }, lstPoints.Count);
                        lstPoints.Add(point);

                        #region Table

                        // The anchor pins the annotation to a specific point, found by series id
                        // and point id.
                        SeriesPointAnchorPoint seriesPointAnchorPoint = new SeriesPointAnchorPoint();
                        ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint)).BeginInit();
                        seriesPointAnchorPoint.SeriesID = 0;
                        seriesPointAnchorPoint.SeriesPointID = annotationSeriesPointId++;

                        TextAnnotation textAnnotation = new TextAnnotation();
                        textAnnotation.AnchorPoint = seriesPointAnchorPoint;
                        textAnnotation.FillStyle.FillMode = FillMode.Gradient;
                        textAnnotation.Padding.Bottom = 0;
                        textAnnotation.Padding.Left = 0;
                        textAnnotation.Padding.Right = 0;
                        textAnnotation.Padding.Top = 0;
                        textAnnotation.ShapeKind = DevExpress.XtraCharts.ShapeKind.Rectangle;
                        // The annotation text is the key followed by element 1 of the list. For
                        // example, key "A" with list [10, 12.5] gives "A: 12.5", while the slice
                        // itself is sized by 10.
                        textAnnotation.Text = item.Key + ": " + item.Value[1].ToString();
                        textAnnotation.Width = 50;
                        // In LabelMode the annotation behaves like a point label. AutoSize lets
                        // the text determine the box size, starting from a width of 50.
                        textAnnotation.LabelMode = true;
                        textAnnotation.AutoSize = true;
                        textAnnotation.ConnectorStyle = AnnotationConnectorStyle.Line;
                        // The box is placed 30 units away from its point at an angle of -30
                        // degrees and joined to it by a line connector.
                        RelativePosition relativePosition = new RelativePosition();
                        relativePosition.Angle = -30D;
                        relativePosition.ConnectorLength = 30D;
                        textAnnotation.ShapePosition = relativePosition;
                        annotations.Add(textAnnotation);
                        ((System.ComponentModel.ISupportInitialize)(seriesPointAnchorPoint)).EndInit();
                        #endregion
                    }
                }

                // All points and annotations are added in one batch each, after the loop has
                // finished.
                series1.Points.AddRange(lstPoints.ToArray());
                chartControl1.AnnotationRepository.AddRange(annotations.ToArray());
            }

            // The title uses the family of CommonMethods.DefaultFont at a fixed size of 10 points.
            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle title = new ChartTitle();
                title.Text = name;
                title.Font = new System.Drawing.Font(CommonMethods.DefaultFont.FontFamily, 10f);
                chartControl1.Titles.AddRange(new ChartTitle[] { title });
            }

            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).EndInit();

            // The control is returned with EndInit already applied and no parent set.
            return chartControl1;
        }
        #endregion

        #region 柱状图

        /// <summary>
        /// 柱状图
        /// </summary>
        public static ChartControl LoadBarChart(Dictionary<string, decimal?> dic, string name)
        {
            // Values are nullable, and a null value produces a point that has an argument but no
            // value.
            XYDiagram xyDiagram1 = new XYDiagram();
            Series series = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel = new SideBySideBarSeriesLabel();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new SideBySideBarSeriesLabel();
            ChartControl chartControl1 = new ChartControl();

            ((System.ComponentModel.ISupportInitialize)(chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();

            // This named appearance sets the chart's color scheme.
            chartControl1.AppearanceNameSerializable = "In A Fog";
            // With AlwaysShowZeroLevel, each axis range includes zero even when every value is far
            // above it, so bars are measured from zero.
            xyDiagram1.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            chartControl1.Diagram = xyDiagram1;
            chartControl1.Location = new System.Drawing.Point(389, 101);
            chartControl1.Name = "chartControl1";

            // Labels are shown on every bar with leader lines, and the legend is hidden because
            // there is only one series.
            sideBySideBarSeriesLabel.LineVisible = true;
            series.Label = sideBySideBarSeriesLabel;
            series.LabelsVisibility = DefaultBoolean.True;
            series.Name = "Series 1";
            series.ShowInLegend = false;
            chartControl1.SeriesSerializable = new Series[] { series };
            sideBySideBarSeriesLabel2.LineVisible = true;
            // The template label applies only to series generated through data binding, not to the
            // series built here.
            chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            chartControl1.Size = new System.Drawing.Size(300, 200);
            chartControl1.TabIndex = 0;

            // With a null or empty dictionary, the chart is returned with its single series empty.
            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstPoints = new List<SeriesPoint>();
                foreach (var item in dic)
                {
                    // For example, {"Mon": 5, "Tue": null} keeps "Tue" on the X axis but draws no
                    // bar for it.
                    if (!item.Value.HasValue)
                    {
                        SeriesPoint point = new SeriesPoint(item.Key);
                        lstPoints.Add(point);
                    }
                    else
                    {
                        // Boxing a decimal? that has a value stores a plain decimal, which becomes
                        // the point's single value.
                        SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value });
                        lstPoints.Add(point);
                    }
                }
                // Points keep the dictionary's enumeration order along the X axis.
                series.Points.AddRange(lstPoints.ToArray());
            }

            // The title is added only when a name is given, using the same 10-point font rule as
            // the other charts.
            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle title = new ChartTitle();
                title.Text = name;
                title.Font = new System.Drawing.Font(CommonMethods.DefaultFont.FontFamily, 10f);
                chartControl1.Titles.AddRange(new ChartTitle[] { title });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl1)).EndInit();

            return chartControl1;
        }
        #endregion

        #region 折形图
        /// <summary>
        /// 加载折形图
        /// </summary>
        /// <param name="isNeedItalic">是否需要斜显</param>
        public static ChartControl LoadLineChart(Dictionary<string, decimal?> dic, string name, bool isNeedItalic)
        {
            // Draws one line series whose points come from dic in the same way as in LoadBarChart.
            XYDiagram xyDiagram = new XYDiagram();
            Series series = new Series();
            LineSeriesView lineSeriesView1 = new LineSeriesView();
            PointSeriesLabel pointSeriesLabel = new PointSeriesLabel();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            ChartControl chartControl = new ChartControl();

            ((System.ComponentModel.ISupportInitialize)(chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();

            chartControl.AppearanceNameSerializable = "In A Fog";
            xyDiagram.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";

            // When the flag is set, the X axis gets date-time label options (custom format string
            // "m") and a day measure unit. Otherwise the axis keeps its default label options.
            if (isNeedItalic)
            {
                xyDiagram.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.Custom;
                xyDiagram.AxisX.Label.DateTimeOptions.FormatString = "m";
                xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day; //坐标轴 间隔单位
            }

            chartControl.Diagram = xyDiagram;
            chartControl.Location = new System.Drawing.Point(311, 109);
            chartControl.Name = "chartControl1";
            // The series takes the same name as the chart title, which may be null or empty.
            series.Name = name;
            series.ShowInLegend = false;
            // Markers are drawn at every point on the line.
            lineSeriesView1.MarkerVisibility = DefaultBoolean.True;
            series.View = lineSeriesView1;
            pointSeriesLabel.LineVisible = true;
            // The template label and view are separate objects from the ones used on the actual
            // series.
            chartControl.SeriesTemplate.Label = pointSeriesLabel;
            chartControl.SeriesTemplate.View = lineSeriesView2;
            chartControl.Size = new System.Drawing.Size(300, 200);
            chartControl.TabIndex = 0;

            // With a null or empty dictionary, the series gets no points and keeps its default
            // label.
            if (dic != null && dic.Count > 0)
            {
                List<SeriesPoint> lstPoints = new List<SeriesPoint>();

                // The label with its leader line is set on the series only when there is data.
                PointSeriesLabel pointSeriesLabelSingle = new PointSeriesLabel();
                ((System.ComponentModel.ISupportInitialize)(pointSeriesLabelSingle)).BeginInit();
                pointSeriesLabelSingle.LineVisible = true;
                series.Label = pointSeriesLabelSingle;

                foreach (var item in dic)
                {
                    // A null value yields an argument-only point, so the line shows a gap at that
                    // argument.
                    if (!item.Value.HasValue)
                    {
                        SeriesPoint point = new SeriesPoint(item.Key);
                        lstPoints.Add(point);
                    }
                    else
                    {
                        SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value });
                        lstPoints.Add(point);
                    }
                }
                // Points are added in a single batch, in dictionary enumeration order.
                series.Points.AddRange(lstPoints.ToArray());

                ((System.ComponentModel.ISupportInitialize)(pointSeriesLabelSingle)).EndInit();
            }
            // The series is attached even when it has no points. LoadMoreLineChart differs here:
            // it attaches no series at all when there is nothing to show.
            chartControl.SeriesSerializable = new Series[] { series };

            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle title = new ChartTitle();
                title.Text = name;
                title.Font = new System.Drawing.Font(CommonMethods.DefaultFont.FontFamily, 10f);
                chartControl.Titles.AddRange(new ChartTitle[] { title });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl)).EndInit();
            // The returned control has no parent.
            return chartControl;
        }
        /// <summary>
        /// 加载折线图
        /// </summary>
        /// <param name="lstDic">key:系列名,value:数据</param>
        /// <param name="name">标题名称</param>
        /// <param name="isNeedItalic">是否需要斜显</param>
        public static ChartControl LoadMoreLineChart(Dictionary<string, Dictionary<string, decimal?>> lstDic, string name, bool isNeedItalic)
        {
            // Each outer key becomes one series, named after that key and shown in the legend.
            // Each inner dictionary supplies that series' points, using the same null rule as the
            // single-line chart.
            XYDiagram xyDiagram = new XYDiagram();
            PointSeriesLabel pointSeriesLabel = new PointSeriesLabel();
            LineSeriesView lineSeriesView2 = new LineSeriesView();
            ChartControl chartControl = new ChartControl();

            ((System.ComponentModel.ISupportInitialize)(chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();

            // The axis setup here is the same as in LoadLineChart, so both line charts look the
            // same apart from having several series.
            chartControl.AppearanceNameSerializable = "In A Fog";
            xyDiagram.AxisX.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.Range.AlwaysShowZeroLevel = true;
            xyDiagram.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";

            // The date-time label format and day measure unit are applied only when the flag is
            // set, as in LoadLineChart.
            if (isNeedItalic)
            {
                xyDiagram.AxisX.Label.DateTimeOptions.Format = DateTimeFormat.Custom;
                xyDiagram.AxisX.Label.DateTimeOptions.FormatString = "m";
                xyDiagram.AxisX.DateTimeScaleOptions.MeasureUnit = DateTimeMeasureUnit.Day; //坐标轴 间隔单位
            }

            chartControl.Diagram = xyDiagram;
            chartControl.Location = new System.Drawing.Point(311, 109);
            chartControl.Name = "chartControl1";
            pointSeriesLabel.LineVisible = true;
            chartControl.SeriesTemplate.Label = pointSeriesLabel;
            chartControl.SeriesTemplate.View = lineSeriesView2;
            chartControl.Size = new System.Drawing.Size(300, 200);
            chartControl.TabIndex = 0;

            // Series are collected first and then assigned to the chart together after the loop.
            List<Series> lstSeries = new List<Series>();
            if (lstDic != null && lstDic.Count > 0)
            {
                foreach (var lineItem in lstDic)
                {
                    // A null or empty inner dictionary produces no series at all, so its key
                    // appears neither on the chart nor in the legend.
                    if (lineItem.Value != null && lineItem.Value.Count > 0)
                    {
                        // Each series gets its own view and label objects, and each has its own
                        // BeginInit/EndInit pair, all closed before the next outer entry is
                        // processed.
                        Series series = new Series();
                        LineSeriesView lineSeriesView1 = new LineSeriesView();

                        ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
                        lineSeriesView1.MarkerVisibility = DefaultBoolean.True;
                        ((System.ComponentModel.ISupportInitialize)(series)).BeginInit();
                        series.Name = lineItem.Key;
                        // Unlike the single-line chart, the legend is enabled so that the lines
                        // can be told apart by key.
                        series.ShowInLegend = true;
                        series.View = lineSeriesView1;

                        List<SeriesPoint> lstPoints = new List<SeriesPoint>();

                        PointSeriesLabel pointSeriesLabelSingle = new PointSeriesLabel();
                        ((System.ComponentModel.ISupportInitialize)(pointSeriesLabelSingle)).BeginInit();
                        pointSeriesLabelSingle.LineVisible = true;
                        series.Label = pointSeriesLabelSingle;

                        // Points from different series whose keys are equal share the same X
                        // argument. For example, "Mon" in two inner dictionaries lines up at the
                        // same position.
                        foreach (var item in lineItem.Value)
                        {
                            if (!item.Value.HasValue)
                            {
                                SeriesPoint point = new SeriesPoint(item.Key);
                                lstPoints.Add(point);
                            }
                            else
                            {
                                SeriesPoint point = new SeriesPoint(item.Key, new object[] { item.Value });
                                lstPoints.Add(point);
                            }
                        }

                        // The series is fully populated before it is added to the list and before
                        // its EndInit.
                        series.Points.AddRange(lstPoints.ToArray());

                        ((System.ComponentModel.ISupportInitialize)(pointSeriesLabelSingle)).EndInit();

                        lstSeries.Add(series);
                        ((System.ComponentModel.ISupportInitialize)(series)).EndInit();
                        ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
                    }
                }
            }
            // When no series were built, SeriesSerializable is left untouched and the chart is
            // returned with no series.
            if (lstSeries.Count > 0)
            {
                chartControl.SeriesSerializable = lstSeries.ToArray();
            }

            // The title is added only when a name is given. The series names come from the outer
            // keys, not from this name.
            if (!string.IsNullOrEmpty(name))
            {
                ChartTitle title = new ChartTitle();
                title.Text = name;
                title.Font = new System.Drawing.Font(CommonMethods.DefaultFont.FontFamily, 10f);
                chartControl.Titles.AddRange(new ChartTitle[] { title });
            }

            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chartControl)).EndInit();
            // The control is returned with all of its remaining init pairs closed and no parent
            // set.
            return chartControl;
        }
        #endregion
    }
}
