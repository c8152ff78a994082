using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace jalvaNor.Tests
{
    /// <summary>The graph tab on a boy answering 4 and a girl answering 2, both of 중1 class 3.</summary>
    public class GraphTests
    {
        static FMMAIN GraphTab(out Chart chart)
        {
            TestDb.Reset();
            TestDb.Add("MM103001", "M", "M", 1, 3, 1, 4);
            TestDb.Add("MW103002", "W", "M", 1, 3, 2, 2);
            FMMAIN form = TestDb.Open();
            TabControl tabs = TestDb.Get<TabControl>(form, "tabMain");
            tabs.SelectedTab = TestDb.Get<TabPage>(form, "tabPage05");
            Application.DoEvents();
            chart = TestDb.Get<Chart>(form, "chart");
            return form;
        }

        [Fact]
        public void TabShowsSubFactorMeansAndALineForEachSex()
        {
            using (FMMAIN form = GraphTab(out Chart chart))
            {
                Assert.Equal(new[] { "srGender", "srGenderM", "srGenderF" }, chart.Series.Select(s => s.Name));
                Assert.Equal(SeriesChartType.Column, chart.Series["srGender"].ChartType);
                Assert.Equal(Enumerable.Repeat("3.00", 10), chart.Series["srGender"].Points.Select(p => p.Label));
                Assert.Equal("자기존중", chart.Series["srGender"].Points[0].XValue);
                Assert.Equal(Enumerable.Repeat(4.0, 10), chart.Series["srGenderM"].Points.Select(p => p.YValue));
                Assert.Equal(Enumerable.Repeat("2.00", 10), chart.Series["srGenderF"].Points.Select(p => p.Label));
                Assert.Equal(5, chart.ChartAreas[0].AxisY.Maximum);

                CheckBox boys = TestDb.Get<CheckBox>(form, "chkGenderM");
                boys.Checked = false;
                TestDb.Click(form, "chkGenderM_Click");
                Assert.False(chart.Series["srGenderM"].Enabled);
                Assert.True(chart.Series["srGenderF"].Enabled);
            }
        }

        [Fact]
        public void ACheckedClassDrawsItsLineAndAnotherConditionRemovesIt()
        {
            using (FMMAIN form = GraphTab(out Chart chart))
            {
                CheckedListBox list = TestDb.Get<CheckedListBox>(form, "clbCondition");
                TestDb.Get<RadioButton>(form, "rbCondClass").Checked = true;
                TestDb.Call(form, "getConditionData");
                Assert.Equal(new[] { "중_1학년3반" }, list.Items.Cast<object>().Select(o => o.ToString()));

                list.SetItemChecked(0, true);
                list.SelectedIndex = 0;

                Series line = chart.Series["M13"];
                Assert.Equal(SeriesChartType.Line, line.ChartType);
                Assert.Equal("중_1학년3반: #VAL", line.ToolTip);
                Assert.Equal(Enumerable.Repeat("3.00", 10), line.Points.Select(p => p.Label));

                TestDb.Get<RadioButton>(form, "rbCondGrade").Checked = true;
                TestDb.Call(form, "getConditionData");
                Assert.Equal(-1, chart.Series.IndexOf("M13"));
                Assert.Equal(new[] { "중_1학년" }, list.Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void CheckedClassesAndGradesDrawOnlyTheirOwnLines()
        {
            using (FMMAIN form = GraphTab(out Chart chart))
            {
                TestDb.Add("HM201001", "M", "H", 2, 1, 1, 5);
                TestDb.Add("MM201001", "M", "M", 2, 1, 1, 3);
                CheckedListBox list = TestDb.Get<CheckedListBox>(form, "clbCondition");
                foreach (var (cond, lines) in new[] { ("rbCondClass", new[] { "H21", "M13" }), ("rbCondGrade", new[] { "H2", "M1" }) })
                {
                    TestDb.Get<RadioButton>(form, cond).Checked = true;
                    TestDb.Call(form, "getConditionData");
                    list.SetItemChecked(0, true);
                    list.SetItemChecked(1, true);
                    list.SelectedIndex = 1;

                    Assert.Equal(new[] { "srGender", "srGenderM", "srGenderF" }.Concat(lines), chart.Series.Select(s => s.Name));
                }
            }
        }

        [Fact]
        public void AxisPixelsRoundTripAndADragOnTheXLabelsZooms()
        {
            using (FMMAIN form = GraphTab(out Chart chart))
            {
                Axis x = chart.ChartAreas[0].AxisX, y = chart.ChartAreas[0].AxisY;
                Assert.Equal(11, x.Maximum);
                double px = x.ValueToPixelPosition(2);
                Assert.Equal(2, x.PixelPositionToValue(px), 6);
                int labelY = (int)y.ValueToPixelPosition(0) + 5;

                HitTestResult hit = chart.HitTest((int)px, labelY);
                Assert.Equal(ChartElementType.AxisLabels, hit.ChartElementType);
                Assert.Same(x, hit.Axis);
                Assert.Equal(ChartElementType.PlottingArea, chart.HitTest((int)px, (int)y.ValueToPixelPosition(2.5)).ChartElementType);

                TestDb.Call(form, "chart_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, (int)Math.Round(px), labelY, 0));
                TestDb.Call(form, "chart_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, (int)Math.Round(x.ValueToPixelPosition(4)), labelY, 0));
                TestDb.Call(form, "chart_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                Assert.Equal(5.5, x.Maximum, 1);
            }
        }
    }
}
