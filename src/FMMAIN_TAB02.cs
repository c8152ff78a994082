/*
 * Runs one aggregate SQL query over INSPECTRSLT, ARTICLE and SUBFACTOR and writes one row per SFID
 * into gdTab02. Each row holds respondent counts, means, standard deviations, minimums and
 * maximums, each split into 'M', 'W' and combined columns. Tab02Click first builds sixteen cell
 * views, one per grid column. It then builds the query as four UNION ALL branches; each branch
 * fills its own columns with real values and the rest with 0 or NULL, so the outer GROUP BY merges
 * them into a single row per category. The result goes from SqlliteCon.GetDataSet into the grid in
 * SFID order, and any exception along that path is written to the log and not raised.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using jalvaNorLib.Common;
using jalvaNorLib.Database;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Controls.uGrid.Cells;
using jalvaNorLib.Controls.uGrid.Cells.Views;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using jalvaNorLib.Controls.uDevAge.Drawing;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {

        /// <summary>
        /// Each call rebuilds the grid from the database. Nothing in this method changes
        /// lblTab02.Tag, so repeated calls repeat the whole query for as long as the tag stays "0".
        /// </summary>
        private void Tab02Click()
        {
            // The tag is compared as a string, so any other value skips the refresh without a
            // message.
            if (lblTab02.Tag.ToString().Equals("0"))
            {
                // Everything from view setup to Refresh sits in one try. A failure on any row
                // stops the fill partway, the rows already written stay, and only the message
                // reaches the log.
                try
                {
                    // This one border instance is assigned to all sixteen views below.
                    RectangleBorder border = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));

                    // cell1 styles the row-header column 0. It is the only view without a right
                    // alignment, unlike the numeric views. Every gradient here has the same start
                    // and end color, so each background is a solid fill.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell1 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell1.Background = new BackgroundLinearGradient(Color.FromArgb(74, 180, 255), Color.FromArgb(74, 180, 255), 45F);
                    cell1.Border = border;

                    // cell2 to cell16 map one to one onto grid columns 1 to 15 in the loop. Within
                    // each group of three, the 'M' and 'W' views share one color and the combined
                    // view gets another. cell2 to cell4 are the count columns.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell2 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell2.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 204), Color.FromArgb(255, 255, 204), 45F);
                    cell2.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell2.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell3 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell3.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 204), Color.FromArgb(255, 255, 204), 45F);
                    cell3.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell3.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell4 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell4.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 102), Color.FromArgb(255, 255, 102), 45F);
                    cell4.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell4.Border = border;

                    // cell5 to cell7 style the mean columns 4 to 6.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell5 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell5.Background = new BackgroundLinearGradient(Color.FromArgb(255, 220, 255), Color.FromArgb(255, 220, 255), 45F);
                    cell5.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell5.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell6 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell6.Background = new BackgroundLinearGradient(Color.FromArgb(255, 220, 255), Color.FromArgb(255, 220, 255), 45F);
                    cell6.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell6.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell7 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell7.Background = new BackgroundLinearGradient(Color.FromArgb(255, 206, 206), Color.FromArgb(255, 206, 206), 45F);
                    cell7.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell7.Border = border;

                    // cell8 to cell10 style the standard-deviation columns 7 to 9.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell8 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell8.Background = new BackgroundLinearGradient(Color.FromArgb(205, 230, 255), Color.FromArgb(205, 230, 255), 45F);
                    cell8.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell8.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell9 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell9.Background = new BackgroundLinearGradient(Color.FromArgb(205, 230, 255), Color.FromArgb(205, 230, 255), 45F);
                    cell9.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell9.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell10 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell10.Background = new BackgroundLinearGradient(Color.FromArgb(180, 230, 255), Color.FromArgb(180, 230, 255), 45F);
                    cell10.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell10.Border = border;

                    // cell11 to cell13 style the minimum columns 10 to 12.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell11 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell11.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45F);
                    cell11.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell11.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell12 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell12.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45F);
                    cell12.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell12.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell13 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell13.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 153), Color.FromArgb(204, 255, 153), 45F);
                    cell13.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell13.Border = border;

                    // cell14 to cell16 style the maximum columns 13 to 15.
                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell14 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell14.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45F);
                    cell14.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell14.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell15 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell15.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45F);
                    cell15.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell15.Border = border;

                    jalvaNorLib.Controls.uGrid.Cells.Views.Cell cell16 = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
                    cell16.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 153), Color.FromArgb(204, 255, 153), 45F);
                    cell16.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleRight;
                    cell16.Border = border;

                    #region 群別學術論文審查意見結果
                    string sql;
                    // The outer query groups the stacked branch rows by SFID and SFNAME. SUM takes
                    // nothing from the 0 fillers, and MIN and MAX skip the NULL fillers. The alias
                    // names here, such as SCNTM, ASCOREF and VVARMF, are the names the grid loop
                    // reads.
                    sql = "SELECT SFID, SFNAME, SUM(CNTM) AS SCNTM, SUM(CNTF) AS SCNTF, SUM(SUMCOUNTMF) AS SCNTMF, ";
                    sql += "       MIN(MINSCOREM) AS MINSCOREM, MIN(MINSCOREF) AS MINSCOREF, MIN(MINSCOREMF) AS MINSCOREMF, ";
                    sql += "       MAX(MAXSCOREM) AS MAXSCOREM, MAX(MAXSCOREF) AS MAXSCOREF, MAX(MAXSCOREMF) AS MAXSCOREMF, ";
                    // Summing AVGSCOREM gives one sex's mean. Branch one's 'M' row holds the
                    // average of the 'M' scores, and its 'W' row averages zeros. For 'M' scores
                    // 70, 80 and 90 the sum is 80 + 0 = 80. The combined mean is computed from
                    // totals instead. Multiplying by 1.0 keeps integer totals from dividing as
                    // integers, so 7 over 2 gives 3.5 rather than 3.
                    sql += "       ROUND(SUM(AVGSCOREM),2) AS ASCOREM, ROUND(SUM(AVGSCOREF),2) AS ASCOREF, ROUND((SUM(SUMSCOREMF) * 1.0) / (SUM(COUNTMF) * 1.0) ,2) AS ASCOREMF, ";
                    // For each category, only one branch row carries a real value in each variance
                    // column: branch three for VARM and VARF, and branch four for VARMF. SUM
                    // therefore just picks that value out before rounding it to three places.
                    sql += "       ROUND(SUM(VARM),3) AS VVARM, ROUND(SUM(VARF),3) AS VVARF, ROUND(SUM(VARMF),3) AS VVARMF ";
                    sql += "FROM ";
                    sql += "( ";
                    // Branch one has one row per category and gender. It supplies the score sums,
                    // minimums, maximums and averages, and leaves the respondent counts at 0.
                    sql += "  SELECT SFID, SFNAME,  GENDER, 0 AS CNTM, 0 AS CNTF, 0 AS SUMCOUNTMF, ";
                    // COUNTMF counts answer rows, not respondents. The outer query uses it as the
                    // divisor of the combined mean.
                    sql += "         SUM(GENDERM) AS COUNTM,  SUM(GENDERF) AS COUNTF, SUM(GENDERM + GENDERF) AS COUNTMF, ";
                    sql += "         SUM(SCOREM) AS SUMSCOREM,  SUM(SCOREF) AS SUMSCOREF, SUM(SCORE) AS SUMSCOREMF, ";
                    // The sex minimums read that sex's scores only, not the 0 that the other
                    // sex's rows carry in SCOREM and SCOREF.
                    sql += "         MIN(CASE WHEN GENDER = 'M' THEN SCORE END) AS MINSCOREM,  MIN(CASE WHEN GENDER = 'W' THEN SCORE END) AS MINSCOREF, MIN(SCORE) AS MINSCOREMF, ";
                    sql += "         MAX(SCOREM) AS MAXSCOREM,  MAX(SCOREF) AS MAXSCOREF, MAX(SCORE) AS MAXSCOREMF, ";
                    sql += "         AVG(SCOREM) AS AVGSCOREM,  AVG(SCOREF) AS AVGSCOREF, AVG(SCOREM + SCOREF) AS AVGSCOREMF, ";
                    sql += "         0 AS VARM, ";
                    sql += "         0 AS VARF, ";
                    sql += "         0 AS VARMF ";
                    sql += "  FROM ( ";
                    // TT1 has one row per answer. GENDERM and GENDERF are 0/1 flags, and SCOREM
                    // and SCOREF hold the score only on the matching sex's rows and 0 elsewhere.
                    // Example: an 'M' answer of 85 gives GENDERM 1, GENDERF 0, SCOREM 85, SCOREF 0
                    // and SCORE 85.
                    sql += "    SELECT T2.SFID, T3.SFNAME, GENDER, ";
                    sql += "          CASE WHEN GENDER = 'M' THEN 1 ELSE 0 END AS GENDERM, ";
                    sql += "          CASE WHEN GENDER = 'W' THEN 1 ELSE 0 END AS GENDERF, ";
                    sql += "          CASE WHEN GENDER = 'M' THEN SCORE ELSE 0 END AS SCOREM, ";
                    sql += "          CASE WHEN GENDER = 'W' THEN SCORE ELSE 0 END AS SCOREF, T1.SCORE ";
                    sql += "    FROM INSPECTRSLT AS T1 ";
                    // Every branch uses these same inner joins. An answer whose ANO matches no
                    // ARTICLE.ATNO, or whose article's SFID has no SUBFACTOR row, is left out of
                    // every score column.
                    sql += "    INNER JOIN ARTICLE AS T2 ";
                    sql += "    ON T1.ANO = T2.ATNO ";
                    sql += "   INNER JOIN SUBFACTOR AS T3 ";
                    sql += "   ON T2.SFID = T3.SFID ";
                    sql += "  ) AS TT1 ";
                    sql += "  GROUP BY SFNAME, GENDER ";
                    sql += "  UNION ALL ";
                    // Branch two counts respondents, not scores. Grouping by category and respondent ID
                    // inside TT2 leaves one row per respondent per category, so a respondent with several
                    // answers in one category is counted once.
                    sql += "  SELECT SFID, SFNAME, GENDER, SUM(COUNTM) AS CNTM, SUM(COUNTF) AS CNTF, SUM(COUNTM) + SUM(COUNTF) AS SUMCOUNTMF, ";
                    // CNTM, CNTF and SUMCOUNTMF are filled only in this branch, and the grid's
                    // three count columns show these values.
                    sql += "         0 AS COUNTM, 0 AS COUNTF, 0 AS COUNTMF, ";
                    sql += "         0 AS SUMSCOREM,  0 AS SUMSCOREF, 0 AS SUMSCOREMF, ";
                    sql += "         NULL AS MINSCOREM, NULL AS MINSCOREF, NULL AS MINSCOREMF, ";
                    sql += "         NULL AS MAXSCOREM, NULL AS MAXSCOREF, NULL AS MAXSCOREMF, ";
                    sql += "         0 AS AVGSCOREM, 0 AS AVGSCOREF,  0 AS AVGSCOREMF, ";
                    sql += "         0 AS VARM, 0 AS VARF, 0 AS VARMF ";
                    sql += "  FROM ( ";
                    sql += "      SELECT T2.SFID, T3.SFNAME, T1.GENDER, CASE WHEN T1.GENDER = 'M' THEN 1 ELSE 0 END AS COUNTM, ";
                    sql += "             CASE WHEN T1.GENDER = 'W' THEN 1 ELSE 0 END AS COUNTF ";
                    sql += "      FROM INSPECTRSLT AS T1 ";
                    sql += "      INNER JOIN ARTICLE AS T2 ";
                    sql += "      ON T1.ANO = T2.ATNO ";
                    sql += "      INNER JOIN SUBFACTOR AS T3 ";
                    sql += "      ON T2.SFID = T3.SFID ";
                    sql += "      GROUP BY T2.SFID, T1.ID ";
                    sql += "  ) AS TT2 ";
                    // Grouping again by category adds up the per-respondent flags. Three 'M' and
                    // two 'W' respondents in one category give CNTM 3, CNTF 2 and SUMCOUNTMF 5.
                    sql += "  GROUP BY SFID, SFNAME ";
                    sql += "  UNION ALL ";
                    // Branch three gives the sample variance per category and gender. It takes
                    // each respondent's average score in the category, subtracts the mean for that
                    // category and gender, squares the difference, sums the results, and divides
                    // by their count less one.
                    sql += "  SELECT T1.SFID, T1.SFNAME, T1.GENDER, 0 AS CNTM, 0 AS CNTF, 0 AS SUMCOUNTMF, ";
                    sql += "   0 AS COUNTM, 0 AS COUNTF, 0 AS COUNTMF, ";
                    sql += "   0 AS SUMSCOREM,  0 AS SUMSCOREF, 0 AS SUMSCOREMF, ";
                    sql += "   NULL AS MINSCOREM, NULL AS MINSCOREF, NULL AS MINSCOREMF, ";
                    sql += "   NULL AS MAXSCOREM, NULL AS MAXSCOREF, NULL AS MAXSCOREMF, ";
                    sql += "   0 AS AVGSCOREM, 0 AS AVGSCOREF,  0 AS AVGSCOREMF, ";
                    // COUNT(*) is the number of T2 rows in the group: the respondents of that gender
                    // within the category. Example: respondent averages 80 and 90 around a mean of
                    // 85 give 25 + 25 = 50. With COUNT(*) = 2 the variance is 50 / 1 = 50, and the
                    // grid shows 7.07.
                    sql += "   CASE WHEN T1.GENDER='M' THEN ROUND( SUM((T1.ASCORE - T2.ASCORE) * (T1.ASCORE - T2.ASCORE)) / ( COUNT(*) - 1) , 3) ELSE 0 END AS VARM, ";
                    // VARF mirrors VARM for 'W' groups. The CASE puts the value only in the column
                    // that matches the group's gender, so each group row fills just one of the two
                    // columns.
                    sql += "   CASE WHEN T1.GENDER='W' THEN ROUND( SUM((T1.ASCORE - T2.ASCORE) * (T1.ASCORE - T2.ASCORE)) / ( COUNT(*) - 1) , 3) ELSE 0 END AS VARF, ";
                    sql += "   0 AS VARMF ";
                    sql += "  FROM ";
                    sql += "  ( ";
                    // Both the mean and each respondent's average are rounded to three places before
                    // subtracting, so the variance carries that rounding.
                    sql += "   SELECT A2.SFID, A3.SFNAME, A1.GENDER, ROUND(AVG(SCORE),3) AS ASCORE ";
                    sql += "  FROM INSPECTRSLT AS A1 ";
                    sql += "  INNER JOIN ARTICLE AS A2  ";
                    sql += "  ON A1.ANO = A2.ATNO ";
                    sql += "  INNER JOIN SUBFACTOR AS A3 ";
                    sql += "  ON A2.SFID = A3.SFID ";
                    // T1 averages every answer row of the category and gender. A respondent with
                    // more answers therefore weighs more in this mean.
                    sql += "  GROUP BY A2.SFID, A1.GENDER ";
                    sql += "  ) AS T1 ";
                    sql += "  INNER JOIN ( ";
                    sql += "  SELECT A1.ID, A2.SFID, A3.SFNAME, A1.GENDER, ROUND(AVG(SCORE),3) AS ASCORE ";
                    sql += "  FROM INSPECTRSLT AS A1 ";
                    sql += "  INNER JOIN ARTICLE AS A2 ";
                    sql += "  ON A1.ANO = A2.ATNO ";
                    sql += "  INNER JOIN SUBFACTOR AS A3 ";
                    sql += "  ON A2.SFID = A3.SFID ";
                    // T2 holds one average per respondent ID, category and gender. The variance
                    // measures the spread of these values.
                    sql += "  GROUP BY A1.ID, A2.SFID, A1.GENDER ";
                    sql += "  ) AS T2 ";
                    // Joining on category and gender pairs each respondent's average with its
                    // group's mean. The SUM in the SELECT then runs over that group's respondents.
                    sql += "  ON T1.SFID = T2.SFID AND T1.GENDER = T2.GENDER ";
                    sql += "  INNER JOIN ( ";
                    sql += "  SELECT GENDER, COUNT(*) CNT ";
                    sql += "  FROM ";
                    sql += "  ( ";
                    sql += "  SELECT ID, GENDER FROM INSPECTRSLT GROUP BY ID, GENDER ";
                    sql += "  ) AS AT ";
                    sql += "  GROUP BY GENDER ";
                    sql += "  ) AS T3 ";
                    sql += "  ON T1.GENDER = T3.GENDER ";
                    // The grouping follows T2. All members of a group share one T1 row, so the T1
                    // columns in the SELECT are the same for every row of the group.
                    sql += "  GROUP BY T2.SFID, T2.GENDER ";
                    sql += "  UNION ALL ";
                    // Branch four repeats the variance ignoring gender. It fills only VARMF and
                    // divides by the count of the category's respondents less one.
                    sql += "  SELECT T1.SFID, T1.SFNAME, '' AS GENDER, 0 AS CNTM, 0 AS CNTF, 0 AS SUMCOUNTMF, ";
                    sql += "  0 AS COUNTM, 0 AS COUNTF, 0 AS COUNTMF, ";
                    sql += "  0 AS SUMSCOREM,  0 AS SUMSCOREF, 0 AS SUMSCOREMF, ";
                    sql += "  NULL AS MINSCOREM, NULL AS MINSCOREF, NULL AS MINSCOREMF, ";
                    sql += "  NULL AS MAXSCOREM, NULL AS MAXSCOREF, NULL AS MAXSCOREMF, ";
                    sql += "  0 AS AVGSCOREM, 0 AS AVGSCOREF,  0 AS AVGSCOREMF, ";
                    sql += "  0 AS VARM, ";
                    sql += "  0 AS VARF, ";
                    sql += "  ROUND( SUM((T1.ASCORE - T2.ASCORE) * (T1.ASCORE - T2.ASCORE)) / ( COUNT(*) - 1) , 3) AS VARMF ";
                    sql += "  FROM ";
                    sql += "  ( ";
                    // In this branch T1 is the category mean over all answer rows, regardless of
                    // gender.
                    sql += "  SELECT A2.SFID, A3.SFNAME, ROUND(AVG(SCORE),3) AS ASCORE ";
                    sql += "  FROM INSPECTRSLT AS A1 ";
                    sql += "  INNER JOIN ARTICLE AS A2 ";
                    sql += "  ON A1.ANO = A2.ATNO ";
                    sql += "  INNER JOIN SUBFACTOR AS A3 ";
                    sql += "  ON A2.SFID = A3.SFID ";
                    sql += "  GROUP BY A2.SFID ";
                    sql += "  ) AS T1 ";
                    sql += "  INNER JOIN ( ";
                    // In this branch T2 has one average per respondent and category, taken over
                    // all of that respondent's answers in the category.
                    sql += "  SELECT A1.ID, A2.SFID, A3.SFNAME, ROUND(AVG(SCORE),3) AS ASCORE ";
                    sql += "  FROM INSPECTRSLT AS A1 ";
                    sql += "  INNER JOIN ARTICLE AS A2 ";
                    sql += "  ON A1.ANO = A2.ATNO ";
                    sql += "  INNER JOIN SUBFACTOR AS A3 ";
                    sql += "  ON A2.SFID = A3.SFID ";
                    sql += "  GROUP BY A1.ID, A2.SFID ";
                    sql += "  ) AS T2 ";
                    sql += "  ON T1.SFID = T2.SFID ";
                    sql += "  INNER JOIN ( ";
                    sql += "  SELECT COUNT(*) CNT ";
                    sql += "  FROM  ";
                    sql += "  ( ";
                    sql += "  SELECT ID FROM INSPECTRSLT GROUP BY ID ";
                    sql += "  ) AS AT ";
                    sql += "  ) AS T3 ";
                    sql += "  GROUP BY T2.SFID ";

                    // UNION ALL keeps duplicate rows. Two branches that produce identical rows
                    // therefore both reach the outer SUM, and neither is merged away.
                    sql += ") AS TTT1 ";
                    sql += "GROUP BY SFID, SFNAME ";
                    // Ordering by SFID fixes the grid's row order, and with it the numbers shown
                    // in the row headers.
                    sql += "ORDER BY SFID ";
                    #endregion

                    using SqlliteCon sqlite = new SqlliteCon();
                    // The using declaration disposes sqlite when the try block ends, either after
                    // the grid is filled or when an exception leaves the block.
                    DataSet ds = sqlite.GetDataSet(sql);

                    // gCnt is the number of categories returned. With zero rows the loop body
                    // never runs, and the grid keeps only what GridClear left.
                    int gCnt = ds.Tables[0].Rows.Count;

                    GridClear(gdTab02, 2, 15, 16); 
                    // Data rows start at grid row 2, so the loop runs i = 2 to gCnt + 1 and reads
                    // Rows[i - 2]. With 3 categories, grid rows 2, 3 and 4 take data rows 0, 1 and
                    // 2.
                    for (Int32 i = 2; i <= gCnt+1; i++)
                    {
                        // The header text is a 1-based number followed by the name. For i = 2 it
                        // reads "1." and then the first row's SFNAME.
                        gdTab02[i, 0] = new RowHeader((i-1).ToString()+ "." + ds.Tables[0].Rows[i - 2]["SFNAME"].ToString());
                        gdTab02[i, 0].Row.Height = 30;
                        gdTab02[i, 0].View = cell1;

                        // Columns 1 to 3 show the respondent counts for 'M', 'W' and both. Each
                        // value goes through cString.ConvertDoubleValue with 0 as its second
                        // argument and is stored as a String cell.
                        gdTab02[i, 1] = new jalvaNorLib.Controls.uGrid.Cells.Cell( cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["SCNTM"].ToString(),0), typeof(String));
                        gdTab02[i, 1].View = cell2;
                        gdTab02[i, 2] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["SCNTF"].ToString(), 0), typeof(String));
                        gdTab02[i, 2].View = cell3;
                        gdTab02[i, 3] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["SCNTMF"].ToString(), 0), typeof(String));
                        gdTab02[i, 3].View = cell4;

                        // Columns 4 to 6 show the means, which the query has already rounded to
                        // two places. They are passed with 2 as the second argument.
                        gdTab02[i, 4] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["ASCOREM"].ToString(), 2), typeof(String));
                        gdTab02[i, 4].View = cell5;
                        gdTab02[i, 5] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["ASCOREF"].ToString(), 2), typeof(String));
                        gdTab02[i, 5].View = cell6;
                        gdTab02[i, 6] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["ASCOREMF"].ToString(), 2), typeof(String));
                        gdTab02[i, 6].View = cell7;

                        //--標準差
                        gdTab02[i, 7] = new jalvaNorLib.Controls.uGrid.Cells.Cell(string.Format("{0:F2}", Math.Sqrt( Convert.ToDouble( ds.Tables[0].Rows[i - 2]["VVARM"].ToString() ) )));
                        gdTab02[i, 7].View = cell8;
                        gdTab02[i, 8] = new jalvaNorLib.Controls.uGrid.Cells.Cell(string.Format("{0:F2}", Math.Sqrt(Convert.ToDouble(ds.Tables[0].Rows[i - 2]["VVARF"].ToString()))));
                        gdTab02[i, 8].View = cell9;
                        gdTab02[i, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(string.Format("{0:F2}", Math.Sqrt(Convert.ToDouble(ds.Tables[0].Rows[i - 2]["VVARMF"].ToString()))));
                        gdTab02[i, 9].View = cell10;

                        // A category with no 'M' scores has an empty MINSCOREM, which shows as 0.
                        gdTab02[i, 10] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MINSCOREM"].ToString(), 0), typeof(String));
                        gdTab02[i, 10].View = cell11;
                        gdTab02[i, 11] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MINSCOREF"].ToString(), 0), typeof(String));
                        gdTab02[i, 11].View = cell12;
                        // The combined minimum comes from MIN(SCORE) over all answers, so it does
                        // not depend on gender values.
                        gdTab02[i, 12] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MINSCOREMF"].ToString(), 0), typeof(String));
                        gdTab02[i, 12].View = cell13;

                        // Columns 13 to 15 show the maximums for 'M', 'W' and both, formatted the
                        // same way as the minimums.
                        gdTab02[i, 13] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MAXSCOREM"].ToString(), 0), typeof(String));
                        gdTab02[i, 13].View = cell14;
                        gdTab02[i, 14] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MAXSCOREF"].ToString(), 0), typeof(String));
                        gdTab02[i, 14].View = cell15;
                        gdTab02[i, 15] = new jalvaNorLib.Controls.uGrid.Cells.Cell(cString.ConvertDoubleValue(ds.Tables[0].Rows[i - 2]["MAXSCOREMF"].ToString(), 0), typeof(String));
                        gdTab02[i, 15].View = cell16;
                    }

                    // Repaints once, after all rows are written.
                    gdTab02.Refresh(); 

                }
                catch (Exception ex2)
                {
                    // Only the message is logged, prefixed with the method name. The exception is
                    // not rethrown, so the caller sees no error, and the grid keeps whatever was
                    // written before the failure.
                    cUtils.WriteLog("Tab02Click:" + ex2.Message.ToString());
                }

            }
        }
    }
}
