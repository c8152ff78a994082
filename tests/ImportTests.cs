/*
 * Tests the respondent import and the checks that saving relies on. They cover how ids are split
 * into fields, how rows are written through SqlliteCon's transaction, the btnLoad flow with its
 * dialogs answered by DialogAnswer, and the response check run after btnAdd_Click. Each test
 * starts from a fresh database file via TestDb.Reset. Results are read back from INSPECTRSLT,
 * which holds one row per answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Database;
using Xunit;

namespace jalvaNor.Tests
{
    /// <summary>Import (the code behind btnLoad's file dialog) and the rules saving rests on.</summary>
    public class ImportTests
    {
        /// <summary>
        /// Builds one import line of 77 fields: flag, id, gender, school, grade, class and number,
        /// then the same answer for all 70 items. In these tests flag "1" goes with an id not yet
        /// stored and "0" with one already stored.
        /// </summary>
        static string[] Line(string flag, string id, string gender, string school, string grade, string cls, string num, int answer)
        {
            return new[] { flag, id, gender, school, grade, cls, num }.Concat(Enumerable.Repeat(answer.ToString(), 70)).ToArray();
        }

        /// <summary>
        /// Reads every stored answer row ordered by ID then ANO, so each respondent's 70 rows sit
        /// together with item 1 first.
        /// </summary>
        static DataRow[] Rows()
        {
            using (SqlliteCon con = new SqlliteCon())
                return con.GetDataSet("SELECT * FROM INSPECTRSLT ORDER BY ID, ANO").Tables[0].Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void CsvIdsGiveTheRespondentsFields()
        {
            TestDb.Reset();
            using (FMMAIN form = TestDb.Open())
            {
                // The array is handed to Invoke as it stands, so values the method writes through
                // its by-reference parameters land back in args. args.Skip(1) then reads gender,
                // school, grade, class, number and the rebuilt id.
                object[] args = { "EM503012", "남", "", "", "", "", "" };
                Assert.Equal(3, TestDb.Call(form, "SetStuduentInfoFromId", args));
                Assert.Equal(new object[] { "M", "E", "5", "03", "012", "EM503012" }, args.Skip(1));

                // A seven-character id with the gender written out still fills every field and
                // yields the eight-character id, but returns 2 rather than 3.
                args = new object[] { "M020312", "여자", "", "", "", "", "" };
                Assert.Equal(2, TestDb.Call(form, "SetStuduentInfoFromId", args));
                Assert.Equal(new object[] { "W", "M", "6", "3", "12", "MW603012" }, args.Skip(1));

                // A three-character id returns 1 and a blank one returns 0.
                Assert.Equal(1, TestDb.Call(form, "SetStuduentInfoFromId", "EM5", "", "", "", "", "", ""));
                Assert.Equal(0, TestDb.Call(form, "SetStuduentInfoFromId", "  ", "", "", "", "", "", ""));
                // The id is school, gender and grade, then class padded to two digits and number
                // to three: "1" becomes "01" and "7" becomes "007".
                Assert.Equal("HW201007", TestDb.Call(form, "SetStudentId", "H", "W", "2", "1", "7"));
            }
        }

        [Fact]
        public void ImportAddsNewRespondentsAndOverwritesAStoredOne()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 1);
            // ExecuteNonQueryArrayTrans returns false when the batch is written, as here, and true
            // when it fails, as in the failing-import test.
            using (SqlliteCon con = new SqlliteCon())
                Assert.False(con.ExecuteNonQueryArrayTrans(new List<string[]>
                {
                    Line("0", "MM103012", "M", "M", "1", "03", "012", 5),
                    Line("1", "EW502001", "W", "E", "5", "2", "1", 3),
                }));

            DataRow[] rows = Rows();
            // Two respondents of 70 answers each give 140 rows, and every answer of the stored one
            // is now 5, so it was replaced rather than added again.
            Assert.Equal(140, rows.Length);
            Assert.All(rows.Where(r => r["ID"].ToString() == "MM103012"), r => Assert.Equal(5L, r["SCORE"]));
            Assert.Equal(Enumerable.Range(1, 70).Select(i => (long)i), rows.Where(r => r["ID"].ToString() == "EW502001").Select(r => (long)r["ANO"]));
            // rows[0] belongs to EW502001 because "E" sorts before "M". The numeric fields come
            // back as Int64, so class "2" is read as 2L.
            Assert.Equal(new object[] { "W", "E", 5L, 2L, 1L }, new[] { "GENDER", "SCHOOL", "GRADE", "CLASS", "NUM" }.Select(c => rows[0][c]));
        }

        [Fact]
        public void OneYesOverwritesEveryStoredIdOfTheFile()
        {
            TestDb.Reset();
            TestDb.Add("MM103001", "M", "M", 1, 3, 1, 1);
            TestDb.Add("MW103002", "W", "M", 1, 3, 2, 2);
            string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "import.csv");
            // Each line is an id, three empty fields and 70 answers of 5; two of the ids are
            // already stored and one is new.
            System.IO.File.WriteAllLines(file, new[] { "MM103001", "MW103002", "EM501001" }.Select(id => id + ",,," + string.Join(",", Enumerable.Repeat("5", 70))));
            using (FMMAIN form = TestDb.Open())
            using (DialogAnswer answer = new DialogAnswer(DialogResult.Yes, file))
            {
                // The handler's file dialog receives the path from DialogAnswer, and message boxes
                // are answered Yes.
                TestDb.Click(form, "btnLoad_Click");

                Assert.Contains(answer.Messages, m => m.Contains("신규 등록인원:1 / 수정인원:2"));
            }
            DataRow[] rows = Rows();
            // Three respondents of 70 answers: the two stored ones were replaced, not duplicated.
            Assert.Equal(210, rows.Length);
            Assert.All(rows, r => Assert.Equal(5L, r["SCORE"]));
        }

        [Fact]
        public void AFailingImportLeavesTheTableAsItWas()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 1);
            // This line keeps only 40 of the 77 fields, so it cannot be written.
            string[] shortLine = Line("1", "EW502001", "W", "E", "5", "2", "1", 3).Take(40).ToArray();
            using (SqlliteCon con = new SqlliteCon())
                Assert.True(con.ExecuteNonQueryArrayTrans(new List<string[]> { Line("0", "MM103012", "M", "M", "1", "3", "12", 5), shortLine }));

            // The whole batch rolls back: the first line's overwrite with 5 is undone, leaving the
            // stored respondent's 70 answers of 1.
            DataRow[] rows = Rows();
            Assert.Equal(70, rows.Length);
            Assert.All(rows, r => Assert.Equal(1L, r["SCORE"]));
        }

        [Fact]
        public void ResponseCheckCountsShownAnsweredAndMissingItems()
        {
            TestDb.Reset();
            using (FMMAIN form = TestDb.Open())
            {
                TestDb.Click(form, "btnAdd_Click");
                Grid grid = TestDb.Get<Grid>(form, "gdTab01");
                // Indexes are row then column; four items are set in column 9, one of them as the
                // string "3" with an int type.
                grid[1, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(4, typeof(int));
                grid[2, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell("3", typeof(int));
                grid[15, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(5, typeof(int));
                grid[9, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(4, typeof(int));
                // Unchecking this box and redrawing changes which items are shown before the check
                // runs.
                TestDb.Get<System.Windows.Forms.CheckBox>(form, "chkbReason02").Checked = false;
                TestDb.Call(form, "ReasonGridDisplay");

                object[] counts = { 0, 0, 0, 0, 0 };
                Assert.True((bool)TestDb.Call(form, "ResponseCheck", counts));
                // The five counts come back through the array; 63 + 7 = 70 and 63 − 3 = 60.
                Assert.Equal(new object[] { 70, 63, 7, 3, 60 }, counts);
            }
        }
    }
}
