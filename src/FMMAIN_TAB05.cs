/*
 * Draws the tab-five chart of sub-factor mean scores from a SQLite database into the form's shared
 * chart. Tab05Click acts only while lblTab05.Tag is "0": it calls getConditionData, clears every
 * chart series, adds the title once, then plots the overall mean per sub-factor as columns and the
 * male and female means as two lines. setConditioGraph first calls chartConditonSeiesClear(false),
 * then turns the items checked in clbCondition into a filter by student ID, by class or by grade,
 * depending on the selected radio button. It runs a three-level aggregate query and adds one
 * ten-point line series per returned group.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using jalvaNorLib;
using jalvaNorLib.Common;
using jalvaNorLib.Database;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        /// <summary>
        /// Builds a WHERE clause and a grouping key from the checked items, queries ten sub-factor
        /// means per group, and draws each group as its own line series.
        /// </summary>
        private void setConditioGraph()
        {
            // Runs before the checked-item test, so it is called even when nothing is checked and
            // the method then adds no series.
            chartConditonSeiesClear(false);
            if (clbCondition.CheckedItems.Count > 0)
            {
                string strSQL = string.Empty;

                // The same column list is used in the SELECT and GROUP BY of all three query
                // levels, so the grouping key also comes back as the output columns read below.
                string strColumn = string.Empty;
                string strCondition = string.Empty;

                string strWhere = string.Empty;

                string[] arrClass;
                string[] arrGrade;

                if (rbCondStudent.Checked)
                {
                    strColumn = "ID";
                    foreach (object item in clbCondition.CheckedItems)
                    {
                        ItemsData value = item as ItemsData;
                        // Doubling single quotes keeps an ID such as O'Neil inside its literal as
                        // 'O''Neil'; each ID is followed by a comma, so IDs a and b give
                        // "'a','b',".
                        strCondition += string.Format("'{0}',", value.Value.ToString().Replace("'", "''"));
                    }
                    // Drops the final comma, giving ID IN ('a','b').
                    if (strCondition.Length > 0) strWhere = string.Format("ID IN ({0})", strCondition.Substring(0, strCondition.Length - 1));
                } 
                else if (rbCondClass.Checked)
                {
                    strColumn = "SCHOOL, GRADE, CLASS";
                    foreach (object item in clbCondition.CheckedItems)
                    {
                        ItemsData value = item as ItemsData;
                        // Each value must hold "school,grade,class". Grade and class go into the
                        // condition unquoted, so they must be numeric. Each checked class adds its
                        // own (school AND grade AND class) term, so only checked classes match.
                        arrClass = value.Value.ToString().Split(',');
                        strCondition += string.Format("(SCHOOL = '{0}' AND GRADE = {1} AND CLASS = {2}) OR ", arrClass[0].Replace("'", "''"), arrClass[1], arrClass[2]);
                    }

                    // Removes the trailing " OR " (four characters). For values "M,2,3" and
                    // "M,2,4" the result is ((SCHOOL = 'M' AND GRADE = 2 AND CLASS = 3) OR (SCHOOL
                    // = 'M' AND GRADE = 2 AND CLASS = 4)).
                    if (strCondition.Length > 0) strWhere = string.Format("({0})", strCondition.Substring(0, strCondition.Length - 4));
                }
                else
                {// rbCondGrade
                    strColumn = "SCHOOL, GRADE";
                    foreach (object item in clbCondition.CheckedItems)
                    {
                        ItemsData value = item as ItemsData;
                        // Each value must hold "school,grade", and adds its own pair term.
                        arrGrade = value.Value.ToString().Split(',');
                        // A value "H,1" adds (SCHOOL = 'H' AND GRADE = 1) OR; the outer
                        // parentheses added below keep the OR chain together.
                        strCondition += string.Format("(SCHOOL = '{0}' AND GRADE = {1}) OR ", arrGrade[0].Replace("'", "''"), arrGrade[1]);
                    }

                    if (strCondition.Length > 0) strWhere = string.Format("({0})", strCondition.Substring(0, strCondition.Length - 4));
                }

                // Skips the query when no condition was built.
                if (strWhere.Length == 0) return;

                // The outer level sums each group's per-sub-factor averages. In a given (group,
                // SFID) row, only the column for that SFID is nonzero, so each SUMSCOREn ends up
                // as the group's mean for sub-factor n. Example: A010 scores 3 and 4 give
                // AVGSCORE1 = 3.5 with the other nine averages at 0, so SUMSCORE1 = 3.5.
                strSQL = string.Format("SELECT {0}, ", strColumn);
                strSQL +=             "               ROUND(SUM(AVGSCORE1),2) AS SUMSCORE1, ROUND(SUM(AVGSCORE2),2) AS SUMSCORE2, ROUND(SUM(AVGSCORE3),2) AS SUMSCORE3, ";
                strSQL +=             "               ROUND(SUM(AVGSCORE4),2) AS SUMSCORE4, ROUND(SUM(AVGSCORE5),2) AS SUMSCORE5, ROUND(SUM(AVGSCORE6),2) AS SUMSCORE6, ";
                strSQL +=             "               ROUND(SUM(AVGSCORE7),2) AS SUMSCORE7, ROUND(SUM(AVGSCORE8),2) AS SUMSCORE8, ROUND(SUM(AVGSCORE9),2) AS SUMSCORE9, ";
                strSQL +=             "               ROUND(SUM(AVGSCORE10),2) AS SUMSCORE10 ";
                strSQL +=             "FROM ";
                strSQL +=             "( ";
                // The middle level averages each pivoted column per group and sub-factor. Grouping
                // by SFID keeps the zeros of other sub-factors out of each mean.
                strSQL += string.Format("       SELECT {0}, SFID, ", strColumn);
                strSQL +=             "                   AVG(SCORE1) AS AVGSCORE1, AVG(SCORE2) AS AVGSCORE2, AVG(SCORE3) AS AVGSCORE3, ";
                strSQL +=             "                   AVG(SCORE4) AS AVGSCORE4, AVG(SCORE5) AS AVGSCORE5, AVG(SCORE6) AS AVGSCORE6, ";
                strSQL +=             "                   AVG(SCORE7) AS AVGSCORE7, AVG(SCORE8) AS AVGSCORE8, AVG(SCORE9)  AS AVGSCORE9, ";
                strSQL +=             "                   AVG(SCORE10) AS AVGSCORE10 ";
                strSQL +=             "       FROM ( ";
                // The innermost level pivots each result row into ten score columns: the column
                // matching its SFID holds T1.SCORE and the rest hold 0. SFID is qualified here
                // because both ARTICLE and SUBFACTOR carry it.
                strSQL += string.Format("                     SELECT {0}, T2.SFID, ", strColumn);
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A010' THEN  T1.SCORE ELSE 0 END AS SCORE1, ";
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A020' THEN  T1.SCORE ELSE 0 END AS SCORE2, ";
                strSQL +=             "                           CASE WHEN T3.SFID  = 'A030' THEN  T1.SCORE ELSE 0 END AS SCORE3, ";
                strSQL +=             "                           CASE WHEN T3.SFID  = 'A040' THEN  T1.SCORE ELSE 0 END AS SCORE4, ";
                strSQL +=             "                           CASE WHEN T3.SFID  = 'A050' THEN  T1.SCORE ELSE 0 END AS SCORE5, ";
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A060' THEN  T1.SCORE ELSE 0 END AS SCORE6, ";
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A070' THEN  T1.SCORE ELSE 0 END AS SCORE7, ";
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A080' THEN  T1.SCORE ELSE 0 END AS SCORE8, ";
                strSQL +=             "                            CASE WHEN T3.SFID  = 'A090' THEN  T1.SCORE ELSE 0 END AS SCORE9, ";
                strSQL +=             "                           CASE WHEN T3.SFID  = 'A100' THEN  T1.SCORE ELSE 0 END AS SCORE10 ";
                strSQL +=             "                    FROM INSPECTRSLT AS T1 ";
                strSQL +=             "                          INNER JOIN ARTICLE AS T2 ";
                strSQL +=             "                                ON T1.ANO = T2.ATNO ";
                strSQL +=             "                         INNER JOIN SUBFACTOR AS T3 ";
                strSQL +=             "                               ON T2.SFID = T3.SFID ";
                // The filter is applied before any grouping, so only rows of the checked students,
                // classes or grades are averaged.
                strSQL += string.Format("                    WHERE {0} ", strWhere);
                strSQL +=             "                ) AS T1 ";
                strSQL += string.Format("        GROUP BY {0}, SFID ", strColumn);
                strSQL +=             ") AS TT1 ";
                strSQL += string.Format("GROUP BY {0}", strColumn);

                // The connection is disposed when the block ends, after all series are built.
                using (SqlliteCon conDB = new SqlliteCon())
                {
                    DataSet ds = conDB.GetDataSet(strSQL);
                    // Each result row is one group and becomes one line series.
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        string strName = string.Empty;
                        string strSeriesName = string.Empty;

                        if (rbCondStudent.Checked)
                        {
                            strName = item["ID"].ToString();
                            strSeriesName = item["ID"].ToString();
                        }
                        else
                        {
                            // Any SCHOOL value other than M or H is shown with this default kind.
                            string strTmpSchoolKind = "초";
                            if (item["SCHOOL"].ToString().Equals("M"))
                            {// 중학교
                                strTmpSchoolKind = "중";
                            }
                            else if (item["SCHOOL"].ToString().Equals("H"))
                            {// 고등학교
                                strTmpSchoolKind = "고";
                            }

                            if (rbCondClass.Checked)
                            {
                                // strName is the readable label used in the tooltip, and
                                // strSeriesName is the compact key. SCHOOL M, grade 2, class 3
                                // give "중_2학년3반" and "M23".
                                strName = string.Format("{0}_{1}학년{2}반", strTmpSchoolKind, item["GRADE"].ToString(), item["CLASS"].ToString());
                                strSeriesName = item["SCHOOL"].ToString() + item["GRADE"].ToString() + item["CLASS"].ToString();
                            }
                            else
                            {
                                strName = string.Format("{0}_{1}학년", strTmpSchoolKind, item["GRADE"].ToString());
                                strSeriesName = item["SCHOOL"].ToString() + item["GRADE"].ToString();
                            }
                        }

                        // Commas are removed from the name before the series is added under it.
                        Series ser = this.chart.Series.Add(strSeriesName.Replace(",", ""));
                        ser.ChartType = SeriesChartType.Line;

                        // The chart replaces #VAL with the hovered point's Y value, so the tooltip
                        // reads like "중_2학년3반: 3.5".
                        ser.ToolTip = string.Format("{0}: #VAL", strName);


                        // The ten X labels come from the texts of chkbReason01 to chkbReason10,
                        // matched in order to SUMSCORE1 to SUMSCORE10, which come from A010 to
                        // A100. The same two-decimal conversion gives both the Y value and the
                        // label.
                        ser.Points.AddXY(chkbReason01.Text, cString.ConvertDoubleValue(item["SUMSCORE1"].ToString(), 2));
                        // The series is new and points are added in order, so the nth point added
                        // sits at index n-1.
                        DataPoint dp1 = ser.Points[0];
                        dp1.Color = Color.FromArgb(0, 191, 255);
                        dp1.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp1.Label = cString.ConvertDoubleValue(item["SUMSCORE1"].ToString(), 2);

                        ser.Points.AddXY(chkbReason02.Text, cString.ConvertDoubleValue(item["SUMSCORE2"].ToString(), 2));
                        DataPoint dp2 = ser.Points[1];
                        dp2.Color = Color.FromArgb(0, 191, 255);
                        dp2.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp2.Label = cString.ConvertDoubleValue(item["SUMSCORE2"].ToString(), 2);

                        ser.Points.AddXY(chkbReason03.Text, cString.ConvertDoubleValue(item["SUMSCORE3"].ToString(), 2));
                        DataPoint dp3 = ser.Points[2];
                        dp3.Color = Color.FromArgb(0, 191, 255);
                        dp3.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp3.Label = cString.ConvertDoubleValue(item["SUMSCORE3"].ToString(), 2);

                        ser.Points.AddXY(chkbReason04.Text, cString.ConvertDoubleValue(item["SUMSCORE4"].ToString(), 2));
                        DataPoint dp4 = ser.Points[3];
                        dp4.Color = Color.FromArgb(0, 191, 255);
                        dp4.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp4.Label = cString.ConvertDoubleValue(item["SUMSCORE4"].ToString(), 2);

                        ser.Points.AddXY(chkbReason05.Text, cString.ConvertDoubleValue(item["SUMSCORE5"].ToString(), 2));
                        DataPoint dp5 = ser.Points[4];
                        dp5.Color = Color.FromArgb(0, 191, 255);
                        dp5.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp5.Label = cString.ConvertDoubleValue(item["SUMSCORE5"].ToString(), 2);

                        ser.Points.AddXY(chkbReason06.Text, cString.ConvertDoubleValue(item["SUMSCORE6"].ToString(), 2));
                        DataPoint dp6 = ser.Points[5];
                        dp6.Color = Color.FromArgb(0, 191, 255);
                        dp6.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp6.Label = cString.ConvertDoubleValue(item["SUMSCORE6"].ToString(), 2);

                        ser.Points.AddXY(chkbReason07.Text, cString.ConvertDoubleValue(item["SUMSCORE7"].ToString(), 2));
                        DataPoint dp7 = ser.Points[6];
                        dp7.Color = Color.FromArgb(0, 191, 255);
                        dp7.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp7.Label = cString.ConvertDoubleValue(item["SUMSCORE7"].ToString(), 2);

                        ser.Points.AddXY(chkbReason08.Text, cString.ConvertDoubleValue(item["SUMSCORE8"].ToString(), 2));
                        DataPoint dp8 = ser.Points[7];
                        dp8.Color = Color.FromArgb(0, 191, 255);
                        dp8.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp8.Label = cString.ConvertDoubleValue(item["SUMSCORE8"].ToString(), 2);

                        ser.Points.AddXY(chkbReason09.Text, cString.ConvertDoubleValue(item["SUMSCORE9"].ToString(), 2));
                        DataPoint dp9 = ser.Points[8];
                        dp9.Color = Color.FromArgb(0, 191, 255);
                        dp9.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp9.Label = cString.ConvertDoubleValue(item["SUMSCORE9"].ToString(), 2);

                        ser.Points.AddXY(chkbReason10.Text, cString.ConvertDoubleValue(item["SUMSCORE10"].ToString(), 2));
                        DataPoint dp10 = ser.Points[9];
                        dp10.Color = Color.FromArgb(0, 191, 255);
                        dp10.LabelBackColor = Color.FromArgb(0, 191, 255);
                        dp10.Label = cString.ConvertDoubleValue(item["SUMSCORE10"].ToString(), 2);

                        // Every group's line gets the same color, so groups are told apart by
                        // their tooltips.
                        ser.Color = Color.FromArgb(0, 191, 255);
                    }
                }
            }
        }

		/// <summary>
		/// Fills the chart with sub-factor averages overall and by gender. Any exception is logged,
		/// and whatever was added before the failure stays on the chart.
		/// </summary>
		private void Tab05Click()
		{
			if (lblTab05.Tag.ToString().Equals("0"))
			{
				try
				{
					getConditionData();

					// Clears every series, including those added by setConditioGraph, before the
					// gender series are re-added.
					this.chart.Series.Clear();
					// The title is added only when none exists, so repeated clicks do not stack
					// titles.
					if (this.chart.Titles.Count == 0)
					{
						Title title = new Title();
						title.Text = "하위요인별 개인/집단별 평균 점수/경향성";
						title.Font = new Font("Arial", 14F, FontStyle.Bold);
						title.ForeColor = Color.Blue;
						this.chart.Titles.Add(title);

					}
					#region SQL
					// The outer level groups again on the same keys as the middle level, which
					// already has one row per sub-factor. SUM only passes each value through, and
					// ROUND keeps two decimals.
					string strSQL = "SELECT SFID, SFNAME, ";
					strSQL += "ROUND(SUM(AVGSCOREM),2) AS ASCOREM, ROUND(SUM(AVGSCOREF),2) AS ASCOREF, ROUND(SUM(AVGSCOREMF),2) AS ASCOREMF ";
					strSQL += "FROM ";
					strSQL += "( ";
					strSQL += "  SELECT SFID, SFNAME, ";
					// Multiplying by 1.0 makes SQLite divide in floating point, since integer sums
					// divided by integer counts would truncate.
					strSQL += "        SUM(SCOREM) AS SUMSCOREM,  SUM(SCOREF) AS SUMSCOREF, SUM(SCORE) AS SUMSCOREMF, ";
					// The sex means divide by that sex's rows only; a sex with no rows gives 0.
					strSQL += "         IFNULL((SUM(SCOREM) * 1.0) / SUM(GENDERM), 0) AS AVGSCOREM,  IFNULL((SUM(SCOREF) * 1.0) / SUM(GENDERF), 0) AS AVGSCOREF, AVG(SCORE) AS AVGSCOREMF ";
					strSQL += "  FROM ( ";
					// Each row gets 0/1 flags and gender-split scores. Rows whose GENDER is
					// neither M nor W count only toward the overall SCORE mean. Example: male
					// scores 3 and 4 and a female score 5 give 3.5, 5 and 4.
					strSQL += "    SELECT T2.SFID, T3.SFNAME, CASE WHEN GENDER = 'M' THEN 1 ELSE 0 END AS GENDERM, CASE WHEN GENDER = 'W' THEN 1 ELSE 0 END AS GENDERF, ";
					strSQL += "           CASE WHEN GENDER = 'M' THEN SCORE ELSE 0 END AS SCOREM, CASE WHEN GENDER = 'W' THEN SCORE ELSE 0 END AS SCOREF, T1.SCORE ";
					strSQL += "    FROM INSPECTRSLT AS T1 ";
					strSQL += "    INNER JOIN ARTICLE AS T2 ";
					strSQL += "    ON T1.ANO = T2.ATNO ";
					strSQL += "   INNER JOIN SUBFACTOR AS T3 ";
					strSQL += "  ON T2.SFID = T3.SFID ";
					strSQL += " ) AS TT1 ";
					strSQL += "  GROUP BY SFID, SFNAME ";
					strSQL += ") AS TTT1 ";
					strSQL += "GROUP BY SFID, SFNAME ";
					strSQL += "ORDER BY SFID ";
					#endregion SQL
					using SqlliteCon conDB = new SqlliteCon();
					// The using declaration keeps the connection open until the end of the try
					// block.
					DataSet ds = conDB.GetDataSet(strSQL);

					// One index shared by the three series and the color array, because each
					// result row adds exactly one point to each series.
					int idx = 0;

					Series genderMF = this.chart.Series.Add("srGender");
					Series genderM = this.chart.Series.Add("srGenderM");
					Series genderF = this.chart.Series.Add("srGenderF");
					genderMF.Name = "srGender";
					genderMF.ChartType = SeriesChartType.Column;
					genderMF.ToolTip = "전체평균: #VAL";
					genderMF.XValueMember = "하위요인";
					genderMF.YValueMembers = "평균";

					genderM.Name = "srGenderM";
					genderM.ChartType = SeriesChartType.Line;
					genderM.BorderWidth = 3;
					genderM.ToolTip = "남: #VAL";
					genderM.XValueMember = "하위요인";
					genderM.YValueMembers = "표준편차";

					genderF.Name = "srGenderF";
					genderF.ChartType = SeriesChartType.Line;
					genderF.BorderWidth = 3;
					genderF.ToolTip = "여: #VAL";
					genderF.XValueMember = "하위요인";
					genderF.YValueMembers = "표준편차";

					Color clrGenderM = Color.FromArgb(255, 140, 0);
					Color clrGenderF = Color.FromArgb(124, 252, 0);

					// A palette of ten colors, one per sub-factor row, taken in ORDER BY SFID
					// order.
					Color[] clrs = new Color[10];
					clrs[0] = Color.FromArgb(166, 166, 255);
					clrs[1] = Color.FromArgb(171, 87, 129);
					clrs[2] = Color.FromArgb(255, 255, 215);
					clrs[3] = Color.FromArgb(214, 255, 255);
					clrs[4] = Color.FromArgb(130, 46, 130);
					clrs[5] = Color.FromArgb(255, 152, 152);
					clrs[6] = Color.FromArgb(47, 131, 214);
					clrs[7] = Color.FromArgb(213, 213, 255);
					clrs[8] = Color.FromArgb(103, 103, 180);
					clrs[9] = Color.FromArgb(255, 68, 255);

					foreach (DataRow item in ds.Tables[0].Rows)
					{
						//전체
						string strScoreMF = cString.ConvertDoubleValue(item["ASCOREMF"].ToString(), 2);
						// The two-decimal string from ASCOREMF serves as both the Y value and the
						// visible label.
						genderMF.Points.AddXY(item["SFNAME"].ToString(), strScoreMF);
						DataPoint datapoint1 = genderMF.Points[idx];
						datapoint1.Color = clrs[idx];
						datapoint1.LabelBackColor = clrs[idx];
						datapoint1.MarkerColor = Color.Blue;
						datapoint1.BackGradientStyle = GradientStyle.TopBottom;
						datapoint1.Label = strScoreMF;


						string strScoreM = string.Format("{0:F2}", Convert.ToDouble(item["ASCOREM"].ToString())); //소수점 2자리까지만
						genderM.Points.AddXY(item["SFNAME"].ToString(), strScoreM);
						DataPoint datapoint2 = genderM.Points[idx];
						datapoint2.Color = clrGenderM;
						datapoint2.LabelBackColor = clrGenderM;
						datapoint2.Label = strScoreM;
						// Shows or hides the male line according to chkGenderM. It is set inside
						// the loop, so with no result rows the series keeps its default
						// visibility.
						genderM.Enabled = chkGenderM.Checked;

						string strScoreF = string.Format("{0:F2}", Convert.ToDouble(item["ASCOREF"].ToString()));//소수점 2자리까지만
						genderF.Points.AddXY(item["SFNAME"].ToString(), strScoreF);
						DataPoint datapoint3 = genderF.Points[idx];
						datapoint3.Color = clrGenderF;
						datapoint3.LabelBackColor = clrGenderF;
						datapoint3.Label = strScoreF;
						// Same visibility rule for the female line, driven by chkGenderF.
						genderF.Enabled = chkGenderF.Checked;

						idx++;
					}

					chart.ChartAreas[0].AxisX.Title = "하위요인";
					chart.ChartAreas[0].AxisY.MajorGrid.Interval = 1.0;
					chart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Aqua; 
					chart.ChartAreas[0].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot; 
					// The Y axis is fixed from 0 to 5 with gridlines every 1, so any mean above 5
					// is drawn outside the visible range.
					chart.ChartAreas[0].AxisY.Minimum = 0;
					chart.ChartAreas[0].AxisY.Maximum = 5;
					chart.ChartAreas[0].AxisY.Interval = 1;
					// An X label interval of 1 asks for every sub-factor name to be labeled
					// instead of letting the chart skip some.
					chart.ChartAreas[0].AxisX.LabelStyle.Interval = 1;
					chart.ChartAreas[0].AxisY.Title = "평균";
					chart.ChartAreas[0].AxisX.LineDashStyle = ChartDashStyle.Dot; 
					chart.ChartAreas[0].AxisY.LineDashStyle = ChartDashStyle.Dot; 

					// Stores the X axis in the form's AxisX member and sets InitialAxisValue to
					// NaN once the chart has been rebuilt.
					AxisX = this.chart.ChartAreas[0].AxisX;
					this.InitialAxisValue = double.NaN;
				}
				catch (Exception eX)
				{
					// The error is only logged with the method name as prefix and is not rethrown,
					// so the click ends quietly.
					cUtils.WriteLog("Tab05Click:" + eX.Message.ToString());
				}
			}
		}
	}
}
