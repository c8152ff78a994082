using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvaNor.Tests
{
    public class HelpTests
    {
        /// <summary>
        /// Mono's WebBrowser has no engine and keeps no address, so the page handed on is not
        /// visible here: the test checks that F1 opens the help window on every tab and that the
        /// page named by the tab's Tag is in the output and is that tab's.
        /// </summary>
        [Fact]
        public void F1OpensTheHelpWindowOnEveryTabAndEachTabHasItsPage()
        {
            TestDb.Reset();
            using (FMMAIN form = TestDb.Open())
            {
                TabControl tabs = TestDb.Get<TabControl>(form, "tabMain");
                foreach (TabPage page in tabs.TabPages)
                {
                    tabs.SelectedTab = page;
                    TestDb.Call(form, "FMMAIN_KeyDown", null, new KeyEventArgs(Keys.F1));

                    FMHELP help = Application.OpenForms.OfType<FMHELP>().Single();
                    Assert.Equal("BRASADEX 인성검사 활용 프로그램 도움말", help.Text);
                    help.Close();
                    string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", page.Tag.ToString().Replace('\\', '/') + ".html");
                    Assert.Contains("<h1>" + page.Text + "</h1>", File.ReadAllText(file));
                }
            }
        }
    }
}
