using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Database;
using Xunit;

namespace jalvaNor.Tests
{
    /// <summary>The entry tab: add, answer, save, open, delete, reset.</summary>
    public class EntryTests
    {
        static DataRow[] Stored(string id)
        {
            using (SqlliteCon con = new SqlliteCon())
                return con.GetDataSet("SELECT * FROM INSPECTRSLT ORDER BY ANO").Tables[0].Rows.Cast<DataRow>().Where(r => r["ID"].ToString() == id).ToArray();
        }

        /// <summary>Adds a respondent: male, 중1, class 3, number 12; answers every item with the key.</summary>
        static FMMAIN AddAnswered(Keys answer)
        {
            FMMAIN form = TestDb.Open();
            TestDb.Click(form, "btnAdd_Click");
            Grid grid = TestDb.Get<Grid>(form, "gdTab01");
            TestDb.ClickCell(grid, 1, 3);
            for (int i = 0; i < 70; i++)
                TestDb.Key(grid, answer);
            TestDb.Get<TextBox>(form, "tbClass").Text = "3";
            TestDb.Get<TextBox>(form, "tbNum").Text = "12";
            TestDb.Call(form, "rbE5_Click", TestDb.Get<RadioButton>(form, "rbM1"), EventArgs.Empty);
            return form;
        }

        [Fact]
        public void AddingAndAnsweringByKeysFillsTheGridAndCounts()
        {
            TestDb.Reset();
            using (FMMAIN form = AddAnswered(Keys.D4))
            {
                Grid grid = TestDb.Get<Grid>(form, "gdTab01");
                Assert.Equal(71, grid.Rows.Count);
                Assert.All(Enumerable.Range(1, 70), i => Assert.Equal("4", grid[i, 9].Value.ToString()));
                Assert.Equal("응답갯수:70/70/70", TestDb.Get<ToolStripStatusLabel>(form, "tslbResponseCnt").Text);
            }
        }

        [Fact]
        public void SavingANewFullyAnsweredRespondentStoresItAtOnce()
        {
            TestDb.Reset();
            using (FMMAIN form = AddAnswered(Keys.D4))
            {
                TestDb.Click(form, "btnSave_Click");

                Assert.Contains("MM103012", TestDb.Get<ListBox>(form, "lboxGroup").Items.Cast<object>().Select(o => o.ToString()));
                Assert.Equal("설문 저장 완료(MM103012)", TestDb.Get<ToolStripStatusLabel>(form, "tslbMessage").Text);
                DataRow[] t = Stored("MM103012");
                Assert.Equal(70, t.Length);
                Assert.All(t, r => Assert.Equal("4", r["SCORE"].ToString()));
                Assert.Equal(new object[] { "M", "M", 1L, 3L, 12L }, new[] { "GENDER", "SCHOOL", "GRADE", "CLASS", "NUM" }.Select(c => t[0][c]));
            }
        }

        [Fact]
        public void SaveAsksForClassAndNumber()
        {
            TestDb.Reset();
            using (FMMAIN form = AddAnswered(Keys.D4))
            using (DialogAnswer answer = new DialogAnswer(DialogResult.OK))
            {
                TestDb.Get<TextBox>(form, "tbClass").Text = "";
                TestDb.Click(form, "btnSave_Click");
                TestDb.Get<TextBox>(form, "tbClass").Text = "3";
                TestDb.Get<TextBox>(form, "tbNum").Text = "";
                TestDb.Click(form, "btnSave_Click");

                Assert.Contains(answer.Messages, m => m.Contains("반을 입력해 주시기 바랍니다."));
                Assert.Contains(answer.Messages, m => m.Contains("번호를 입력해 주시기 바랍니다."));
                Assert.Empty(Stored("MM103012"));
            }
        }

        [Fact]
        public void MissingAnswersAskFirstAndNoKeepsNothing()
        {
            TestDb.Reset();
            using (FMMAIN form = AddAnswered(Keys.D4))
            using (DialogAnswer answer = new DialogAnswer(DialogResult.No))
            {
                Grid grid = TestDb.Get<Grid>(form, "gdTab01");
                grid[5, 9] = new jalvaNorLib.Controls.uGrid.Cells.Cell(0, typeof(int));
                TestDb.Click(form, "btnSave_Click");

                Assert.Contains(answer.Messages, m => m.Contains("점수를 입력하지 않은 문항이 1 문항"));
                Assert.Equal("설문자 저장 취소", TestDb.Get<ToolStripStatusLabel>(form, "tslbMessage").Text);
                Assert.Empty(Stored("MM103012"));
            }
        }

        [Fact]
        public void OpenedRespondentShowsItsAnswersAndSavesAChangeUnderItsId()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 2);
            using (FMMAIN form = TestDb.Open())
            using (DialogAnswer answer = new DialogAnswer(DialogResult.Yes))
            {
                TestDb.Get<ListBox>(form, "lboxGroup").SelectedItem = "MM103012";
                Grid grid = TestDb.Get<Grid>(form, "gdTab01");
                Assert.Equal("2", grid[1, 9].Value.ToString());
                Assert.True(TestDb.Get<RadioButton>(form, "rbM1").Checked);
                Assert.False(TestDb.Get<RadioButton>(form, "rbE5").Checked);
                Assert.Equal("3", TestDb.Get<TextBox>(form, "tbClass").Text);

                TestDb.ClickCell(grid, 1, 7);
                TestDb.Click(form, "btnSave_Click");

                Assert.Contains(answer.Messages, m => m.Contains("덮어 쓰시겠습니까?"));
                Assert.Equal("설문 수정 완료(MM103012)", TestDb.Get<ToolStripStatusLabel>(form, "tslbMessage").Text);
                DataRow[] t = Stored("MM103012");
                Assert.Equal(70, t.Length);
                Assert.Equal("5", t[0]["SCORE"].ToString());
                Assert.Equal("2", t[1]["SCORE"].ToString());
                Assert.Equal(new[] { "MM103012" }, TestDb.Get<ListBox>(form, "lboxGroup").Items.Cast<object>().Select(o => o.ToString()));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedRespondentAndAsksForASelection()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 2);
            TestDb.Add("MW103013", "W", "M", 1, 3, 13, 3);
            using (FMMAIN form = TestDb.Open())
            using (DialogAnswer answer = new DialogAnswer(DialogResult.Yes))
            {
                ListBox list = TestDb.Get<ListBox>(form, "lboxGroup");
                TestDb.Click(form, "btnDelete_Click");
                Assert.Contains(answer.Messages, m => m.Contains("삭제할 설문자를 선택하신 후"));

                list.SelectedItem = "MM103012";
                TestDb.Click(form, "btnDelete_Click");

                Assert.Equal(new[] { "MW103013" }, list.Items.Cast<object>().Select(o => o.ToString()));
                Assert.Empty(Stored("MM103012"));
                Assert.Equal(70, Stored("MW103013").Length);
            }
        }

        [Fact]
        public void ResetEmptiesTheAnswers()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 2);
            using (FMMAIN form = TestDb.Open())
            using (new DialogAnswer(DialogResult.Yes))
            {
                TestDb.Click(form, "btnInit_Click");

                Assert.Empty(TestDb.Get<ListBox>(form, "lboxGroup").Items);
                Assert.Empty(Stored("MM103012"));
                Assert.Equal("데이터 초기화 완료", TestDb.Get<ToolStripStatusLabel>(form, "tslbMessage").Text);
            }
        }
    }
}
