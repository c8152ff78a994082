/*
 * Sets up the main form and the shared helpers its tabs use. The constructor builds the controls,
 * locks the save, delete, class and number inputs, and lays out the grid headers. On load, the
 * group list is filled with the distinct IDs stored in INSPECTRSLT. Other helpers tally answers in
 * gdTab01, export a grid to CSV and shrink a grid back to its header rows.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;

using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Common;
using jalvaNorLib.Data;
using jalvaNorLib.Database;

namespace jalvaNor {
    public partial class FMMAIN : Form {
        bool bKeyDownInit = true;
        /// <summary>
        /// InitializeComponent must run first, because every later call reads or changes
        /// designer-created controls.
        /// </summary>
        public FMMAIN() {
            this.InitializeComponent();

            // The title bar shows the running product version.
            this.Text = string.Format("BRASADEX 인성검사 활용 프로그램 Ver {0}", Application.ProductVersion);

            this.initControls(false);
            this.btnSave.Enabled = false;
            this.btnDelete.Enabled = false;
            this.tbClass.Enabled = false;
            this.tbNum.Enabled = false;
            initControlReason();
            InitControlSchool();

            this.initColumnHeaderGridTab01();
            this.initColumnHeaderGridTab02();
            this.initColumnHeaderGridTab03();
            this.initColumnHeaderGridTab04();
            this.initColumnHeaderGridTab06();
            this.initColumnHeaderGridTab07();
        }
        void FMMAIN_Load(object sender, EventArgs e) {
            tslbMessage.Text = string.Empty;
            this.Tab01Click();
            this.SetToolTipControls();
        }

        /// <summary>
        /// Scans gdTab01 from row 1 to the end, skipping row 0. A row counts as displayed when
        /// column 8 contains the character 1 anywhere. A displayed row is answered unless column 9
        /// is empty or exactly "0". For example, take three rows: (8="1", 9="3"), (8="1", 9="0")
        /// and (8="0"). They give total 3, displayed 2, answered 1, response warning 1 and display
        /// warning 1. The label then reads 응답갯수:1/2/3 and the method returns true.
        /// </summary>
        bool ResponseCheck(ref int iTotalCount, ref int iDisplayCount, ref int iDisplayWarningCount, ref int iResponseCount, ref int iResponseWarningCount) {
            bool bResponseWarning = false;
            iTotalCount = 0;
            iDisplayCount = 0;
            iDisplayWarningCount = 0;
            iResponseCount = 0;
            iResponseWarningCount = 0;
            for (int i = 1; i < this.gdTab01.Rows.Count; i++) {
                iTotalCount++;
                if (this.gdTab01[i, 8].Value.ToString().IndexOf("1") > -1) {
                    iDisplayCount++;
                    if (this.gdTab01[i, 9].Value.ToString().Length == 0
                        || this.gdTab01[i, 9].Value.ToString().Equals("0")) {
                        iResponseWarningCount++;
                        bResponseWarning = true;
                    }
                    else
                        iResponseCount++;
                }
                else {
                    // Rows not marked as displayed are counted as display warnings, whether or not
                    // they hold an answer; their answers are not counted.
                    iDisplayWarningCount++;
                }
            }
            this.tslbResponseCnt.Text
                = string.Format("응답갯수:{0}/{1}/{2}", iResponseCount, iDisplayCount, iTotalCount);
            // True only when at least one displayed row has no answer; display warnings alone
            // leave it false.
            return bResponseWarning;
        }

        /// <summary>
        /// Writes the grid as CSV in the system default encoding and overwrites any existing file.
        /// Cancelling the dialog does nothing.
        /// </summary>
        void SaveExcelFile(Grid objGrid, string sMessage) {
            string sFilename = string.Empty;
            try {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.DefaultExt = "csv";
                dlg.Filter = "CSV FILE (*.csv)|*.csv";

                if (dlg.ShowDialog() == DialogResult.OK) {
                    sFilename = dlg.FileName;

                    using (StreamWriter sw = new StreamWriter(sFilename, false,
                      System.Text.Encoding.Default)) {

                        Exporter.CSV csv = new Exporter.CSV();
                        csv.Export(objGrid, sw);
                        sw.Close();
                    }
                    // The status message appears only after the export finishes without an
                    // exception.
                    tslbMessage.Text = sMessage;
                }
            }
            catch (Exception ex) {
                cUtils.WriteLog(this.gdTab02.Name + ":" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Removes every row from iFirstRow to the end, then resizes the grid. If the removal
        /// throws, the resize is skipped, but the exception is swallowed and Refresh still runs.
        /// </summary>
        void GridClear(Grid objGrid, int iFirstRow, int iRedimRow, int iRedimCol) {
            try {
                objGrid.Rows.RemoveRange(iFirstRow, objGrid.Rows.Count - iFirstRow);
                objGrid.Redim(iRedimRow, iRedimCol);
            }
            catch {
            }
            objGrid.Refresh();
        }

        /// <summary>
        /// The list is cleared only after the query returns. If the query fails, the old entries
        /// stay and the error is logged.
        /// </summary>
        void Tab01Click() {
            try {
                string sql = "SELECT ID FROM INSPECTRSLT ";
                       sql +="GROUP BY ID ";
                       sql +="ORDER BY ID ";

                SqlliteCon sqlcon = new SqlliteCon();
                DataSet ds = sqlcon.GetDataSet(sql);

                this.lboxGroup.Items.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows) {
                    this.lboxGroup.Items.Add(dr["ID"].ToString());
                }
            }
            catch (Exception ex) {
                cUtils.WriteLog("Tab01Click:" + ex.Message.ToString());
            }
        }
    }
}
