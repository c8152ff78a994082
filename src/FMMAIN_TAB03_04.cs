/*
 * Builds two score report grids on the main form and the list of chart conditions from the
 * inspection results table. Tab03Click and Tab04Click each run one query that joins INSPECTRSLT
 * through ARTICLE to SUBFACTOR. The query averages SCORE for each of the subfactor codes A010 to
 * A100, plus an overall average, grouped per ID or per school, grade and optionally class. Each
 * method then clears its grid and writes one row per result row. getConditionData calls
 * chartConditonSeiesClear(true) before loading new condition items, because series are matched by
 * the values of the items present at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalvaNorLib.Database;
using jalvaNorLib.Common;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Controls.uGrid.Cells;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using System.Windows.Forms.DataVisualization.Charting;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        /// <summary>
        /// 3. 공통 항목 통계 보고서 불러오기
        /// </summary>
        private void Tab03Click()
        {
            // The report is built only when the label's Tag reads "0"; any other value leaves the
            // grid as it was. The Tag is read outside the try, so a null Tag throws to the caller
            // instead of being logged.
            if (this.lblTab03.Tag.ToString().Equals("0"))
            {
                try
                {
                    // A single border object is shared by the header view and the body view, so
                    // both draw the same dark grey frame.
                    RectangleBorder ViewRelGridbodyEdge = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));

                    // Header view for column 0. A gradient whose two colours are equal gives a
                    // flat light grey fill, with centred text.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell RelGridbodyHead = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    RelGridbodyHead.Background = new BackgroundLinearGradient(Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), 45.0F);
                    RelGridbodyHead.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                    RelGridbodyHead.Border = ViewRelGridbodyEdge;

                    // Body view for the score columns: flat white with right-aligned text, so the
                    // numbers line up.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell RelGridbody2 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    RelGridbody2.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), 45.0F);
                    RelGridbody2.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    RelGridbody2.Border = ViewRelGridbodyEdge;

                    // Each SUMSCOREn is the sum of the scores whose subfactor is the nth code,
                    // divided by the count of those rows. The CAST keeps the division from being
                    // integer division. Example: an ID with A010 scores 3 and 5 and one A020 score
                    // of 4 gives SUMSCORE1 = 8 / 2.0 = 4.0, SUMSCORE2 = 4.0 and AVGSCORE = 12 /
                    // 3.0 = 4.0. When an ID has no rows for a code, that code's denominator sums
                    // to zero.
                    string strSQL = "SELECT ID, CAST(SUM(SCORE1) AS FLOAT) / SUM(CNTSCORE1) AS SUMSCORE1, CAST(SUM(SCORE2) AS FLOAT) / SUM(CNTSCORE2) AS SUMSCORE2, CAST(SUM(SCORE3) AS FLOAT) / SUM(CNTSCORE3) AS SUMSCORE3, ";
                    strSQL += "CAST(SUM(SCORE4) AS FLOAT) / SUM(CNTSCORE4) AS SUMSCORE4, CAST(SUM(SCORE5) AS FLOAT) / SUM(CNTSCORE5) AS SUMSCORE5, CAST(SUM(SCORE6) AS FLOAT) / SUM(CNTSCORE6) AS SUMSCORE6,";
                    strSQL += "CAST(SUM(SCORE7) AS FLOAT) / SUM(CNTSCORE7) AS SUMSCORE7, CAST(SUM(SCORE8) AS FLOAT) / SUM(CNTSCORE8) AS SUMSCORE8, CAST(SUM(SCORE9) AS FLOAT) / SUM(CNTSCORE9) AS SUMSCORE9,";
                    strSQL += "CAST(SUM(SCORE10) AS FLOAT) / SUM(CNTSCORE10) AS SUMSCORE10, CAST(SUM(SCORE) AS FLOAT) / SUM(CNTSCORE) AS AVGSCORE ";
                    strSQL += "FROM ( ";
                    // The inner query yields one row per result. Because SFID can equal only one
                    // literal, a row fills at most one SCOREn/CNTSCOREn pair and zeros the rest.
                    // Codes outside the ten count only toward AVGSCORE, through the constant
                    // CNTSCORE of 1.0.
                    strSQL += "SELECT T1.ID, SCORE, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A010' THEN  T1.SCORE ELSE 0 END AS SCORE1, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A010' THEN  1.0 ELSE 0 END AS CNTSCORE1, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A020' THEN  T1.SCORE ELSE 0 END AS SCORE2, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A020' THEN  1.0 ELSE 0 END AS CNTSCORE2, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A030' THEN  T1.SCORE ELSE 0 END AS SCORE3, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A030' THEN  1.0 ELSE 0 END AS CNTSCORE3, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A040' THEN  T1.SCORE ELSE 0 END AS SCORE4, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A040' THEN  1.0 ELSE 0 END AS CNTSCORE4, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A050' THEN  T1.SCORE ELSE 0 END AS SCORE5, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A050' THEN  1.0 ELSE 0 END AS CNTSCORE5, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A060' THEN  T1.SCORE ELSE 0 END AS SCORE6, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A060' THEN  1.0 ELSE 0 END AS CNTSCORE6, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A070' THEN  T1.SCORE ELSE 0 END AS SCORE7, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A070' THEN  1.0 ELSE 0 END AS CNTSCORE7, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A080' THEN  T1.SCORE ELSE 0 END AS SCORE8, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A080' THEN  1.0 ELSE 0 END AS CNTSCORE8, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A090' THEN  T1.SCORE ELSE 0 END AS SCORE9, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A090' THEN  1.0 ELSE 0 END AS CNTSCORE9, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A100' THEN  T1.SCORE ELSE 0 END AS SCORE10, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A100' THEN  1.0 ELSE 0 END AS CNTSCORE10, ";
                    strSQL += "1.0 AS CNTSCORE ";
                    // Inner joins: results whose ANO has no ARTICLE row, or whose article's SFID
                    // has no SUBFACTOR row, are left out of every average.
                    strSQL += "FROM INSPECTRSLT AS T1 ";
                    strSQL += "INNER JOIN ARTICLE AS T2 ";
                    strSQL += "ON T1.ANO = T2.ATNO ";
                    strSQL += "INNER JOIN SUBFACTOR AS T3 ";
                    strSQL += "ON T2.SFID = T3.SFID ";
                    strSQL += ")  AS T1 ";
                    // Grouping by ID gives one output row, and so one grid row, per ID.
                    strSQL += "GROUP BY ID ";

                    using SqlliteCon sqlCon = new SqlliteCon();
                    // The query result is read from the first table of the returned DataSet.
                    DataSet rsRslt = sqlCon.GetDataSet(strSQL);

                    // Data start at grid row 1, below the header row, so the row bound is the
                    // result count plus one. The 12 matches columns 0 through 11 written below.
                    GridClear(gdTab03, 1, rsRslt.Tables[0].Rows.Count + 1, 12);

                    // idx is the grid row. idx - 1 is the index of the same DataTable row that the
                    // foreach is visiting, so the two stay in step.
                    int idx = 1;
                    foreach (DataRow r in rsRslt.Tables[0].Rows)
                    {
                        // Column 0 shows the ID as text, with a fixed row height of 30 and the
                        // header view.
                        gdTab03[idx, 0] = new RowHeader(rsRslt.Tables[0].Rows[idx - 1]["ID"].ToString());
                        gdTab03[idx, 0].Row.Height = 30;
                        gdTab03[idx, 0].View = RelGridbodyHead;
                        // Columns 1 to 10 hold SUMSCORE1 to SUMSCORE10 in the same order as the
                        // codes A010 to A100, and column 11 holds AVGSCORE. Each value is passed
                        // as text, with 2, through cString.ConvertDoubleValue.
                        gdTab03[idx, 1] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE1"].ToString(), 2));
                        gdTab03[idx, 1].View = RelGridbody2;
                        gdTab03[idx, 2] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE2"].ToString(), 2));
                        gdTab03[idx, 2].View = RelGridbody2;
                        gdTab03[idx, 3] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE3"].ToString(), 2));
                        gdTab03[idx, 3].View = RelGridbody2;
                        gdTab03[idx, 4] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE4"].ToString(), 2));
                        gdTab03[idx, 4].View = RelGridbody2;
                        gdTab03[idx, 5] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE5"].ToString(), 2));
                        gdTab03[idx, 5].View = RelGridbody2;
                        gdTab03[idx, 6] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE6"].ToString(), 2));
                        gdTab03[idx, 6].View = RelGridbody2;
                        gdTab03[idx, 7] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE7"].ToString(), 2));
                        gdTab03[idx, 7].View = RelGridbody2;
                        gdTab03[idx, 8] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE8"].ToString(), 2));
                        gdTab03[idx, 8].View = RelGridbody2;
                        gdTab03[idx, 9] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE9"].ToString(), 2));
                        gdTab03[idx, 9].View = RelGridbody2;
                        gdTab03[idx, 10] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE10"].ToString(), 2));
                        gdTab03[idx, 10].View = RelGridbody2;
                        gdTab03[idx, 11] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["AVGSCORE"].ToString(), 2));
                        gdTab03[idx, 11].View = RelGridbody2;

                        idx++;
                    }
                    // Redraws the grid once all cells have been replaced.
                    gdTab03.Refresh();
                }
                catch (Exception ex)
                {
                    // An exception is only logged, not rethrown. Rows written before the failure
                    // stay in the grid.
                    cUtils.WriteLog("Tab03Click:" + ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// 4. 설문 문항별 통계 보고서
        /// </summary>
        private void Tab04Click()
        {
            // Same gate as the common-item report, here read from lblTab04's Tag. A null Tag
            // throws outside the try.
            if (this.lblTab04.Tag.ToString().Equals("0"))
            {
                try
                {
                    RectangleBorder ViewRelGridbodyEdge = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell RelGridbodyHead = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    RelGridbodyHead.Background = new BackgroundLinearGradient(Color.FromArgb(240, 240, 240), Color.FromArgb(240, 240, 240), 45.0F);
                    RelGridbodyHead.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                    RelGridbodyHead.Border = ViewRelGridbodyEdge;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell RelGridbody2 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    RelGridbody2.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), 45.0F);
                    RelGridbody2.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    RelGridbody2.Border = ViewRelGridbodyEdge;

                    // The same column list is used in the outer SELECT, the inner SELECT and the
                    // GROUP BY, so the three always agree. With rbGrade checked, rows for E,3,1
                    // and E,3,2 merge into one E,3 row; otherwise each class keeps its own row.
                    string stGrp = "SCHOOL, GRADE, CLASS";
                    if (this.rbGrade.Checked) stGrp = "SCHOOL, GRADE";

                    // The outer query returns the grouping columns first, followed by the same
                    // eleven averages as the ID report.
                    string strSQL = string.Format("SELECT {0}, ", stGrp);
                    strSQL += "CAST(SUM(SCORE1) AS FLOAT) / SUM(CNTSCORE1) AS SUMSCORE1, CAST(SUM(SCORE2) AS FLOAT) / SUM(CNTSCORE2) AS SUMSCORE2, CAST(SUM(SCORE3) AS FLOAT) / SUM(CNTSCORE3) AS SUMSCORE3, ";
                    strSQL += "CAST(SUM(SCORE4) AS FLOAT) / SUM(CNTSCORE4) AS SUMSCORE4, CAST(SUM(SCORE5) AS FLOAT) / SUM(CNTSCORE5) AS SUMSCORE5, CAST(SUM(SCORE6) AS FLOAT) / SUM(CNTSCORE6) AS SUMSCORE6,";
                    strSQL += "CAST(SUM(SCORE7) AS FLOAT) / SUM(CNTSCORE7) AS SUMSCORE7, CAST(SUM(SCORE8) AS FLOAT) / SUM(CNTSCORE8) AS SUMSCORE8, CAST(SUM(SCORE9) AS FLOAT) / SUM(CNTSCORE9) AS SUMSCORE9,";
                    strSQL += "CAST(SUM(SCORE10) AS FLOAT) / SUM(CNTSCORE10) AS SUMSCORE10, CAST(SUM(SCORE) AS FLOAT) / SUM(CNTSCORE) AS AVGSCORE ";
                    strSQL += "FROM ";
                    strSQL += "( ";
                    // The inner rows carry the grouping columns, so that the outer GROUP BY can
                    // use them.
                    strSQL += string.Format("  SELECT {0}, SCORE, ", stGrp);
                    strSQL += "CASE WHEN T3.SFID  = 'A010' THEN  T1.SCORE ELSE 0 END AS SCORE1, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A010' THEN  1.0 ELSE 0 END AS CNTSCORE1, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A020' THEN  T1.SCORE ELSE 0 END AS SCORE2, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A020' THEN  1.0 ELSE 0 END AS CNTSCORE2, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A030' THEN  T1.SCORE ELSE 0 END AS SCORE3, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A030' THEN  1.0 ELSE 0 END AS CNTSCORE3, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A040' THEN  T1.SCORE ELSE 0 END AS SCORE4, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A040' THEN  1.0 ELSE 0 END AS CNTSCORE4, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A050' THEN  T1.SCORE ELSE 0 END AS SCORE5, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A050' THEN  1.0 ELSE 0 END AS CNTSCORE5, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A060' THEN  T1.SCORE ELSE 0 END AS SCORE6, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A060' THEN  1.0 ELSE 0 END AS CNTSCORE6, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A070' THEN  T1.SCORE ELSE 0 END AS SCORE7, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A070' THEN  1.0 ELSE 0 END AS CNTSCORE7, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A080' THEN  T1.SCORE ELSE 0 END AS SCORE8, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A080' THEN  1.0 ELSE 0 END AS CNTSCORE8, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A090' THEN  T1.SCORE ELSE 0 END AS SCORE9, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A090' THEN  1.0 ELSE 0 END AS CNTSCORE9, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A100' THEN  T1.SCORE ELSE 0 END AS SCORE10, ";
                    strSQL += "CASE WHEN T3.SFID  = 'A100' THEN  1.0 ELSE 0 END AS CNTSCORE10, ";
                    strSQL += "1.0 AS CNTSCORE ";
                    strSQL += "  FROM INSPECTRSLT AS T1 ";
                    strSQL += "  INNER JOIN ARTICLE AS T2 ";
                    strSQL += "       ON T1.ANO = T2.ATNO ";
                    strSQL += "  INNER JOIN SUBFACTOR AS T3 ";
                    strSQL += "        ON T2.SFID = T3.SFID ";
                    strSQL += ") AS T1 ";
                    // There is no trailing space here, because this is the last fragment of the
                    // statement.
                    strSQL += string.Format("GROUP BY {0}", stGrp);

                    using SqlliteCon sqlCon = new SqlliteCon();
                    DataSet rsRslt = sqlCon.GetDataSet(strSQL);

                    // Row bound is the result count plus one, because data start at row 1; 12
                    // columns are used, as in the ID report.
                    GridClear(gdTab04, 1, rsRslt.Tables[0].Rows.Count + 1, 12);

                    int idx = 1;
                    foreach (DataRow r in rsRslt.Tables[0].Rows)
                    {
                        // SCHOOL codes E, M and H map to 초, 중 and 고. Any other code leaves
                        // stSchool empty, and the label then begins with the underscore.
                        string stSchool = string.Empty;
                        string stGrade = string.Empty;
                        string stClass = string.Empty;
                        string stTxt = string.Empty;

                        //구분(초중고), 학년, 반
                        if (rsRslt.Tables[0].Rows[idx - 1]["SCHOOL"].ToString().Equals("E")) stSchool = "초";
                        else if (rsRslt.Tables[0].Rows[idx - 1]["SCHOOL"].ToString().Equals("M")) stSchool = "중";
                        else if (rsRslt.Tables[0].Rows[idx - 1]["SCHOOL"].ToString().Equals("H")) stSchool = "고";

                        // GRADE is read in both grouping modes, since it is selected in both.
                        stGrade = rsRslt.Tables[0].Rows[idx - 1]["GRADE"].ToString();

                        // The label includes the class only when rbClass is checked. Example: E,
                        // 3, 2 gives "초_3학년2반" in class mode and "초_3학년" otherwise.
                        if (this.rbClass.Checked)
                        {
                            stClass = rsRslt.Tables[0].Rows[idx - 1]["CLASS"].ToString();
                            stTxt = string.Format("{0}_{1}학년{2}반", stSchool, stGrade, stClass);
                        }
                        else
                        {
                            stTxt = string.Format("{0}_{1}학년", stSchool, stGrade);
                        }
                        // Column 0 gets the built label, a row height of 30 and the header view.
                        gdTab04[idx, 0] = new RowHeader(stTxt);
                        gdTab04[idx, 0].Row.Height = 30;
                        gdTab04[idx, 0].View = RelGridbodyHead;

                        // Score columns follow the same layout as the ID report: column n holds
                        // SUMSCOREn, and column 11 holds AVGSCORE.
                        gdTab04[idx, 1] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE1"].ToString(), 2));
                        gdTab04[idx, 1].View = RelGridbody2;
                        gdTab04[idx, 2] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE2"].ToString(), 2));
                        gdTab04[idx, 2].View = RelGridbody2;
                        gdTab04[idx, 3] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE3"].ToString(), 2));
                        gdTab04[idx, 3].View = RelGridbody2;
                        gdTab04[idx, 4] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE4"].ToString(), 2));
                        gdTab04[idx, 4].View = RelGridbody2;
                        gdTab04[idx, 5] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE5"].ToString(), 2));
                        gdTab04[idx, 5].View = RelGridbody2;
                        gdTab04[idx, 6] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE6"].ToString(), 2));
                        gdTab04[idx, 6].View = RelGridbody2;
                        gdTab04[idx, 7] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE7"].ToString(), 2));
                        gdTab04[idx, 7].View = RelGridbody2;
                        gdTab04[idx, 8] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE8"].ToString(), 2));
                        gdTab04[idx, 8].View = RelGridbody2;
                        gdTab04[idx, 9] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE9"].ToString(), 2));
                        gdTab04[idx, 9].View = RelGridbody2;
                        gdTab04[idx, 10] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["SUMSCORE10"].ToString(), 2));
                        gdTab04[idx, 10].View = RelGridbody2;
                        gdTab04[idx, 11] = new RowHeader(cString.ConvertDoubleValue(rsRslt.Tables[0].Rows[idx - 1]["AVGSCORE"].ToString(), 2));
                        gdTab04[idx, 11].View = RelGridbody2;

                        idx++;
                    }

                    // Redraws the grid after the rows are filled.
                    gdTab04.Refresh();
                }

                catch (Exception ex)
                {
                    // Errors are logged with a fixed prefix and swallowed, so a partly filled grid
                    // can remain.
                    cUtils.WriteLog("Tab43Click:" + ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// 문항별 분석 그래프 선언 초기화
        /// </summary>
        /// <param name="bInit"></param>
        private void chartConditonSeiesClear(bool bInit)
        {
            //false :: 조회만.
            if(bInit)
            {
                // With bInit true, every item is unchecked before series are removed. With false,
                // the checks are kept and only the matching series are dropped.
                for(int i = 0; i < this.clbCondition.Items.Count; i++)
                {
                    this.clbCondition.SetItemChecked(i, false);
                }
            }

            // For every item, checked or not, the series name is its Value with the commas
            // removed. For example, "E,3,2" becomes "E32" and "E,3" becomes "E3".
            foreach (object item in this.clbCondition.Items)
            {
                // The as-cast gives null for an item that is not ItemsData, and then value.Value
                // throws. Only ItemsData may be put into clbCondition.
                ItemsData value = item as ItemsData;
                
                // 학년 또는 학급 또는 학생 식별 korean+index, 한글은 인식 못함
                string stName = value.Value.ToString().Replace(",","");

                // IndexOf returns -1 when the chart has no series of that name, so only existing
                // series are removed and missing ones are skipped.
                if (this.chart.Series.IndexOf(stName) != -1)
                {
                    this.chart.Series.Remove(this.chart.Series[stName]);
                }
            }
        }
        /// <summary>
        /// 산출결과에 따른 조건값 읽어오기
        /// </summary>
        private void getConditionData()
        {
            string stSEL = string.Empty;

            ArrayList arrCond = new ArrayList();

            // Runs before the list is reloaded, so the series that belong to the current items can
            // still be found by their values and removed.
            chartConditonSeiesClear(true);
            
            //조건이 어떤건지 모르니, 모든 조건식을 불러옴
            if (this.rbCondStudent.Checked) stSEL = "ID";
            else if (this.rbCondClass.Checked) stSEL = "SCHOOL, GRADE, CLASS";
            else stSEL = "SCHOOL, GRADE";

            // stSEL is always one of three fixed column lists: ID for student mode, school, grade
            // and class for class mode, and school and grade otherwise. The GROUP BY returns each
            // distinct combination once.
            string strSQL = string.Format("SELECT {0} ", stSEL);
            strSQL += "FROM INSPECTRSLT ";
            strSQL += string.Format("GROUP BY {0} ", stSEL);

            using SqlliteCon sqlCon = new SqlliteCon();
            DataSet rsRslt = sqlCon.GetDataSet(strSQL);

            // Each result row becomes one condition item, made from a stored value and a display
            // text.
            foreach (DataRow r in rsRslt.Tables[0].Rows)
            {
                string stValue = string.Empty;
                string stTxt = string.Empty;
                // In student mode the display text and the stored value are both the ID.
                if (this.rbCondStudent.Checked)
                {
                    //아이디..
                    stTxt = r["ID"].ToString();
                    stValue = r["ID"].ToString();
                }
                else
                {
                    // Here any SCHOOL code other than M or H is shown as 초, whereas the grid
                    // report leaves the school part empty for unknown codes.
                    string stSchool = "초";
                    if(r["SCHOOL"].ToString().Equals("M")) stSchool = "중";
                    else if(r["SCHOOL"].ToString().Equals("H")) stSchool = "고";

                    if (this.rbCondClass.Checked)
                    {
                        stTxt = string.Format("{0}_{1}학년{2}반", stSchool, r["GRADE"].ToString(), r["CLASS"].ToString());
                        // The value keeps the raw codes joined by commas, for example "E,3,2",
                        // while the text is "초_3학년2반". chartConditonSeiesClear later strips the
                        // commas to get the series name "E32".
                        stValue = string.Format("{0},{1},{2}", r["SCHOOL"].ToString(), r["GRADE"].ToString(), r["CLASS"].ToString());
                    }
                    else
                    {
                        stTxt = string.Format("{0}_{1}학년", stSchool, r["GRADE"].ToString());
                        // Grade mode drops the class, for example value "E,3" and text "초_3학년".
                        stValue = string.Format("{0},{1}", r["SCHOOL"].ToString(), r["GRADE"].ToString());
                    }
                }

                // The items are collected first and handed to the list in one call after the loop.
                arrCond.Add(new ItemsData(stValue, stTxt));
            }

            // Loads the collected items into clbCondition through the shared helper, with false
            // and an empty string as its last two arguments.
            cUtils.setArrayInsertItemValue(this.clbCondition, arrCond, false, string.Empty);
        }

    }
}
