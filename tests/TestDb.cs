using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalvaNor;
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

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}
