/*
 * Tests the report tabs using five stored respondents whose 70 answers are each a single value, so
 * every mean and deviation can be worked by hand. Opened resets the database, stores them and
 * shows the form. Each test runs a tab handler through reflection and reads its grid row by row as
 * strings. The last test also feeds two grids through the CSV exporter.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Data;
using jalvaNorLib.Database;
using Xunit;

namespace jalvaNor.Tests
{
    /// <summary>
    /// The report tabs on five respondents of 중1 whose answers are all one value: boys 4 (class 3)
    /// and 5 (class 4), girls 2 (class 3), 3 (class 4) and 1 (class 5).
    /// </summary>
    public class ReportTests
    {
        static FMMAIN Opened()
        {
            TestDb.Reset();
            TestDb.Add("MM103001", "M", "M", 1, 3, 1, 4);
            TestDb.Add("MW103002", "W", "M", 1, 3, 2, 2);
            TestDb.Add("MM104001", "M", "M", 1, 4, 1, 5);
            TestDb.Add("MW104002", "W", "M", 1, 4, 2, 3);
            TestDb.Add("MW105001", "W", "M", 1, 5, 1, 1);
            return TestDb.Open();
        }

        static string[] Row(Grid grid, int row)
        {
            // Empty cells come back as null rather than as text.
            return Enumerable.Range(0, grid.Columns.Count).Select(c => grid[row, c] == null ? null : grid[row, c].Value.ToString()).ToArray();
        }

        [Fact]
        public void SubFactorResultsGiveCountsMeansDeviationsAndRanges()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab02Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab02");

                // Boys score 4 and 5, girls 2, 3 and 1: means 4.50, 2.00 and 15 / 5 = 3.00.
                // Deviations divide by n − 1, so the total is √(10 / 4) = 1.58 and the girls' is
                // √(2 / 2) = 1.00. Minimum and maximum follow from the same values.
                Assert.Equal(new[] { "1.자기존중", "2", "3", "5", "4.50", "2.00", "3.00", "0.71", "1.00", "1.58", "4", "1", "1", "5", "3", "5" }, Row(grid, 2));
                // The ten sub-factors fill rows 2 to 11.
                Assert.Equal("10.시민성", grid[11, 0].Value);

                // Deviations divide by the respondents of the sub-factor, not of the whole table.
                using (SqlliteCon con = new SqlliteCon())
                    con.ExecuteNonQuery("DELETE FROM INSPECTRSLT WHERE ID = 'MW105001' AND ANO <= 7");
                // With her answers 1 to 7 gone, she drops out of the first sub-factor.
                TestDb.Call(form, "Tab02Click");
                // Counts become 2, 2 and 4. The girls 2 and 3 give 0.71, and the total over 4, 5,
                // 2, 3 gives √(5 / 3) = 1.29.
                Assert.Equal(new[] { "2", "2", "4", "0.71", "0.71", "1.29" }, Row(grid, 2).Skip(1).Take(3).Concat(Row(grid, 2).Skip(7).Take(3)));
            }
        }

        [Fact]
        public void PersonResultsGiveEachRespondentsMeans()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab03Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab03");

                // One header row plus one row per respondent.
                Assert.Equal(6, grid.Rows.Count);
                Assert.Equal(new[] { "MM103001" }.Concat(Enumerable.Repeat("4.00", 11)), Row(grid, 1));
                // Respondents are listed in id order, so MW105001 comes last.
                Assert.Equal("MW105001", grid[5, 0].Value);
            }
        }

        [Fact]
        public void GroupResultsRegroupByClassOrGrade()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab04Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab04");
                // Class 3 holds the boy scoring 4 and the girl scoring 2, so its mean is 3.00.
                Assert.Equal(new[] { "중_1학년3반", "3.00" }, Row(grid, 1).Take(2));
                Assert.Equal(new[] { "중_1학년5반", "1.00" }, Row(grid, 3).Take(2));

                // Checking the radio button regroups the grid without calling Tab04Click again.
                TestDb.Get<RadioButton>(form, "rbGrade").Checked = true;

                // One grade row under the header, whose means are 15 / 5 = 3.00.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new[] { "중_1학년" }.Concat(Enumerable.Repeat("3.00", 11)), Row(grid, 1));
            }
        }

        [Fact]
        public void PersonItemScoresListEveryItem()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab06Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab06");

                // The row shows id, sex, school with grade, class and number, then the 70 answers.
                Assert.Equal(new[] { "MW104002", "여", "중1", "4", "2" }.Concat(Enumerable.Repeat("3", 70)), Row(grid, 4));
            }
        }

        [Fact]
        public void GroupItemMeansBySexRegroupAndShowZeroWhereASexIsMissing()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab07Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab07");
                Assert.Equal(new[] { "중_1학년3반", "4.00", "2.00", "3.00" }, Row(grid, 2).Take(4));
                // Class 5 has no boy, so the boys' mean shows 0.00.
                Assert.Equal(new[] { "중_1학년5반", "0.00", "1.00", "1.00" }, Row(grid, 4).Take(4));
                // Each item takes three columns after the label, so item 70 starts at column 1 + 3
                // × 69 = 208.
                Assert.Equal(new[] { "4.00", "2.00", "3.00" }, Row(grid, 2).Skip(208).Take(3));

                TestDb.Get<RadioButton>(form, "rbGrade1").Checked = true;

                // By grade, the boys' mean is (4 + 5) / 2 = 4.50.
                Assert.Equal(new[] { "중_1학년", "4.50", "2.00", "3.00" }, Row(grid, 2).Take(4));
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void CsvExportWritesEachRowWithSpansLeftEmptyAndQuotesWhereNeeded()
        {
            using (FMMAIN form = Opened())
            {
                TestDb.Call(form, "Tab02Click");
                TestDb.Call(form, "Tab03Click");
                string[] tab02 = Export(TestDb.Get<Grid>(form, "gdTab02"));
                string[] tab03 = Export(TestDb.Get<Grid>(form, "gdTab03"));

                Assert.Equal(15, tab02.Length);
                // Cells covered by a span are written as empty fields.
                Assert.Equal("하위요인별,인원수,,,평균,,,표준편차,,,최소값,,,최대값,,", tab02[0]);
                Assert.Equal(",남,여,전체,남,여,전체,남,여,전체,남,여,전체,남,여,전체", tab02[1]);
                Assert.Equal("1.자기존중,2,3,5,4.50,2.00,3.00,0.71,1.00,1.58,4,1,1,5,3,5", tab02[2]);
                // This header cell holds a line break, so it is written in quotes.
                Assert.StartsWith("\"개인별\r\n(자동 구분자)\",1.자기존중,", string.Join("\n", tab03));
            }
        }

        static string[] Export(Grid grid)
        {
            using (StringWriter writer = new StringWriter())
            {
                new Exporter.CSV().Export(grid, writer);
                // The text ends with a line end, so the empty piece after the last split is
                // dropped.
                return writer.ToString().Split(new[] { writer.NewLine }, System.StringSplitOptions.None).Reverse().Skip(1).Reverse().ToArray();
            }
        }
    }
}
