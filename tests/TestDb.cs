using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalvaNor;
using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Database;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace jalvaNor.Tests
{
    /// <summary>A fresh database beside the tests and the main form's private parts.</summary>
    static class TestDb
    {
        public static void Reset()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jalvaNor.db"));
        }

        /// <summary>Stores a respondent whose 70 answers are given (a shorter list repeats).</summary>
        public static void Add(string id, string gender, string school, int grade, int cls, int num, params int[] answers)
        {
            string[] p = new[] { "1", id, gender, school, grade.ToString(), cls.ToString(), num.ToString() }
                .Concat(Enumerable.Range(0, 70).Select(i => answers[i % answers.Length].ToString())).ToArray();
            using (SqlliteCon con = new SqlliteCon())
                Assert.False(con.ExecuteNonQueryArrayTrans(new List<string[]> { p }));
        }

        public static FMMAIN Open()
        {
            FMMAIN form = new FMMAIN();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs a handler as a click would, with no sender.</summary>
        public static void Click(FMMAIN form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        /// <summary>A key pressed while the grid has focus.</summary>
        public static void Key(Grid grid, Keys key)
        {
            typeof(Grid).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>A click in the middle of a cell.</summary>
        public static void ClickCell(Grid grid, int row, int col)
        {
            var r = grid.CellRectangle(row, col);
            typeof(Grid).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }

    /// <summary>
    /// Answers every modal window (message boxes) with the given result while it lives, and keeps
    /// the text fields of each, so a test can see which message was asked. A file dialog is
    /// answered with the given file, typed into its name box and opened.
    /// </summary>
    sealed class DialogAnswer : IDisposable
    {
        private readonly Timer mTimer = new Timer { Interval = 50 };
        public readonly List<string> Messages = new List<string>();

        public DialogAnswer(DialogResult result, string file = null)
        {
            mTimer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    ComboBox name = Controls(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (file != null && name != null)
                    {
                        name.Text = file;
                        ((Button)f.AcceptButton).PerformClick();
                        continue;
                    }
                    Messages.Add(string.Join("|", Texts(f)));
                    f.DialogResult = result;
                }
            };
            mTimer.Start();
        }

        private static IEnumerable<Control> Controls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Controls(child)));
        }

        private static IEnumerable<string> Texts(object o)
        {
            for (Type t = o.GetType(); t != typeof(Form); t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (fi.FieldType == typeof(string) && fi.GetValue(o) != null)
                        yield return (string)fi.GetValue(o);
        }

        public void Dispose()
        {
            mTimer.Dispose();
        }
    }
}
