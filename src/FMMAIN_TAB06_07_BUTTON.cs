/*
 * Builds the main form's result tabs and runs its Add, Save and Delete buttons, all over the
 * INSPECTRSLT table of per-item answers. Tab06Click pivots those rows into one grid row per
 * student with 70 item scores. Tab07Click turns them into male, female and total averages per item
 * for each school group. btnAdd_Click loads the ARTICLE items into gdTab01 for a new respondent,
 * and btnSave_Click writes that grid under an eight-character ID built by SetStudentId, asking
 * first when the ID already exists or answers are missing. btnDelete_Click removes every row of
 * the ID selected in lboxGroup. Add enables Save and disables Add; Save and Delete reverse that,
 * so one entry is edited at a time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using jalvaNorLib.Common;
using jalvaNorLib.Controls;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uGrid.Cells;
using jalvaNorLib.Controls.uGrid.Cells.Controllers;
using jalvaNorLib.Controls.uGrid.Cells.Views;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using Microsoft.Win32;

using jalvaNorLib.Database;

using ContentAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        #region 학생별 검사 결과 Tab 클릭 시 문항별 점수 result

        /// <summary>
        /// Rebuilds gdTab06 from the database on each call. It sums a per-item CASE pivot for each
        /// student and writes the result cell by cell. Columns 0 to 4 hold the ID, sex, school with
        /// grade, class and number, and columns 5 to 74 hold item scores.
        /// </summary>
        private void Tab06Click()
        {
            // The grid is rebuilt only when the tab label's Tag holds "0"; any other value leaves
            // gdTab06 as it is.
            if (this.lblTab06.Tag.ToString().Equals("0"))
            {
                try
                {
                    // One border object is shared by every view below, so all cells get the same
                    // dark grey frame.
                    RectangleBorder rb = new RectangleBorder(
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray));

                    // Light grey, centred view, used only for the ID column.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellStyleCapacity = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellStyleCapacity.Background = new BackgroundLinearGradient(Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), 45f);
                    cellStyleCapacity.TextAlignment = ContentAlignment.MiddleCenter;
                    cellStyleCapacity.Border = rb;

                    // White, right-aligned view for the 70 score cells.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellStyle = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellStyle.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), 45f);
                    cellStyle.TextAlignment = ContentAlignment.MiddleRight;
                    cellStyle.Border = rb;

                    // Sex, grade, class and number are centred in a view of their own, so the
                    // scores keep cellStyle's right alignment.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellStyleCenter = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    // Reuses cellStyle's background object, so both views fill cells the same
                    // white.
                    cellStyleCenter.Background = cellStyle.Background;
                    cellStyleCenter.Border = rb;

                    string sql;
                    // GENDER 'M' becomes '남'; every other value, including null, becomes '여'.
                    sql = "SELECT ID, CASE WHEN GENDER = 'M' THEN '남' ELSE '여' END AS GENDERKOR, SCHOOL, GRADE, CLASS, NUM,";

                    // Builds SUM(SCORE1) AS SUMSCORE1 up to SCORE70. The comma is left off after
                    // item 70 so the list ends cleanly before FROM.
                    for (int i = 1; i <= 70; i++)
                    {
                        if (i < 70)
                        {
                            sql += string.Format("SUM(SCORE{0}) AS SUMSCORE{0}, ", i.ToString());
                        }
                        else
                        {
                            sql += string.Format("SUM(SCORE{0}) AS SUMSCORE{0} ", i.ToString());
                        }
                    }

                    sql += "FROM ";
                    sql += "( ";
                    sql += "SELECT ID, GENDER, SCHOOL, GRADE, CLASS, NUM,";

                    // Each INSPECTRSLT row carries one item number (ANO) and its SCORE. The CASE
                    // puts the score in the matching SCOREn column and 0 in the other 69, so
                    // summing per student gathers one value per item. For example, rows (ANO 1, 3)
                    // and (ANO 2, 4) give SUMSCORE1 = 3 and SUMSCORE2 = 4. An item with no row
                    // shows 0, not blank.
                    for (int i = 1; i <= 70; i++)
                    {
                        if (i < 70)
                        {
                            sql += string.Format("CASE WHEN ANO = {0} THEN SCORE ELSE 0 END AS SCORE{0}, \r\n", i.ToString());
                        }
                        else
                        {
                            sql += string.Format("CASE WHEN ANO = {0} THEN SCORE ELSE 0 END AS SCORE{0} \r\n", i.ToString());
                        }
                    }
                    sql += "FROM INSPECTRSLT ";
                    sql += ") AS T1 ";

                    // All descriptive columns are grouped together, so each distinct ID with its
                    // sex, school, grade, class and number forms one output row.
                    sql += "GROUP BY ID, GENDER, SCHOOL, GRADE, CLASS, NUM";

                    using SqlliteCon sqlConn = new SqlliteCon();
                    DataSet dSet = sqlConn.GetDataSet(sql);

                    // Prepares rows 1 to count+1 over 75 columns: 5 information columns plus 70
                    // items.
                    GridClear(gdTab06, 1, dSet.Tables[0].Rows.Count + 1, 75);

                    // Row 0 is left to the header, so grid row r shows table row r-1.
                    int _row = 1;
                    string schoolKor, sGrade, sClass, sNum;

                    foreach (DataRow dr in dSet.Tables[0].Rows)
                    {
                        schoolKor = string.Empty;
                        sGrade = string.Empty;
                        sClass = string.Empty;
                        sNum = string.Empty;

                        // School codes E, M and H map to 초, 중 and 고; any other code leaves the
                        // school part empty, and the cell shows only the grade.
                        if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("E"))
                        {
                            schoolKor = "초";
                        }
                        else if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("M"))
                        {
                            schoolKor = "중";
                        }
                        else if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("H"))
                        {
                            schoolKor = "고";
                        }

                        sGrade = dSet.Tables[0].Rows[_row - 1]["GRADE"].ToString();
                        sClass = dSet.Tables[0].Rows[_row - 1]["CLASS"].ToString();
                        sNum = dSet.Tables[0].Rows[_row - 1]["NUM"].ToString();

                        // The ID cell also sets the row height to 30 for the whole row.
                        gdTab06[_row, 0] = new RowHeader(dSet.Tables[0].Rows[_row - 1]["ID"].ToString());
                        gdTab06[_row, 0].Row.Height = 30;
                        gdTab06[_row, 0].View = cellStyleCapacity; 
                        
                        gdTab06[_row, 1] = new RowHeader(dSet.Tables[0].Rows[_row - 1]["GENDERKOR"].ToString());
                        gdTab06[_row, 1].View = cellStyleCenter;
                        // The same view object serves columns 1 to 4, so this assignment centres
                        // all of them.
                        gdTab06[_row, 1].View.TextAlignment = ContentAlignment.MiddleCenter;

                        gdTab06[_row, 2] = new RowHeader(schoolKor + sGrade);
                        gdTab06[_row, 2].View = cellStyleCenter;
                        gdTab06[_row, 2].View.TextAlignment = ContentAlignment.MiddleCenter;

                        gdTab06[_row, 3] = new RowHeader(sClass);
                        gdTab06[_row, 3].View = cellStyleCenter;
                        gdTab06[_row, 3].View.TextAlignment = ContentAlignment.MiddleCenter;

                        gdTab06[_row, 4] = new RowHeader(sNum);
                        gdTab06[_row, 4].View = cellStyleCenter;
                        gdTab06[_row, 4].View.TextAlignment = ContentAlignment.MiddleCenter;

                        // Item i lands in column i+4: item 1 in column 5, item 70 in column 74.
                        for (int i = 1; i <= 70; i++)
                        {
                            gdTab06[_row, i + 4] = new RowHeader(dSet.Tables[0].Rows[_row - 1]["SUMSCORE" + i.ToString()].ToString());
                            gdTab06[_row, i + 4].View = cellStyle;
                        }

                        ++_row;
                    }

                    // Redraws once after all cells are set, not once per cell.
                    this.gdTab06.Refresh();
                }
                catch (Exception ex)
                {
                    // A failure is only logged with the method name; no message is shown, and the
                    // grid keeps whatever rows were written before the exception.
                    jalvaNorLib.Common.cUtils.WriteLog("Tab06Click:" + ex.Message.ToString());
                }
            }
        }

        #endregion

        #region 집단별 검사 결과 Tab 클릭 시 문항별 평균 점수 result

        /// <summary>
        /// Rebuilds gdTab07 with per-item averages for each group. Each item gets three columns:
        /// male, female and total. Rows are grouped either by school, grade and class, or by school
        /// and grade alone. Like Tab06Click, it runs only when the label's Tag is "0" and logs any
        /// failure.
        /// </summary>
        private void Tab07Click()
        {
            if (this.lblTab07.Tag.ToString().Equals("0"))
            {
                try
                {
                    RectangleBorder rb = new RectangleBorder(
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray),
                        new BorderLine(Color.DarkGray));

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellStyleCapacity = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellStyleCapacity.Background = new BackgroundLinearGradient(Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), 45f);
                    cellStyleCapacity.TextAlignment = ContentAlignment.MiddleCenter;
                    cellStyleCapacity.Border = rb;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellStyle = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cellStyle.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), 45f);
                    cellStyle.TextAlignment = ContentAlignment.MiddleRight;
                    cellStyle.Border = rb;

                    // Groups by class unless rbGrade1 is checked. The same text feeds the inner
                    // SELECT, the outer SELECT and GROUP BY, so the three always match.
                    string strGroup = "SCHOOL, GRADE, CLASS ";

                    if (rbGrade1.Checked)
                    {
                        strGroup = "SCHOOL, GRADE ";
                    }

                    string sql;
                    sql = string.Format("SELECT {0}, ", strGroup);

                    // Each student contributes 70 rows, one per item, so SUM(MCOUNT)/70 is the
                    // number of male students. For example, 3 boys give 210/70 = 3, and item-1
                    // scores 2, 3 and 4 sum to 9, so MSUMSCORE1 = 9/3 = 3.0. The CAST keeps the
                    // fraction in the quotient. A group with no boys has a divisor of 0.
                    for (int i = 1; i <= 70; i++)
                    {
                        sql += string.Format("CAST(SUM(MSCORE{0}) AS FLOAT) / (SUM(MCOUNT) / 70) AS MSUMSCORE{0}, ", i.ToString());
                        sql += string.Format("CAST(SUM(WSCORE{0}) AS FLOAT) / (SUM(WCOUNT) / 70) AS WSUMSCORE{0}, ", i.ToString());

                        if (i < 70)
                        {
                            // The total divides by all rows in the group, whatever their gender,
                            // again over 70, so it averages over every student in the group.
                            sql += string.Format("CAST(SUM(MSCORE{0}) + SUM(WSCORE{0}) AS FLOAT) / (COUNT(*) / 70) AS SUMSCORE{0}, ", i.ToString());
                        }
                        else
                        {
                            sql += string.Format("CAST(SUM(MSCORE{0}) + SUM(WSCORE{0}) AS FLOAT) / (COUNT(*) / 70) AS SUMSCORE{0} ", i.ToString());
                        }
                    }

                    sql += "FROM ";
                    sql += "( ";
                    sql += string.Format("SELECT {0}, ", strGroup);

                    // Each row counts 1 toward MCOUNT or WCOUNT according to GENDER; a row with
                    // another gender value counts toward neither but still counts in COUNT(*).
                    sql += string.Format("CASE WHEN GENDER = '{0}' THEN 1 ELSE 0 END AS MCOUNT,", "M");
                    sql += string.Format("CASE WHEN  GENDER = '{0}' THEN 1 ELSE 0 END AS WCOUNT,", "W");

                    // Same pivot as Tab06Click, split by sex. A row fills only the MSCOREn or
                    // WSCOREn that matches both its item and its gender, with zeros everywhere
                    // else.
                    for (int i = 1; i <= 70; i++)
                    {
                        sql += string.Format("CASE WHEN ANO = {0} AND GENDER = 'M' THEN SCORE ELSE 0 END AS MSCORE{0}, \r\n", i.ToString());
                        if (i < 70)
                        {
                            sql += string.Format("CASE WHEN ANO = {0} AND GENDER = 'W' THEN SCORE ELSE 0 END AS WSCORE{0}, \r\n", i.ToString());
                        }
                        else
                        {
                            sql += string.Format("CASE WHEN ANO = {0} AND GENDER = 'W' THEN SCORE ELSE 0 END AS WSCORE{0} \r\n", i.ToString());
                        }
                    }
                    sql += "FROM INSPECTRSLT ";
                    sql += ") AS T1 ";

                    sql += string.Format("GROUP BY {0} ", strGroup);

                    using SqlliteCon sqlConn = new SqlliteCon();
                    DataSet dSet = sqlConn.GetDataSet(sql);

                    // Rows 0 and 1 are header rows, so data start at row 2 and end at count+2.
                    GridClear(gdTab07, 2, dSet.Tables[0].Rows.Count + 2, 212);

                    int _row = 1;
                    string schoolKor, sGrade, sClass;

                    foreach (DataRow dr in dSet.Tables[0].Rows)
                    {
                        schoolKor = string.Empty;
                        sGrade = string.Empty;
                        sClass = string.Empty;

                        if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("E"))
                        {
                            schoolKor = "초";
                        }
                        else if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("M"))
                        {
                            schoolKor = "중";
                        }
                        else if (dSet.Tables[0].Rows[_row - 1]["SCHOOL"].ToString().Equals("H"))
                        {
                            schoolKor = "고";
                        }

                        // The label follows rbClass1, not the grouping choice. With it checked,
                        // school E, grade 5, class 3 reads "초_5학년3반"; without it, "초_5학년".
                        sGrade = dSet.Tables[0].Rows[_row - 1]["GRADE"].ToString();
                        string sGroup;

                        if (rbClass1.Checked)
                        {
                            sClass = dSet.Tables[0].Rows[_row - 1]["CLASS"].ToString();
                            sGroup = string.Format("{0}_{1}학년{2}반", schoolKor, sGrade, sClass);
                        }
                        else
                        {
                            sGroup = string.Format("{0}_{1}학년", schoolKor, sGrade);
                        }

                        // _row starts at 1, so the first data row is grid row 2, below the two
                        // header rows.
                        gdTab07[_row + 1, 0] = new RowHeader(sGroup);
                        gdTab07[_row + 1, 0].Row.Height = 30;
                        gdTab07[_row + 1, 0].View = cellStyleCapacity;

                        for (int i = 1; i <= 70; i++)
                        {
                            // Places item i's three values in consecutive columns: item 1 uses 1
                            // to 3, item 2 uses 4 to 6, and item 70 uses 208 to 210.
                            int idx = (i - 1) * 3 + 1;

                            // Each average passes through cString.ConvertDoubleValue with 2 before
                            // it is shown.
                            gdTab07[_row + 1, idx] = new RowHeader(cString.ConvertDoubleValue(dSet.Tables[0].Rows[_row - 1]["MSUMSCORE" + i.ToString()].ToString(), 2));
                            gdTab07[_row + 1, idx].View = cellStyle;

                            gdTab07[_row + 1, idx + 1] = new RowHeader(cString.ConvertDoubleValue(dSet.Tables[0].Rows[_row - 1]["WSUMSCORE" + i.ToString()].ToString(), 2));
                            gdTab07[_row + 1, idx + 1].View = cellStyle;

                            gdTab07[_row + 1, idx + 2] = new RowHeader(cString.ConvertDoubleValue(dSet.Tables[0].Rows[_row - 1]["SUMSCORE" + i.ToString()].ToString(), 2));
                            gdTab07[_row + 1, idx + 2].View = cellStyle;
                        }

                        ++_row;
                    }

                    this.gdTab07.Refresh();
                }
                catch (Exception ex)
                {
                    jalvaNorLib.Common.cUtils.WriteLog("Tab07Click:" + ex.Message.ToString());
                }
            }
        }

        #endregion

        #region Button Click Event

        /// <summary>
        /// Prepares the form for a new respondent. It resets the input controls, fills gdTab01 with
        /// one row per ARTICLE item and five clickable answer cells, and styles the row selection.
        /// The save step later reads this grid.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            initControls(true);
            initTabViewControls();

            // Only Save and Load stay usable while entering. The group list is locked, so no
            // stored respondent can be picked mid-entry.
            btnAdd.Enabled = false;
            btnSave.Enabled = true;
            btnDelete.Enabled = false;
            btnLoad.Enabled = true;

            tbClass.Enabled = true;
            tbNum.Enabled = true;
            lboxGroup.Enabled = false;

            // A single click controller instance is attached to every answer cell below.
            CellClickEvent ccEvent = new CellClickEvent(this);
            
            // bKeyDownInit makes the key controller attach to gdTab01 only on the first Add. Later
            // clicks would otherwise stack one more handler per click.
            if (bKeyDownInit)
            {
                this.gdTab01.Controller.AddController(new KeyEvent(this));
                bKeyDownInit = false;
            }

            BorderLine b1 = new BorderLine(Color.FromArgb(230, 230, 230), 1);
            RectangleBorder rb = new RectangleBorder(b1, b1);

            CellBackColorAlternate cellStyle = new CellBackColorAlternate(Color.FromArgb(210,210,210), Color.FromArgb(230,230,230));
            cellStyle.Border = rb;

            string sql;
            sql = "SELECT ATNO, SFID, ATNAME FROM ARTICLE ORDER BY ATNO";

            SqlliteCon sqlConn = new SqlliteCon();
            DataSet dSet = sqlConn.GetDataSet(sql);

            // One grid row per ARTICLE row, in ATNO order; grid row i shows table row i-1.
            int _row = dSet.Tables[0].Rows.Count;

            GridClear(gdTab01, 1, _row + 1, 10);

            for (int i = 1; i <= _row; i++)
            {
                gdTab01[i, 0] = new RowHeader(dSet.Tables[0].Rows[i - 1]["ATNO"].ToString());
                gdTab01[i, 0].Row.Height = 30;
                gdTab01[i, 0].View = cellStyle;

                gdTab01[i, 1] = new jalvaNorLib.Controls.uGrid.Cells.Cell(dSet.Tables[0].Rows[i - 1]["SFID"].ToString(), typeof(string));
                gdTab01[i, 1].View = cellStyle;

                gdTab01[i, 2] = new jalvaNorLib.Controls.uGrid.Cells.Cell(dSet.Tables[0].Rows[i - 1]["ATNAME"].ToString(), typeof(string));
                gdTab01[i, 2].View = cellStyle;
               
                // Columns 3 to 7 show the answer values 1 to 5 and are centred. Each carries the
                // click controller, so clicking one is what records an answer.
                for (int j = 1; j <= 5; j++)
                {
                    gdTab01[i, j + 2] = new jalvaNorLib.Controls.uGrid.Cells.Cell(j.ToString());
                    gdTab01[i, j + 2].View = cellStyle;
                    gdTab01[i, j + 2].View.TextAlignment = ContentAlignment.MiddleCenter;
                    gdTab01[i, j+2].AddController(ccEvent);
                }

                // Columns 8 and 9 get typed int values 1 and 0 for each item row.
                gdTab01[i, 8] = new jalvaNorLib.Controls.uGrid.Cells.Cell(1, typeof(int));
                gdTab01[i, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(0, typeof(int));           
            }
         
            // Whole-row, single selection, so exactly one item row is highlighted at a time.
            this.gdTab01.SelectionMode = GridSelectionMode.Row;
            this.gdTab01.Selection.EnableMultiSelection = false;

            this.gdTab01.TabStop = true;
            
            // The selection gets a solid border and a translucent blue fill (alpha 175 over 182,
            // 202, 234).
            gdTab01.Selection.Border = gdTab01.Selection.Border.SetDashStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            gdTab01.Selection.BackColor = Color.FromArgb(175, Color.FromArgb(182, 202, 234));

            var border = gdTab01.Selection.Border;
            border.SetColor(Color.FromArgb(192, 192, 192));

            gdTab01.Selection.Border = border;

            var border2 = gdTab01.Selection.Border;
            border2.SetWidth(1);

            gdTab01.Selection.Border = border2;

            // Runs after the grid is filled, so it works on the rows just created.
            ReasonGridDisplay();

            this.tslbMessage.Text = "설문자 추가 생성 완료";
        }

        /// <summary>
        /// Validates class and number, builds the student ID from the radio buttons and text boxes,
        /// and checks for an existing record and unanswered items. It then writes gdTab01 through
        /// ExecuteNonQueryGridTrans at most once. It writes at once when nothing needs asking and
        /// otherwise only after the user confirms.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strResult = "저장";

            // Only an empty box is rejected; spaces pass here and are trimmed away below.
            if (tbClass.Text.Length == 0)
            {
                MessageBox.Show("반을 입력해 주시기 바랍니다.");
                this.tbClass.Focus();
                return;
            }

            if (tbNum.Text.Length == 0)
            {
                MessageBox.Show("번호를 입력해 주시기 바랍니다.");
                this.tbNum.Focus();
                return;
            }

            initTabViewControls();

            string studentId = string.Empty;
            // Without rbSex02 the gender is M. With no school button checked, the school stays
            // empty and the grade stays "5".
            string sGender = "M";
            string sSchool = string.Empty;
            string sGrade = "5";
            string sClass = tbClass.Text;
            string sNum = tbNum.Text;

            if (rbSex02.Checked)
                sGender = "W";

            if (rbE5.Checked)
            {
                sSchool = "E";
                sGrade = "5";
            }
            else if (rbE6.Checked)
            {
                sSchool = "E";
                sGrade = "6";
            }
            else if (rbM1.Checked)
            {
                sSchool = "M";
                sGrade = "1";
            }
            else if (rbM2.Checked)
            {
                sSchool = "M";
                sGrade = "2";
            }
            else if (rbM3.Checked)
            {
                sSchool = "M";
                sGrade = "3";
            }
            else if (rbH1.Checked)
            {
                sSchool = "H";
                sGrade = "1";
            }
            else if (rbH2.Checked)
            {
                sSchool = "H";
                sGrade = "2";
            }
            else if (rbH3.Checked)
            {
                sSchool = "H";
                sGrade = "3";
            }

            // Class is padded with '0' to 2 characters and number to 3, the widths the
            // eight-character ID needs.
            sClass = cString.FillChar(tbClass.Text.Trim(), '0', 2);
            sNum = cString.FillChar(tbNum.Text.Trim(), '0', 3);
            int allItemCnt = 0;
            int totalInspectCnt = 0;
            int hiddenItemCnt = 0;
            int answeredItemCnt = 0;
            int notCheckedItemCnt = 0;

            bool recordCheck = false;
            // missingCheck is true when ResponseCheck finds unanswered items. It decides whether the
            // missing-answer warning is shown.
            bool missingCheck = ResponseCheck(ref allItemCnt, ref totalInspectCnt, ref hiddenItemCnt, ref answeredItemCnt, ref notCheckedItemCnt);

            // School M, gender W, grade 2, class 03 and number 007 give "MW203007".
            studentId = this.SetStudentId(sSchool, sGender, sGrade, sClass, sNum);

            string sql;
            // Single quotes are doubled so the ID stays one SQL string literal; the count tells
            // whether this respondent is already stored.
            sql = string.Format("SELECT COUNT(*) AS CNT FROM INSPECTRSLT WHERE ID = '{0}'", studentId.Replace("'", "''"));

            SqlliteCon sqlConn = new SqlliteCon();
            DataSet dSet = sqlConn.GetDataSet(sql);

            // An existing ID only sets recordCheck and defers the write to the dialog. A new ID
            // with no missing answers is written here and skips the dialog, because the dialog
            // runs only when recordCheck or missingCheck is true. So the grid is never written
            // twice.
            if (!dSet.Tables[0].Rows[0]["CNT"].ToString().Equals("0"))
            {
                recordCheck = true;
            }
            else
            {
                if (!missingCheck)
                {
                    // The final true argument is the same in both write calls, so a new record and
                    // an overwrite go through one path.
                    bool result = sqlConn.ExecuteNonQueryGridTrans(gdTab01, studentId, sGender, sSchool, sGrade, sClass, sNum, true);
            
                    if (!result)
                    {
                        this.tslbMessage.Text = "설문자 저장 중 오류";
                        return;
                    }
                }
            }
           
            string _strMsg1 = string.Format("총 문항수 {0} 중 점수를 입력하지 않은 문항이 {1} 문항 있습니다.\r\n   점수가 입력되지 않은 문항이 있음에도 저장하시겠습니까?\r\n\r\n", totalInspectCnt.ToString(), notCheckedItemCnt.ToString());
            string _strMsg2 = "동일한 학년, 반, 번호가 존재합니다.\r\n     덮어 쓰시겠습니까?";

            // One Yes/No dialog covers both cases. When both apply, the missing-answer text comes
            // first, numbered 1 and 2.
            if (recordCheck || missingCheck)
            {
                string strMsg = string.Empty;
                if (recordCheck && missingCheck)
                {
                    strMsg = string.Format("1.{0} 2.{1}", _strMsg1, _strMsg2);
                }
                else if (recordCheck)
                {
                    strMsg = _strMsg2;
                }
                else if (missingCheck)
                {
                    strMsg = _strMsg1;
                }

                DialogResult result = MessageBox.Show(strMsg, "Warning", MessageBoxButtons.YesNo);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // Yes writes the grid. Only when the ID already existed is the result reported
                    // as 수정 instead of 저장.
                    bool resultVal = sqlConn.ExecuteNonQueryGridTrans(gdTab01, studentId, sGender, sSchool, sGrade, sClass, sNum, true);

                    if (!resultVal)
                    {
                        this.tslbMessage.Text = "설문자 수정 중 오류";
                        return;
                    }

                    if (recordCheck)
                    {
                        strResult = "수정";
                    }
                }
                else
                {
                    // No cancels without writing, and the form stays in entry mode.
                    this.tslbMessage.Text = "설문자 저장 취소";
                    return;
                }
            }

            // Reloads the respondent list so the saved ID appears, then returns the buttons to
            // browsing mode.
            Tab01Click();

            btnAdd.Enabled = true;
            btnSave.Enabled = false;
            btnDelete.Enabled = false;
            btnLoad.Enabled = true;
            lboxGroup.Enabled = true;

            this.tslbMessage.Text = string.Format("설문 {0} 완료({1})", strResult, studentId);
        }

        /// <summary>
        /// Deletes every INSPECTRSLT row of the respondent selected in lboxGroup after a Yes/No
        /// confirmation. It then reloads the list, clears the entry fields and gdTab01, and reports
        /// the deleted ID.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strTarget = string.Empty;

            // With no list selection there is nothing to delete, so the method stops before
            // asking.
            if (lboxGroup.SelectedIndex == -1)
            {
                MessageBox.Show("삭제할 설문자를 선택하신 후 삭제 버튼을 클릭하십시오.");
                return;
            }

            DialogResult result = MessageBox.Show("삭제 하시겠습니까?\r\n(삭제 시 복구가 불가능 합니다.)", "Warning", MessageBoxButtons.YesNo);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                initTabViewControls();

                // The list item's text is used directly as the ID, so the list must show IDs
                // exactly as stored.
                strTarget = lboxGroup.SelectedItem.ToString();

                string sql;
                sql = string.Format("DELETE FROM INSPECTRSLT WHERE ID = '{0}'", strTarget.Replace("'", "''"));
                try
                {
                    SqlliteCon sqlConn = new SqlliteCon();
                    sqlConn.ExecuteNonQuery(sql);
                }
                catch (Exception ex)
                {
                    jalvaNorLib.Common.cUtils.WriteLog("btnDelete_Click:" + ex.Message.ToString());
                    this.tslbMessage.Text = ex.Message.ToString();
                    return;
                }

                // The list is reloaded after the delete, so it shows what the database still
                // holds. A failed delete stops above, with its error in the status line.
                Tab01Click();
            }
            else
            {
                this.tslbMessage.Text = "설문 삭제 취소";
                return;
            }

            // After a delete, Delete stays enabled along with Add and Load; Save and the class and
            // number boxes are disabled.
            btnAdd.Enabled = true;
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnLoad.Enabled = true;

            this.tbClass.Text = string.Empty;
            this.tbNum.Text = string.Empty;

            tbClass.Enabled = false;
            tbNum.Enabled = false;
            lboxGroup.Enabled = true;

            // Clears gdTab01 with 71 rows and 10 columns, the grid's row and column counts, so no
            // answers of the deleted respondent stay visible.
            GridClear(gdTab01, 1, 71, 10);

            this.tslbMessage.Text = string.Format("설문 삭제 완료({0})", strTarget);
        }

        #endregion

        #region Inner Function
        /// <summary>
        /// Joins school, gender, grade, class padded to 2 and number padded to 3. With
        /// one-character codes this gives the eight-character layout that SetStuduentInfoFromId
        /// splits.
        /// </summary>
        private string SetStudentId(string sSchool, string sGender, string sGrade, string sClass, string sNum)
        {
            return string.Format("{0}{1}{2}{3}{4}",
                sSchool, sGender, sGrade,
                cString.FillChar(sClass, '0', 2),
                cString.FillChar(sNum, '0', 3));
        }

        /// <summary>
        /// Splits an ID into its parts through ref parameters and returns a code for the form
        /// found. It returns 3 for the eight-character form, 2 for a seven-character form it
        /// converts, 1 for any other non-empty length, and 0 for an empty or blank ID. For codes 1
        /// and 0 the ref values stay untouched.
        /// </summary>
        private int SetStuduentInfoFromId(string sId, ref string sGender, ref string sSchool, ref string sGrade, ref string sClass, ref string sNum, ref string sConvertId)
        {
            int retMsgId = 0;
            sId = sId.Trim();

            // Fixed positions: school 0, gender 1, grade 2, class 3 to 4, number 5 to 7. The ID is
            // returned unchanged as sConvertId.
            if (sId.Length == 8)
            {
                retMsgId = 3;
                sSchool = sId.Substring(0, 1);
                sGender = sId.Substring(1, 1);
                sGrade = sId.Substring(2, 1);
                sClass = sId.Substring(3, 2);
                sNum = sId.Substring(5, 3);
                sConvertId = sId;
            }
            else if (sId.Length == 7)
            {
                // Takes a two-digit grade, class and number and no gender. The grade number plus 4
                // becomes the grade. For example, "E010305" gives school E, grade 5, class 3,
                // number 5; with gender "여자" the converted ID is "EW503005".
                retMsgId = 2;
                sSchool = sId.Substring(0, 1);
                sGrade = (cString.strToInt(sId.Substring(1, 2)) + 4).ToString();
                sClass = cString.strToInt(sId.Substring(3, 2)).ToString();
                sNum = cString.strToInt(sId.Substring(5, 2)).ToString();
                // Gender comes from the caller's value. 남자 and 여자 are replaced before 남 and 여, so
                // the longer word does not become "M자".
                sGender = sGender.Replace("남자", "M").Replace("여자", "W").Replace("남", "M").Replace("여", "W");
                sConvertId = this.SetStudentId(sSchool, sGender, sGrade, sClass, sNum);
            }
            else if (sId.Length > 0)
            {
                retMsgId = 1;
            }

            return retMsgId;
        }
        #endregion
    }
}
