/*
 * Defines how the answer grid gdTab01 on the main form looks and reacts to input, using views that
 * shade rows alternately and style column headers, plus two controllers that record an answer. An
 * answer row uses columns 3 to 7 for its five choices, with the chosen cell painted in a blue
 * gradient and the others striped gray, and column 9 holds the stored answer. A mouse click on one
 * of those columns and a digit key 1 to 5 both repaint the five cells, update column 9, switch the
 * form's buttons to the editing state and then call ResponseCount on the form.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using jalvaNorLib.Common;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Controls.uGrid.Cells;
using jalvaNorLib.Controls.uGrid.Cells.Controllers;
using ContentAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        /// <summary>
        /// Cell view whose background is picked from the row index each time it is prepared, so one
        /// shared instance still draws striped rows.
        /// </summary>
        private class CellBackColorAlternate : jalvaNorLib.Controls.uGrid.Cells.Views.Cell
        {
            private IVisualElement mFirstBackground;

            private IVisualElement mSecondBackground;

            public IVisualElement FirstBackground
            {
                get
                {
                    return mFirstBackground;
                }
                set
                {
                    mFirstBackground = value;
                }
            }

            public IVisualElement SecondBackground
            {
                get
                {
                    return mSecondBackground;
                }
                set
                {
                    mSecondBackground = value;
                }
            }

            /// <summary>
            /// Both backgrounds are built once here as solid fills; PrepareView only chooses
            /// between them.
            /// </summary>
            public CellBackColorAlternate(Color firstColor, Color secondColor)
            {
                FirstBackground = new BackgroundSolid(firstColor);
                SecondBackground = new BackgroundSolid(secondColor);
            }

            protected override void PrepareView(CellContext context)
            {
                base.PrepareView(context);
                // IEEERemainder gives 0 for even rows and plus or minus 1 for odd ones: row 4
                // gives 0 and takes FirstBackground, row 5 gives 5 - 2*2 = 1 and row 3 gives 3 -
                // 2*2 = -1, both taking SecondBackground.
                if (Math.IEEERemainder(context.Position.Row, 2.0) == 0.0)
                {
                    base.Background = FirstBackground;
                }
                else
                {
                    base.Background = SecondBackground;
                }
            }
        }

        /// <summary>
        /// Header with a bold 10pt font, centered text and automatic sorting off, so clicking it
        /// does not reorder the answer rows; border and colors stay at the view's defaults.
        /// </summary>
        private class Tab02Header : jalvaNorLib.Controls.uGrid.Cells.ColumnHeader
        {
            public Tab02Header(object value)
                : base(value)
            {
                jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader viewHeader = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
                viewHeader.Font = new Font("굴림체", 10f, FontStyle.Bold);
                viewHeader.TextAlignment = ContentAlignment.MiddleCenter;
                base.View = viewHeader;
                AutomaticSortEnabled = false;
            }
        }

        /// <summary>
        /// Like Tab02Header but with four dark gray border lines, a light gray (240) background and
        /// black text.
        /// </summary>
        private class Tab03Header : jalvaNorLib.Controls.uGrid.Cells.ColumnHeader
        {
            public Tab03Header(object value)
                : base(value)
            {
                RectangleBorder rectBorder = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));
                jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader viewHeader = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
                viewHeader.Border = rectBorder;
                viewHeader.Font = new Font("굴림체", 10f, FontStyle.Bold);
                viewHeader.BackColor = Color.FromArgb(240, 240, 240);
                viewHeader.ForeColor = Color.Black;
                viewHeader.TextAlignment = ContentAlignment.MiddleCenter;
                base.View = viewHeader;
                AutomaticSortEnabled = false;
            }
        }

        /// <summary>
        /// Built the same way as Tab03Header, as are Tab06Header and Tab07Header, so a change to
        /// this header style has to be repeated in each class.
        /// </summary>
        private class Tab04Header : jalvaNorLib.Controls.uGrid.Cells.ColumnHeader
        {
            public Tab04Header(object value)
                : base(value)
            {
                RectangleBorder rectBorder = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));
                jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader viewHeader = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
                viewHeader.Border = rectBorder;
                viewHeader.Font = new Font("굴림체", 10f, FontStyle.Bold);
                viewHeader.BackColor = Color.FromArgb(240, 240, 240);
                viewHeader.ForeColor = Color.Black;
                viewHeader.TextAlignment = ContentAlignment.MiddleCenter;
                base.View = viewHeader;
                AutomaticSortEnabled = false;
            }
        }

        private class Tab06Header : jalvaNorLib.Controls.uGrid.Cells.ColumnHeader
        {
            public Tab06Header(object value)
                : base(value)
            {
                RectangleBorder rectBorder = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));
                jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader viewHeader = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
                viewHeader.Border = rectBorder;
                viewHeader.Font = new Font("굴림체", 10f, FontStyle.Bold);
                viewHeader.BackColor = Color.FromArgb(240, 240, 240);
                viewHeader.ForeColor = Color.Black;
                viewHeader.TextAlignment = ContentAlignment.MiddleCenter;
                base.View = viewHeader;
                AutomaticSortEnabled = false;
            }
        }

        private class Tab07Header : jalvaNorLib.Controls.uGrid.Cells.ColumnHeader
        {
            public Tab07Header(object value)
                : base(value)
            {
                RectangleBorder rectBorder = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));
                jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader viewHeader = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
                viewHeader.Border = rectBorder;
                viewHeader.Font = new Font("굴림체", 10f, FontStyle.Bold);
                viewHeader.BackColor = Color.FromArgb(240, 240, 240);
                viewHeader.ForeColor = Color.Black;
                viewHeader.TextAlignment = ContentAlignment.MiddleCenter;
                base.View = viewHeader;
                AutomaticSortEnabled = false;
            }
        }

        /// <summary>
        /// Controller for the answer cells; it keeps the form it edits so it can reach gdTab01, the
        /// buttons and ResponseCount.
        /// </summary>
        public class CellClickEvent : ControllerBase
        {
            private FMMAIN frmMain;

            public CellClickEvent(FMMAIN objFrm)
            {
                this.frmMain = objFrm;
            }

            public override void OnClick(CellContext sender, EventArgs e)
            {
                base.OnClick(sender, e);
                try
                {
                    // New view objects are built on every click: one gradient view for the chosen
                    // cell and one striped view shared by the other four cells of the row.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellNew = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellNew.Background = new BackgroundLinearGradient(Color.Blue, Color.White, 45f);

                    BorderLine solid2 = new BorderLine(Color.FromArgb(230, 230, 230), 1f);
                    RectangleBorder border = new RectangleBorder(solid2, solid2);
                    // Even rows get the darker 210 gray and odd rows the 230 gray, through
                    // CellBackColorAlternate.PrepareView.
                    CellBackColorAlternate cellS = new CellBackColorAlternate(Color.FromArgb(210, 210, 210), Color.FromArgb(230, 230, 230));
                    cellS.Border = border;

                    //보기 항목 이벤트 처리
                    if (sender.Position.Column >= 3 && sender.Position.Column <= 7)
                    {
                        // An answer puts the form in the editing state: adding is off, while
                        // saving, deleting and loading are on.
                        frmMain.btnAdd.Enabled = false;
                        frmMain.btnSave.Enabled = true;
                        frmMain.btnDelete.Enabled = true;
                        frmMain.btnLoad.Enabled = true;

                        // The selection gets a solid border and a light blue fill at alpha 175.
                        frmMain.gdTab01.Selection.Border = frmMain.gdTab01.Selection.Border.SetDashStyle(System.Drawing.Drawing2D.DashStyle.Solid);
                        frmMain.gdTab01.Selection.BackColor = Color.FromArgb(175, Color.FromArgb(182, 202, 234));

                        int rowCell = sender.Position.Row;
                        int colCell = sender.Position.Column;
                        int iAnswered = 0;

                        // Visits all five answer columns, so a cell chosen earlier in this row
                        // loses its gradient when another one is clicked.
                        for (int i = 3; i <= 7; i++)
                        {
                            if (colCell == i)
                            {
                                frmMain.gdTab01[rowCell, i].View = cellNew;
                                // Column 9 takes the clicked cell's own value, typed as int.
                                frmMain.gdTab01[rowCell, 9] = new Cell(sender.Value, typeof(int));
                                iAnswered = 1;
                            }
                            else
                            {
                                frmMain.gdTab01[rowCell, i].View = cellS;
                            }
                            frmMain.gdTab01[rowCell, i].View.TextAlignment = ContentAlignment.MiddleCenter;
                            // This check runs inside the loop, so columns before the clicked one
                            // reset column 9 to 0 and the clicked column then overwrites it; a
                            // click in column 5 writes 0 at i=3 and i=4, then the value at i=5,
                            // and that value stays.
                            if (iAnswered == 0)
                            {
                                frmMain.gdTab01[rowCell, 9] = new Cell(0, typeof(int));
                            }
                        }

                        // Runs after column 9 holds its final value, so the count includes this
                        // answer.
                        frmMain.ResponseCount();
                    }
                }
                catch (Exception exc)
                {
                    // A failure is only logged; any repainting already done in this handler stays
                    // as it is.
                    cUtils.WriteLog("OnClick:" + exc.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Controller that lets the digit keys 1 to 5, on the top row or the number pad, choose an
        /// answer for the active row.
        /// </summary>
        public class KeyEvent : ControllerBase
        {
            private FMMAIN frmMain;

            public KeyEvent(FMMAIN objFrm)
            {
                this.frmMain = objFrm;
            }

            public override void OnKeyDown(CellContext sender, KeyEventArgs e)
            {
                base.OnKeyDown(sender, e);
                try
                {
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellNew = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellNew.Background = new BackgroundLinearGradient(Color.Blue, Color.White, 45f);
                    BorderLine solid2 = new BorderLine(Color.FromArgb(230, 230, 230), 1f);
                    RectangleBorder border = new RectangleBorder(solid2, solid2);
                    CellBackColorAlternate cellS = new CellBackColorAlternate(Color.FromArgb(210, 210, 210), Color.FromArgb(230, 230, 230));
                    cellS.Border = border;

                    //입력값(숫자)에 따른 이벤트
                    if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D5 || e.KeyCode >= Keys.NumPad1 && e.KeyCode <= Keys.NumPad5)
                    {
                        // Same editing state of the buttons as a mouse click.
                        frmMain.btnAdd.Enabled = false;
                        frmMain.btnSave.Enabled = true;
                        frmMain.btnDelete.Enabled = true;
                        frmMain.btnLoad.Enabled = true;

                        int rowCell = sender.Position.Row;
                        int colCell = sender.Position.Column;
                        int iAnswered = 0;
                        // selCol is the answer number 1 to 5 and its grid column is selCol + 2, so
                        // key 4 chooses column 6.
                        int selCol = 0;
                        if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1) selCol = 1;
                        else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2) selCol = 2;
                        else if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3) selCol = 3;
                        else if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4) selCol = 4;
                        else if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5) selCol = 5;
                        else return;

                        if (selCol > 0)
                        {
                            frmMain.gdTab01[rowCell, selCol + 2].View = cellNew;
                            // Column 9 first takes the current cell's value, then the loop below
                            // replaces it with selCol, so the stored answer is the key's number
                            // and not the value of the cell under the cursor.
                            frmMain.gdTab01[rowCell, 9] = new Cell(sender.Value, typeof(int));
                            iAnswered = 1;
                        }

                        // Repaints all five answer columns so only the chosen one keeps the
                        // gradient.
                        for (int i = 3; i <= 7; i++)
                        {

                            if (i == (selCol + 2))
                            {
                                frmMain.gdTab01[rowCell, i].View = cellNew;
                                frmMain.gdTab01[rowCell, 9] = new Cell(selCol, typeof(int));
                                iAnswered = 1;
                            }
                            else
                            {
                                frmMain.gdTab01[rowCell, i].View = cellS;
                            }
                            frmMain.gdTab01[rowCell, i].View.TextAlignment = ContentAlignment.MiddleCenter;
                        }
                        // iAnswered stays 0 only if no answer column matched, and then the stored
                        // answer is reset to 0.
                        if (iAnswered == 0)
                        {
                            frmMain.gdTab01[rowCell, 9] = new Cell(0, typeof(int));
                        }
                        else if (rowCell < frmMain.gdTab01.Rows.Count - 1)
                        {
                            // After an answer the active cell moves one row down so answers can be
                            // typed in sequence.
                            frmMain.gdTab01.Selection.MoveActiveCell(1, 0);
                        }
                        else
                        {
                            // On the last row the cursor moves up one row instead; with Rows.Count
                            // 10, an answer on row 9 fails 9 < 9 and moves to row 8.
                            frmMain.gdTab01.Selection.MoveActiveCell(-1, 0);
                        }
                        // Runs after column 9 holds its final value.
                        frmMain.ResponseCount();
                    }
                }
                catch (Exception exc)
                {
                    // A failure is only logged, and the key press leaves whatever it had already
                    // changed.
                    cUtils.WriteLog("OnKeyDown:" + exc.Message.ToString());
                }
            }
        }
    }
}
