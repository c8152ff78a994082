using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using jalvaNorLib.Controls.uGrid;

namespace jalvaNorLib.Database
{
    /// <summary>
    /// The program's SQLite database, jalvaNor.db beside the program; made from jalvaNor.sql the
    /// first time it is missing.
    /// </summary>
    public class SqlliteCon : IDisposable
    {
        private const string InsertSql = "INSERT INTO INSPECTRSLT (ID, GENDER, SCHOOL, GRADE, CLASS, NUM, ANO, ANSWER, SCORE) VALUES (@ID, @GENDER, @SCHOOL, @GRADE, @CLASS, @NUM, @ANO, @ANSWER, @SCORE)";

        private readonly SQLiteConnection mConnection;

        public SqlliteCon()
        {
            string sDir = AppDomain.CurrentDomain.BaseDirectory;
            string sDbFile = Path.Combine(sDir, "jalvaNor.db");
            bool bCreate = !File.Exists(sDbFile);

            mConnection = new SQLiteConnection(string.Format("Data Source={0}", sDbFile));
            mConnection.Open();

            if (bCreate)
                ExecuteNonQuery(File.ReadAllText(Path.Combine(sDir, "jalvaNor.sql")));
        }

        public DataSet GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, mConnection))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sql, mConnection))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one INSPECTRSLT row per entry-grid row (ANO column 0, ANSWER column 8, SCORE
        /// column 9) in one transaction, after deleting the ID's rows when bDelete is set. True
        /// when written.
        /// </summary>
        public bool ExecuteNonQueryGridTrans(Grid grid, string sId, string sGender, string sSchool, string sGrade, string sClass, string sNum, bool bDelete)
        {
            List<object[]> rows = new List<object[]>();
            for (int i = grid.FixedRows; i < grid.Rows.Count; i++)
                rows.Add(new object[] { grid[i, 0].Value, grid[i, 8].Value, grid[i, 9].Value });

            try
            {
                WriteTrans(sId, sGender, sSchool, sGrade, sClass, sNum, bDelete, rows);
                return true;
            }
            catch (Exception ex)
            {
                Common.cUtils.WriteLog("ExecuteNonQueryGridTrans:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes each array [flag "1" new / "0" overwrite, ID, gender, school, grade, class,
        /// number, 70 answers] as 70 rows, all in one transaction. Returns true when it failed
        /// and nothing was written.
        /// </summary>
        public bool ExecuteNonQueryArrayTrans(List<string[]> lstParam)
        {
            using (SQLiteTransaction trans = mConnection.BeginTransaction())
            {
                try
                {
                    foreach (string[] p in lstParam)
                    {
                        List<object[]> rows = new List<object[]>();
                        for (int i = 0; i < 70; i++)
                            rows.Add(new object[] { i + 1, p[i + 7].Trim(), p[i + 7].Trim() });
                        WriteRows(trans, p[1], p[2], p[3], p[4], p[5], p[6], p[0] == "0", rows);
                    }
                    trans.Commit();
                    return false;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    Common.cUtils.WriteLog("ExecuteNonQueryArrayTrans:" + ex.Message);
                    return true;
                }
            }
        }

        private void WriteTrans(string sId, string sGender, string sSchool, string sGrade, string sClass, string sNum, bool bDelete, List<object[]> rows)
        {
            using (SQLiteTransaction trans = mConnection.BeginTransaction())
            {
                try
                {
                    WriteRows(trans, sId, sGender, sSchool, sGrade, sClass, sNum, bDelete, rows);
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
            }
        }

        /// <summary>Each row is [ANO, ANSWER, SCORE].</summary>
        private void WriteRows(SQLiteTransaction trans, string sId, string sGender, string sSchool, string sGrade, string sClass, string sNum, bool bDelete, List<object[]> rows)
        {
            if (bDelete)
            {
                using (SQLiteCommand del = new SQLiteCommand("DELETE FROM INSPECTRSLT WHERE ID = @ID", mConnection, trans))
                {
                    del.Parameters.AddWithValue("@ID", sId);
                    del.ExecuteNonQuery();
                }
            }

            using (SQLiteCommand cmd = new SQLiteCommand(InsertSql, mConnection, trans))
            {
                foreach (object[] row in rows)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ID", sId);
                    cmd.Parameters.AddWithValue("@GENDER", sGender);
                    cmd.Parameters.AddWithValue("@SCHOOL", sSchool);
                    cmd.Parameters.AddWithValue("@GRADE", sGrade);
                    cmd.Parameters.AddWithValue("@CLASS", sClass);
                    cmd.Parameters.AddWithValue("@NUM", sNum);
                    cmd.Parameters.AddWithValue("@ANO", row[0]);
                    cmd.Parameters.AddWithValue("@ANSWER", row[1]);
                    cmd.Parameters.AddWithValue("@SCORE", row[2]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            mConnection.Dispose();
        }
    }
}
