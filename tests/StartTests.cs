/*
 * Stores two respondents and checks that opening the main form lists their ids in lboxGroup in
 * ascending order: EW502001 comes first, although MM103012 was stored first.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvaNor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormListsStoredRespondents()
        {
            TestDb.Reset();
            TestDb.Add("MM103012", "M", "M", 1, 3, 12, 4);
            TestDb.Add("EW502001", "W", "E", 5, 2, 1, 3);

            using (FMMAIN form = TestDb.Open())
            {
                ListBox list = TestDb.Get<ListBox>(form, "lboxGroup");
                Assert.Equal(new[] { "EW502001", "MM103012" }, list.Items.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
