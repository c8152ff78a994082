/*
 * Builds the header rows of four result grids, sets the help text on the input controls, and
 * filters the respondent grid gdTab01 by the checked reason boxes before showing a count in the
 * status strip. Each header method resizes its grid with Redim, freezes the header rows and label
 * columns, and fills row 0 with titled cells that share one light-gray view. ReasonGridDisplay
 * writes a "1"/"0" flag into column 8 of gdTab01, and ResponseCount reads that flag together with
 * column 9. The count is therefore only current when ResponseCount runs after the flags are
 * written, which ReasonGridDisplay does at its end.
 */
using System;
using System.Windows.Forms;
using jalvaNorLib;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        #region Form Init

        /// <summary>
        /// 집계 탭 - 상세결과 그리드 헤더 초기화
        /// </summary>
        private void initColumnHeaderGridTab03()
        {
            // Two rows (one header, one data) and 12 columns: the label column, the ten numbered
            // items in columns 1 to 10, and the average in column 11. Every index assigned below
            // must stay inside this size.
            this.gdTab03.Redim(2, 12);
            // Freezing column 0 and row 0 keeps the respondent label and the item titles in view
            // while the grid scrolls.
            this.gdTab03.FixedColumns = 1;
            this.gdTab03.FixedRows = 1;

            // Shared column width for the item columns. Columns 0 and 4 use 100 instead.
            var w = 78;
            // The same dark-gray line is used for all four sides of each header cell.
            var borderHeaderGrid = new jalvaNorLib.Controls.uDevAge.Drawing.RectangleBorder(new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray));

            // This single view object is assigned to every header cell of this grid, so any later
            // change to its properties changes all of them together.
            var vMerged = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
            // Both gradient stops are the same color, so the header background draws as flat light
            // gray.
            vMerged.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(240, 240, 240), System.Drawing.Color.FromArgb(240, 240, 240), 45.0f);
            vMerged.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
            vMerged.Border = borderHeaderGrid;

            // The "\r\n" puts the title on two lines. The 40-pixel height set through this cell
            // applies to the whole header row, which gives those lines room.
            gdTab03[0, 0] = new Tab03Header("개인별\r\n(자동 구분자)");
            // Width set through a header cell applies to the whole column, data rows included.
            gdTab03[0, 0].Column.Width = 100;
            gdTab03[0, 0].Row.Height = 40;
            gdTab03[0, 0].View = vMerged;

            gdTab03[0, 1] = new Tab03Header("1.자기존중");
            gdTab03[0, 1].Column.Width = w;
            gdTab03[0, 1].View = vMerged;

            gdTab03[0, 2] = new Tab03Header("2.성실");
            gdTab03[0, 2].Column.Width = w;
            gdTab03[0, 2].View = vMerged;

            gdTab03[0, 3] = new Tab03Header("3.배려.소통");
            gdTab03[0, 3].Column.Width = w;
            gdTab03[0, 3].View = vMerged;

            gdTab03[0, 4] = new Tab03Header("4.(사회적) 책임");
            // Column 4 gets 100 rather than w, matching column 0.
            gdTab03[0, 4].Column.Width = 100;
            gdTab03[0, 4].View = vMerged;

            gdTab03[0, 5] = new Tab03Header("5.예의");
            gdTab03[0, 5].Column.Width = w;
            gdTab03[0, 5].View = vMerged;

            gdTab03[0, 6] = new Tab03Header("6.자기조절");
            gdTab03[0, 6].Column.Width = w;
            gdTab03[0, 6].View = vMerged;

            gdTab03[0, 7] = new Tab03Header("7.정직.용기");
            gdTab03[0, 7].Column.Width = w;
            gdTab03[0, 7].View = vMerged;

            gdTab03[0, 8] = new Tab03Header("8.지혜");
            gdTab03[0, 8].Column.Width = w;
            gdTab03[0, 8].View = vMerged;

            gdTab03[0, 9] = new Tab03Header("9.정의");
            gdTab03[0, 9].Column.Width = w;
            gdTab03[0, 9].View = vMerged;

            gdTab03[0, 10] = new Tab03Header("10.시민성");
            gdTab03[0, 10].Column.Width = w;
            gdTab03[0, 10].View = vMerged;

            gdTab03[0, 11] = new Tab03Header("평균");
            gdTab03[0, 11].Column.Width = w;
            gdTab03[0, 11].View = vMerged;
        }

        /// <summary>
        /// 집계 탭 - 집단별 그리드 헤더 초기화
        /// </summary>
        private void initColumnHeaderGridTab04()
        {
            // Same 2-by-12 layout and column widths as the detailed-result grid, with a group
            // label in column 0 in place of the respondent label.
            this.gdTab04.Redim(2, 12);
            this.gdTab04.FixedColumns = 1;
            this.gdTab04.FixedRows = 1;

            var w = 78;
            var borderHeaderGrid = new jalvaNorLib.Controls.uDevAge.Drawing.RectangleBorder(new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray));

            var vMerged = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
            vMerged.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(240, 240, 240), System.Drawing.Color.FromArgb(240, 240, 240), 45.0f);
            vMerged.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
            vMerged.Border = borderHeaderGrid;

            gdTab04[0, 0] = new Tab04Header("집단별");
            gdTab04[0, 0].Column.Width = 100;
            gdTab04[0, 0].Row.Height = 40;
            gdTab04[0, 0].View = vMerged;

            gdTab04[0, 1] = new Tab04Header("1.자기존중");
            gdTab04[0, 1].Column.Width = w;
            gdTab04[0, 1].View = vMerged;

            gdTab04[0, 2] = new Tab04Header("2.성실");
            gdTab04[0, 2].Column.Width = w;
            gdTab04[0, 2].View = vMerged;

            gdTab04[0, 3] = new Tab04Header("3.배려.소통");
            gdTab04[0, 3].Column.Width = w;
            gdTab04[0, 3].View = vMerged;

            gdTab04[0, 4] = new Tab04Header("4.(사회적) 책임");
            gdTab04[0, 4].Column.Width = 100;
            gdTab04[0, 4].View = vMerged;

            gdTab04[0, 5] = new Tab04Header("5.예의");
            gdTab04[0, 5].Column.Width = w;
            gdTab04[0, 5].View = vMerged;

            gdTab04[0, 6] = new Tab04Header("6.자기조절");
            gdTab04[0, 6].Column.Width = w;
            gdTab04[0, 6].View = vMerged;

            gdTab04[0, 7] = new Tab03Header("7.정직.용기");
            gdTab04[0, 7].Column.Width = w;
            gdTab04[0, 7].View = vMerged;

            gdTab04[0, 8] = new Tab04Header("8.지혜");
            gdTab04[0, 8].Column.Width = w;
            gdTab04[0, 8].View = vMerged;

            gdTab04[0, 9] = new Tab04Header("9.정의");
            gdTab04[0, 9].Column.Width = w;
            gdTab04[0, 9].View = vMerged;

            gdTab04[0, 10] = new Tab04Header("10.시민성");
            gdTab04[0, 10].Column.Width = w;
            gdTab04[0, 10].View = vMerged;

            gdTab04[0, 11] = new Tab04Header("평균");
            gdTab04[0, 11].Column.Width = w;
            gdTab04[0, 11].View = vMerged;
        }

        /// <summary>
        /// 집계 탭 - 상세결과/원결과 그리드 헤더 초기화
        /// </summary>
        private void initColumnHeaderGridTab06()
        {
            // 75 columns: five identity columns (label, sex, grade, class, number) in 0 to 4, then
            // 70 item columns in 5 to 74.
            this.gdTab06.Redim(2, 75);
            // All five identity columns stay frozen while the item columns scroll.
            this.gdTab06.FixedColumns = 5;
            this.gdTab06.FixedRows = 1;

            // Narrower width, so the 70 item columns and the short identity columns fit in less
            // space.
            var w = 40;
            var borderHeaderGrid = new jalvaNorLib.Controls.uDevAge.Drawing.RectangleBorder(new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray));

            var vMerged = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
            vMerged.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(240, 240, 240), System.Drawing.Color.FromArgb(240, 240, 240), 45.0f);
            vMerged.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
            vMerged.Border = borderHeaderGrid;

            gdTab06[0, 0] = new Tab06Header("개인별\r\n(자동 구분자)");
            gdTab06[0, 0].Column.Width = 100;
            gdTab06[0, 0].Row.Height = 40;
            gdTab06[0, 0].View = vMerged;

            gdTab06[0, 1] = new Tab06Header("성별");
            gdTab06[0, 1].Column.Width = w;
            gdTab06[0, 1].View = vMerged;

            gdTab06[0, 2] = new Tab06Header("학년");
            gdTab06[0, 2].Column.Width = w;
            gdTab06[0, 2].View = vMerged;

            gdTab06[0, 3] = new Tab06Header("반");
            gdTab06[0, 3].Column.Width = w;
            gdTab06[0, 3].View = vMerged;

            gdTab06[0, 4] = new Tab06Header("번호");
            gdTab06[0, 4].Column.Width = w;
            gdTab06[0, 4].View = vMerged;

            // The item number is i - 4, so column 5 shows item 1 and column 74 shows item 70. The
            // upper bound must match the 75 columns from Redim.
            for (var i = 5; i <= 74; i++)
            {
                gdTab06[0, i] = new Tab06Header(String.Format("문항\r\n{0}", (i - 4).ToString()));
                gdTab06[0, i].Column.Width = w;
                gdTab06[0, i].View = vMerged;
            }
        }

        /// <summary>
        /// 집계 탭 - 문항별 결과 그리드 헤더 초기화
        /// </summary>
        private void initColumnHeaderGridTab07()
        {
            // 211 columns = 1 label column + 70 items × 3 subcolumns (male, female, total). The 3
            // rows are two header rows plus one data row.
            this.gdTab07.Redim(3, 211);
            // Column 0 holds the group label and stays frozen; the item columns scroll.
            this.gdTab07.FixedColumns = 1;
            // Both header rows stay frozen: row 0 holds item titles and row 1 holds the sex
            // subheaders.
            this.gdTab07.FixedRows = 2;

            var w = 40;
            var borderHeaderGrid = new jalvaNorLib.Controls.uDevAge.Drawing.RectangleBorder(new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray), new jalvaNorLib.Controls.uDevAge.Drawing.BorderLine(System.Drawing.Color.DarkGray));

            var vMerged = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
            vMerged.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(240, 240, 240), System.Drawing.Color.FromArgb(240, 240, 240), 45.0f);
            vMerged.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
            vMerged.Border = borderHeaderGrid;

            gdTab07[0, 0] = new Tab07Header("집단별");
            gdTab07[0, 0].Column.Width = 100;
            gdTab07[0, 0].Row.Height = 40;
            // The label cell spans both header rows, so row 1 of column 0 is covered by it.
            gdTab07[0, 0].RowSpan = 2;
            gdTab07[0, 0].View = vMerged;

            // One iteration per item, 70 in all, filling a three-column block in each of the two
            // header rows.
            for (var i = 0; i < 70; i++)
            {
                // Start column of the item's block. For example, i = 0 gives columns 1 to 3 and i
                // = 69 gives 208 to 210, which is the last of the 211 columns.
                var ri = i * 3 + 1;
                gdTab07[0, ri] = new Tab07Header(String.Format("문항\r\n{0}", (i + 1).ToString()));
                // The title spans the three subcolumns. Row 1 later sets column ri's width back to
                // w, so each of the three columns ends up w wide.
                gdTab07[0, ri].Column.Width = w * 3;
                gdTab07[0, ri].ColumnSpan = 3;
                gdTab07[0, ri].View = vMerged;

                // Each subheader gets its own view object. Male and female use the same green, and
                // the total column below uses a yellower green.
                var vMergedM = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                vMergedM.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(204, 255, 204), System.Drawing.Color.FromArgb(204, 255, 204), 45.0f);
                vMergedM.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                vMergedM.Border = borderHeaderGrid;
                // Column ri always holds the male count for the item.
                gdTab07[1, ri] = new Tab02Header("남");
                gdTab07[1, ri].Column.Width = w;
                gdTab07[1, ri].View = vMergedM;

                var vMergedW = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                vMergedW.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(204, 255, 204), System.Drawing.Color.FromArgb(204, 255, 204), 45.0f);
                vMergedW.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                vMergedW.Border = borderHeaderGrid;
                // Column ri + 1 holds the female count.
                gdTab07[1, ri + 1] = new Tab02Header("여");
                gdTab07[1, ri + 1].Column.Width = w;
                gdTab07[1, ri + 1].View = vMergedW;

                var vMergedA = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                vMergedA.Background = new jalvaNorLib.Controls.uDevAge.Drawing.VisualElements.BackgroundLinearGradient(System.Drawing.Color.FromArgb(204, 255, 153), System.Drawing.Color.FromArgb(204, 255, 153), 45.0f);
                vMergedA.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                vMergedA.Border = borderHeaderGrid;
                // Column ri + 2 holds the total, which is set off by its own color.
                gdTab07[1, ri + 2] = new Tab02Header("전체");
                gdTab07[1, ri + 2].Column.Width = w;
                gdTab07[1, ri + 2].View = vMergedA;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Wrapper that attaches hover text to one control through the form's shared toolTip
        /// component.
        /// </summary>
        private void SetToolTipMessage(Control objControl, string sTooltip)
        {
            this.toolTip.SetToolTip(objControl, sTooltip);
        }

        /// <summary>
        /// Assigns hover help to the sex, grade and student group boxes and to the add, save,
        /// delete and load buttons.
        /// </summary>
        private void SetToolTipControls()
        {
            this.SetToolTipMessage(gbSex, "설문응답자 성별 입니다.");
            this.SetToolTipMessage(gbGrade, "설문응답자의 학년을 선택합니다.\r\n\r\n초등학교,중학교,고등학교의 각 학년 중 하나만 선택 가능합니다.");
            this.SetToolTipMessage(gbStudent, "설문응답자 아이디 입니다.\r\n선택 시 해당 아이디의 내용을 불러옵니다.\r\n\r\n아이디는 자동생성 됩니다.");
            this.SetToolTipMessage(this.btnAdd, "새로운 설문자를 생성합니다.");
            this.SetToolTipMessage(this.btnSave, "현재 작업중인 설문 내용을 저장합니다.");
            this.SetToolTipMessage(btnDelete, "현재 선택된 설문을 삭제합니다.\r\n\r\n복구가 불가능하니 삭제 작업 시 신중히 작업하시기 바랍니다.");
            this.SetToolTipMessage(btnLoad, "다른 PC에서 작업한 파일을 불러올 수 있습니다.\r\n파일은 \"개인별 상세결과\"에서 저장한 파일만 가능합니다.");

            // The initialization warning is written straight into a text box, not a tooltip, so it
            // is always visible.
            this.tbDataInit.Text = "'초기화'를 누르면 현재 작업한 모든 데이터가 삭제됩니다.\r\n데이터 로딩이나 입력 등이 불가능할 때만 시도하시기 바랍니다.\r\n\r\n데이터 초기화 작업은 복구가 불가능하므로 작업 전 반드시 백업을 하시기 바랍니다.";
        }

        /// <summary>
        /// Builds a pipe-terminated list of Tag values from the checked reason boxes. For example,
        /// boxes tagged "1" and "3" give "1|3|". Each checkbox Tag must be set, because
        /// Tag.ToString() runs outside any try block.
        /// </summary>
        private void ReasonGridDisplay()
        {
            // 설문 대상자 필터링
            string sFilterData = string.Empty;
            if (chkbReason01.Checked)
                sFilterData += string.Format("{0}|", chkbReason01.Tag.ToString());
            if (chkbReason02.Checked)
                sFilterData += string.Format("{0}|", chkbReason02.Tag.ToString());
            if (chkbReason03.Checked)
                sFilterData += string.Format("{0}|", chkbReason03.Tag.ToString());
            if (chkbReason04.Checked)
                sFilterData += string.Format("{0}|", chkbReason04.Tag.ToString());
            if (chkbReason05.Checked)
                sFilterData += string.Format("{0}|", chkbReason05.Tag.ToString());
            if (chkbReason06.Checked)
                sFilterData += string.Format("{0}|", chkbReason06.Tag.ToString());
            if (chkbReason07.Checked)
                sFilterData += string.Format("{0}|", chkbReason07.Tag.ToString());
            if (chkbReason08.Checked)
                sFilterData += string.Format("{0}|", chkbReason08.Tag.ToString());
            if (chkbReason09.Checked)
                sFilterData += string.Format("{0}|", chkbReason09.Tag.ToString());
            if (chkbReason10.Checked)
                sFilterData += string.Format("{0}|", chkbReason10.Tag.ToString());

            // 설문 대상자 필터링
            for (var iRow = 1; iRow < this.gdTab01.Rows.Count; iRow++)
            {
                // A row whose cell or value is null throws here. The empty catch then skips that
                // row and keeps its previous visibility and flag.
                try
                {
                    var sFilterColData = gdTab01[iRow, 1].Value.ToString();
                    // A row is shown when its column 1 value followed by "|" occurs in the list.
                    // With no box checked the list is empty, so every row is hidden.
                    if (sFilterData.IndexOf(string.Format("{0}|", sFilterColData)) > -1)
                    {
                        this.gdTab01.Rows[iRow].Visible = true;

                        // Column 8 carries the filter result as the string "1" or "0" for
                        // ResponseCount. A new cell object replaces the old one each pass.
                        gdTab01[iRow, 8] = new jalvaNorLib.Controls.uGrid.Cells.Cell("1", typeof(string));
                    }
                    else
                    {
                        this.gdTab01.Rows[iRow].Visible = false;

                        gdTab01[iRow, 8] = new jalvaNorLib.Controls.uGrid.Cells.Cell("0", typeof(string));
                    }
                }
                catch
                {
                }
            }

            // 전체 응답자 갯수 제시
            ResponseCount();
        }

        /// <summary>
        /// 응답자 수 표시
        /// </summary>
        private void ResponseCount()
        {
            // 응답갯수 표시
            var iResponseAll = 0;
            var iResponse = 0;
            var iResult = 0;
            for (var iRow = 1; iRow < this.gdTab01.Rows.Count; iRow++)
            {
                try
                {
                    // Incremented before any cell is read, so a row whose later read fails still
                    // counts toward the total.
                    iResponseAll++;

                    var scol8value = gdTab01[iRow, 8].Value.ToString();
                    // Tests whether the flag contains "1", which is true for the "1" that
                    // ReasonGridDisplay writes.
                    if (scol8value.IndexOf("1") > -1)
                    {
                        iResponse++;

                        var scol9value = gdTab01[iRow, 9].Value.ToString();
                        // Column 9 counts as a result only when it is non-empty and not exactly
                        // "0". The check is made only for rows that pass the filter.
                        if (scol9value.Length > 0 && !scol9value.Equals("0"))
                            iResult++;
                    }
                }
                catch
                {
                }
            }

            // Order is results/filtered/all. For example, 8 rows of which 5 pass the filter and 3
            // have a result give "응답갯수:3/5/8".
            tslbResponseCnt.Text = String.Format("응답갯수:{0}/{1}/{2}", iResult, iResponse, iResponseAll);
        }
        #endregion
    }
}
