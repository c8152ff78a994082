using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using jalvaNorLib.Controls.uGrid;
using Xunit;

namespace jalvaNor.Tests
{
    /// <summary>The grid's rules, through the grids as the main form fills them.</summary>
    public class GridTests
    {
        /// <summary>
        /// A fresh database and main form after btnAdd_Click, with gdTab01 handed out; the caller
        /// disposes the form.
        /// </summary>
        static FMMAIN Added(out Grid grid)
        {
            TestDb.Reset();
            FMMAIN form = TestDb.Open();
            TestDb.Click(form, "btnAdd_Click");
            grid = TestDb.Get<Grid>(form, "gdTab01");
            return form;
        }

        [Fact]
        public void ClearAndRedimKeepTheHeaderInPlace()
        {
            using (FMMAIN form = Added(out Grid grid))
            {
                TestDb.Call(form, "GridClear", grid, 1, 71, 10);

                Assert.Equal(71, grid.Rows.Count);
                // Row 0 keeps its header text in its own column, while the cleared rows below hold
                // no cells.
                Assert.Equal("문항", grid[0, 2].Value);
                Assert.Equal(2, grid[0, 2].Column.Index);
                Assert.Null(grid[1, 2]);
                // Widening to 12 columns keeps the header cells already there; the added column 11
                // starts empty.
                grid.Redim(71, 12);
                Assert.Equal("매우\r\n그렇다", grid[0, 7].Value);
                Assert.Null(grid[0, 11]);
            }
        }

        [Fact]
        public void HiddenRowsAndColumnsTakeNoSpace()
        {
            using (FMMAIN form = Added(out Grid grid))
            {
                TestDb.Get<CheckBox>(form, "chkbReason01").Checked = false;
                TestDb.Call(form, "ReasonGridDisplay");

                Assert.False(grid.Rows[7].Visible);
                // With reason rows hidden, row 8 begins at y 40 and the point (50, 45) maps back
                // to it, so layout and hit-testing skip the same rows.
                Assert.Equal(new Rectangle(40, 40, 635, 30), grid.CellRectangle(8, 2));
                Assert.Equal(new Position(8, 2), grid.PositionAtPoint(new Point(50, 45)));
                // Seven hidden items leave 63 of the 70 shown, none answered yet.
                Assert.Equal("응답갯수:0/63/70", TestDb.Get<ToolStripStatusLabel>(form, "tslbResponseCnt").Text);
            }
        }

        [Fact]
        public void SpannedHeadersCoverTheirRowsAndColumns()
        {
            TestDb.Reset();
            using (FMMAIN form = TestDb.Open())
            {
                Grid grid = TestDb.Get<Grid>(form, "gdTab02");
                // A spanned header reports its whole area, and a point inside it resolves to the
                // spanned cell's own position.
                Assert.Equal(new Rectangle(0, 0, 150, 90), grid.CellRectangle(0, 0));
                Assert.Equal(new Rectangle(150, 0, 168, 40), grid.CellRectangle(0, 1));
                Assert.Equal(new Position(0, 1), grid.PositionAtPoint(new Point(160, 10)));
            }
        }

        [Fact]
        public void KeysAnswerTheActiveRowAndTheFixedHeaderStaysWhileTheRowsScroll()
        {
            using (FMMAIN form = Added(out Grid grid))
            {
                TestDb.ClickCell(grid, 1, 4);
                Assert.Equal("2", grid[1, 9].Value.ToString());
                Assert.Equal(new Position(1, 4), grid.Selection.ActivePosition);

                // Each key answers the active row and steps down one, so 69 presses go from row 1
                // to row 70.
                for (int i = 0; i < 69; i++)
                    TestDb.Key(grid, Keys.NumPad3);

                Assert.Equal(70, grid.Selection.ActivePosition.Row);
                // Row 0 stays at the top while row 1 has scrolled above the client area.
                Assert.Equal(0, grid.CellRectangle(0, 4).Top);
                Assert.True(grid.CellRectangle(70, 4).Bottom <= grid.ClientSize.Height);
                Assert.True(grid.CellRectangle(1, 4).Bottom < 0);

                TestDb.Key(grid, Keys.D5);
                Assert.Equal("5", grid[70, 9].Value.ToString());
                Assert.Equal(69, grid.Selection.ActivePosition.Row);
            }
        }

        [Fact]
        public void RefillingAScrolledGridShowsItsFirstRowUnderTheHeader()
        {
            using (FMMAIN form = Added(out Grid grid))
            {
                TestDb.ClickCell(grid, 1, 4);
                for (int i = 0; i < 69; i++)
                    TestDb.Key(grid, Keys.NumPad3);

                // Refilling has to bring the scroll back, so row 1 sits directly under the header
                // again.
                TestDb.Call(form, "GridClear", grid, 1, 71, 10);

                Assert.Equal(grid.CellRectangle(0, 4).Bottom, grid.CellRectangle(1, 4).Top);
            }
        }

        [Fact]
        public void MovingTheActiveCellPassesOverHiddenRows()
        {
            using (FMMAIN form = Added(out Grid grid))
            {
                TestDb.Get<CheckBox>(form, "chkbReason02").Checked = false;
                TestDb.Call(form, "ReasonGridDisplay");
                grid.Selection.ActivePosition = new Position(7, 3);

                TestDb.Key(grid, Keys.D1);

                // The rows hidden between 7 and 15 are passed over.
                Assert.Equal(new Position(15, 3), grid.Selection.ActivePosition);
                // A move past the last row is refused.
                Assert.False(grid.Selection.MoveActiveCell(100, 0));
            }
        }
    }
}
