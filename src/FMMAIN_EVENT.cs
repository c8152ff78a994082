/*
 * Handles the main form's UI events. The import path reads CSV files, checks each row's ID against
 * the INSPECTRSLT table in SQLite and collects 77-element parameter arrays. It writes them in one
 * call only after every selected file has been read, then refreshes the respondent list. Choosing
 * an ID in lboxGroup reads that respondent's answers, joined with ARTICLE, and rebuilds gdTab01
 * with the chosen score highlighted. Other handlers open F1 help per tab, rebuild tabs when they
 * are selected, export grids to Excel, capture the chart to JPEG and clear all results. The
 * chart's MouseDown, MouseMove and MouseUp handlers share InitialAxisValue to drag-zoom the X
 * axis.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using jalvaNorLib.Controls.uGrid;
using jalvaNorLib.Controls.uGrid.Cells;
using jalvaNorLib.Controls.uGrid.Cells.Controllers;
using jalvaNorLib.Controls.uGrid.Selection;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;

using jalvaNorLib.Database;
using jalvaNorLib.Common;



namespace jalvaNor
{
    public partial class FMMAIN : System.Windows.Forms.Form
    {
        #region 원시자료 관리(tab01) 기능 
        /// <summary>
        /// Imports survey rows in two phases: it classifies and queues every row of every chosen
        /// file, then hands the whole queue to ExecuteNonQueryArrayTrans. An exception while
        /// reading reaches the outer catch before anything is written, so a bad row leaves the
        /// database as it was.
        /// </summary>
        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            // Counters for the summary: selected files, rows queued as new IDs, and rows queued
            // over an existing ID.
            int iSelectedFileCount = 0;
            int iFileCount = 0;
            int iCheckInt = 0;
            // Becomes true once the overwrite question has been asked, so that the question is
            // asked at most once per click.
            bool bQueryCheck = false;
            string sParams = string.Empty;
            string sID = string.Empty;
            string sSchool = string.Empty;
            string sGrade = string.Empty;
            string sClass = string.Empty;
            string sNum = string.Empty;

            string sGender = string.Empty;
            int iValue = 0;

            // Holds one 77-element array per accepted row, in file order across all selected
            // files.
            List<string[]> lstParam = new List<string[]>();
            

            #region try 시작
            try
            {
                // Multiselect is not set, so FileNames holds at most one file. Cancelling leaves
                // it empty, and control falls through to the control resets at the end of the
                // method.
                OpenFileDialog file = new OpenFileDialog();

                file.DefaultExt = "csv";
                file.Filter = "CSV FILE (*.csv)|*.csv";
                file.ShowDialog();

                if (file.FileNames.Length > 0)
                {
                    // A single connection object serves every duplicate lookup and the final
                    // write.
                    SqlliteCon con = new SqlliteCon();

                    foreach (string sFile in file.FileNames)
                    {
                        iSelectedFileCount++;

                        // Encoding.Default reads the file in the system ANSI code page, not UTF-8.
                        // The reader is disposed at the end of each file, also when reading throws.
                        using StreamReader rs = new StreamReader(sFile, Encoding.Default);

                        #region StreamReader 시작
                        while (rs.EndOfStream == false)
                        {
                            sParams = string.Empty;
                            string sValue = rs.ReadLine();
                            // The split is made at every comma, and quotes get no special
                            // handling. A field that contains a comma therefore shifts all later
                            // columns.
                            string[] sValues = sValue.Split(',');

                            // Column 0 is the ID and column 1 the gender. A blank line splits into
                            // one element, so reading index 1 throws and ends the whole import
                            // through the outer catch.
                            sID = sValues[0].ToString();
                            sGender = sValues[1].ToString();

                            // These are cleared so that a row can't inherit the school, grade,
                            // class or number of the row before it.
                            sSchool = string.Empty;
                            sGrade = string.Empty;
                            sClass = string.Empty;
                            sNum = string.Empty;

                            string sConvertId = string.Empty;

                            iValue = 0;

                            #region 성별,학교,학년,반,번호 지정
                            // The return value sets what happens to this row. Above 1 the row goes
                            // on to the duplicate check. 2 also replaces the ID with sConvertId. 0
                            // stops reading the rest of this file. 1 skips only this row.
                            iValue = SetStuduentInfoFromId(sID, ref sGender, ref sSchool, ref sGrade, ref sClass, ref sNum, ref sConvertId);
                            if (iValue > 1)
                            {
                                if (iValue == 2)
                                {
                                    sID = sConvertId;
                                }
                                #region DB에서 중복 검색
                                // Doubling single quotes keeps an ID such as O'K inside the SQL
                                // string literal.
                                string sQuery = string.Format("SELECT COUNT(*) AS CNT FROM INSPECTRSLT WHERE ID = '{0}'", sID.Replace("'", "''"));
                                DataSet ds = con.GetDataSet(sQuery);
                                // The lookup sees only rows already in the database, because
                                // nothing is inserted until all files are read. An ID that appears
                                // twice in the selection is therefore queued twice with flag "1"
                                // and counted twice as new.
                                if (ds.Tables[0].Rows[0]["CNT"].ToString().Equals("0"))
                                {
                                    iFileCount++;

                                    sParams = "1";
                                }
                                else
                                {
                                    // The overwrite prompt appears only once per click, for the
                                    // first duplicate found. Its answer holds for the later
                                    // duplicates: after "Yes" (iCheckInt above 0) they are queued
                                    // with flag "0" too, after "No" they are skipped.
                                    if (!bQueryCheck)
                                    {
                                        bQueryCheck = true;

                                        DialogResult res = MessageBox.Show("이미 존재하는 데이터 입니다.\r\n덮어 쓰시겠습니까?", "Warning", MessageBoxButtons.YesNo);
                                        if (res == DialogResult.Yes)
                                        {
                                            iCheckInt++;

                                            sParams = "0";
                                        }
                                    }
                                    else if (iCheckInt > 0)
                                    {
                                        iCheckInt++;
                                        sParams = "0";
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                if (iValue == 0)
                                {
                                    break;
                                }
                            }
                            #endregion

                            if (sParams.Length > 0)
                            {
                                // The layout is flag, ID, gender, school, grade, class and number
                                // at 0 to 6, then 70 answer values at 7 to 76. Column 2 of the CSV
                                // is never read.
                                string[] sParamasArray = new string[77];
                                sParamasArray[0] = sParams;
                                sParamasArray[1] = sID;
                                sParamasArray[2] = sGender;
                                sParamasArray[3] = sSchool;
                                sParamasArray[4] = sGrade;
                                sParamasArray[5] = sClass;
                                sParamasArray[6] = sNum;

                                // The loop copies CSV columns 3 to 72. For i = 0, sValues[3] goes
                                // to slot 7, and for i = 69, sValues[72] goes to slot 76. A row
                                // with fewer than 73 columns throws here.
                                for (int i = 0; i < 70; i++)
                                {
                                    sParamasArray[i + 7] = sValues[i + 3];
                                }

                                lstParam.Add(sParamasArray);
                            }
                        }
                        #endregion 

                        rs.Close();
                    }

                    #region Sqlite 긍정, 부정 삽입 및 변경
                    try
                    {
                        if (lstParam != null)
                        {
                            // The summary, the list refresh and the selection run only when
                            // ExecuteNonQueryArrayTrans returns false. On a true result, no
                            // message is shown.
                            if (!con.ExecuteNonQueryArrayTrans(lstParam))
                            {
                                tslbMessage.Text = string.Format("선택 파일수:{0} / 등록인원:{1} / 수정인원:{2}", iSelectedFileCount.ToString(), iFileCount.ToString(), iCheckInt.ToString());
                                MessageBox.Show(string.Format("요청하신 {0}개의 파일을 추가하였습니다.\r\n(신규 등록인원:{1} / 수정인원:{2})",
                                    iSelectedFileCount.ToString(), iFileCount.ToString(), iCheckInt.ToString()));

                                Tab01Click();
                                // The list box selects the ID of the first queued row, if any.
                                if (lstParam.Count > 0)
                                    lboxGroup.SelectedItem = lstParam[0][1].ToString();
                            }
                        }

                    }
                    catch (Exception ee)
                    {
                        // A failed write is logged and shown in the status bar. The return skips
                        // the control resets below.
                        cUtils.WriteLog(gdTab02.Name + ":" + ee.Message.ToString());

                        tslbMessage.Text = "CSV 파일을 불러오는 중 오류가 발생하였습니다.";
                        return;
                    }

                    #endregion
                }
            }
            #region try - catch :: 오류코드
            catch (Exception ee)
            {
                // This catch covers the file dialog, file reading, parsing and duplicate lookups.
                // The status text is the same whatever the cause.
                MessageBox.Show("CSV 파일을 불러오는 중 오류가 발생하였습니다.\r\n다음과 같은 문제입니다.\r\n" + ee.Message.ToString());

                tslbMessage.Text = "CSV 파일을 불러오는 중 오류가 발생하였습니다. 불러올 파일이 다른 프로세스에서 사용중에 있습니다.";
                cUtils.WriteLog(gdTab02.Name + ":" + ee.Message.ToString());
                return;
            }
            #endregion
            #endregion

            //피험자 정보 화면 초기화
            initTabViewControls();

            //버튼 및 텍스트 박스 초기화
            btnAdd.Enabled = true;
            // These resets run after a finished import and also after a cancelled dialog. Save is
            // left disabled and the list, Add, Delete and Load are enabled.
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnLoad.Enabled = true;
            lboxGroup.Enabled = true;
        }

        /// <summary>
        /// 리스트 박스에 선택값이 변경 되었을 경우의 그리드 동표시
        /// </summary>
        private void lboxGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // Selection can become null, for example when the list is cleared. The grid is then
            // left as it is.
            if (lboxGroup.SelectedItem == null)
                return;

            btnAdd.Enabled = true;
            btnSave.Enabled = false;
            btnDelete.Enabled = true;
            btnLoad.Enabled = true;
            gbReason.Enabled = true;
            //수정 전체 수정 못하도록 세팅 
            gbSex.Enabled = false;
            gbGrade.Enabled = false;
            tbClass.Enabled = false;
            tbNum.Enabled = false;
            lboxGroup.Enabled = true;

            string sList = lboxGroup.SelectedItem.ToString();

            string sGender = string.Empty;
            string sSchool = string.Empty;
            string sGrade = string.Empty;
            string sClass = string.Empty;
            string sNum = string.Empty;

            CellClickEvent ccEvent = new CellClickEvent(this);

            #region KeyEvent
            // The key controller is attached only on the first selection. Clearing the flag keeps
            // later selections from stacking more controllers on gdTab01.
            if (bKeyDownInit)
            {
                gdTab01.Controller.AddController(new KeyEvent(this));
                bKeyDownInit = false;
            }
            #endregion

            // These are light grey border and alternating-row views for ordinary cells.
            BorderLine normalBorder = new BorderLine(Color.FromArgb(230, 230, 230), 1f);
            RectangleBorder normalDrawBorder = new RectangleBorder(normalBorder, normalBorder);

            jalvaNorLib.Controls.uGrid.Cells.Views.Cell cellDash = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
            // The gradient view marks the score that was chosen in each row.
            cellDash.Background = new BackgroundLinearGradient(Color.Blue, Color.White, 45);

            CellBackColorAlternate cellBackground1 = new CellBackColorAlternate(Color.FromArgb(210, 210, 210), Color.FromArgb(230, 230, 230));
            cellBackground1.Border = normalDrawBorder;

            // This is one row per answered item of the selected ID, with item data from ARTICLE,
            // ordered by item number ANO.
            string sQuery = "SELECT T1.ANO, T2.SFID, T2.ATNAME, T1.GENDER, T1.SCHOOL, T1.GRADE, T1.CLASS, T1.NUM, T1.ANSWER, T1.SCORE ";
            sQuery += "FROM INSPECTRSLT AS T1 ";
            sQuery += "INNER JOIN ARTICLE AS T2 ";
            sQuery += "ON T1.ANO = T2.ATNO ";
            sQuery += string.Format("WHERE ID = '{0}' ", sList.Replace("'", "''"));
            sQuery += "ORDER BY T1.ANO";

            SqlliteCon con = new SqlliteCon();
            DataSet ds = con.GetDataSet(sQuery);

            int rowCount = ds.Tables[0].Rows.Count;
            // The arguments follow the layout built below: rows 1 to rowCount hold the data and
            // columns 0 to 9 are used.
            GridClear(gdTab01, 1, rowCount + 1, 10);

            gdTab01.Selection.Border = gdTab01.Selection.Border.SetDashStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            gdTab01.Selection.BackColor = Color.FromArgb(175, Color.FromArgb(182, 202, 234));

            for (int i = 1; i <= rowCount; i++)
            {
                // Gender, school, grade, class and number are taken from the first result row only
                // and loaded into the edit controls.
                if (i == 1)
                {
                    sGender = ds.Tables[0].Rows[i - 1]["GENDER"].ToString();
                    sSchool = ds.Tables[0].Rows[i - 1]["SCHOOL"].ToString();
                    sGrade = ds.Tables[0].Rows[i - 1]["GRADE"].ToString();
                    sClass = ds.Tables[0].Rows[i - 1]["CLASS"].ToString();
                    sNum = ds.Tables[0].Rows[i - 1]["NUM"].ToString();

                    // Any gender other than "M" checks rbSex02.
                    if (sGender.Equals("M")) { rbSex01.Checked = true; }
                    else { rbSex02.Checked = true; }

                    // School "E" with grade 5 selects rbE5, and any other grade selects rbE6. "M"
                    // maps grades 1 and 2 to M1 and M2 and anything else to M3. Any other school
                    // uses the H buttons the same way, so school "H" with grade "4" selects rbH3.
                    if (sSchool.Equals("E"))
                    {
                        if (sGrade.Equals("5")) { rbE5_Click(rbE5, e); }
                        else { rbE5_Click(rbE6, e); }
                    }
                    else if (sSchool.Equals("M"))
                    {
                        if (sGrade.Equals("1")) { rbE5_Click(rbM1, e); }
                        else if (sGrade.Equals("2")) { rbE5_Click(rbM2, e); }
                        else { rbE5_Click(rbM3, e); }
                    }
                    else
                    {
                        if (sGrade.Equals("1")) { rbE5_Click(rbH1, e); }
                        else if (sGrade.Equals("2")) { rbE5_Click(rbH2, e); }
                        else { rbE5_Click(rbH3, e); }
                    }

                    tbClass.Text = sClass;
                    tbNum.Text = sNum;
                }
                // The row header shows the item number ANO.
                gdTab01[i, 0] = new RowHeader(ds.Tables[0].Rows[i - 1]["ANO"].ToString());
                gdTab01[i, 0].Row.Height = 30;
                gdTab01[i, 0].View = cellBackground1;

                gdTab01[i, 1] = new Cell(ds.Tables[0].Rows[i - 1]["SFID"].ToString(), typeof(string));
                gdTab01[i, 1].View = cellBackground1;

                gdTab01[i, 2] = new Cell(ds.Tables[0].Rows[i - 1]["ATNAME"].ToString(), typeof(string));
                gdTab01[i, 2].View = cellBackground1;

                string sScore  = ds.Tables[0].Rows[i - 1]["SCORE"].ToString();

                // Columns 3 to 7 show the choices 1 to 5, where choice j sits in column j + 2.
                // With SCORE "3", only column 5 gets the gradient view.
                for (int j = 1; j <= 5; j++)
                {
                    gdTab01[i, j + 2] = new Cell(j.ToString());
                    if (sScore.Equals(j.ToString()))
                    {
                        gdTab01[i, j + 2].View = cellDash;
                    }
                    else
                    {
                        gdTab01[i, j + 2].View = cellBackground1;
                    }
                    gdTab01[i, j + 2].View.TextAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment.MiddleCenter;
                    // One CellClickEvent instance is shared by every score cell of every row.
                    gdTab01[i, j + 2].AddController(ccEvent);
                }

                gdTab01[i, 8] = new Cell(ds.Tables[0].Rows[i - 1]["ANSWER"].ToString(), typeof(string));
                // Column 9 holds the same score as column 8's neighbours mark, typed as int.
                gdTab01[i, 9] = new Cell(sScore, typeof(int));

            }

            gdTab01.SelectionMode = GridSelectionMode.Row;
            gdTab01.Selection.EnableMultiSelection = false;
            gdTab01.TabStop = true;

            gdTab01.Selection.Border = gdTab01.Selection.Border.SetDashStyle(System.Drawing.Drawing2D.DashStyle.Solid);
            gdTab01.Selection.BackColor = Color.FromArgb(175, Color.FromArgb(182, 202, 234));

            // The border is read, changed and assigned back to Selection.Border so that the colour
            // and the width take effect on the grid.
            RectangleBorder border = gdTab01.Selection.Border;
            border.SetColor(Color.FromArgb(192, 192, 192));
            gdTab01.Selection.Border = border;

            RectangleBorder borderWidth = gdTab01.Selection.Border;
            borderWidth.SetWidth(1);
            gdTab01.Selection.Border = borderWidth;

            // The reason grid is refreshed after the answer grid, once per selection.
            ReasonGridDisplay();

            tslbMessage.Text = string.Format("{0} 설문응답 선택 완료", sList);
        }        

        /// <summary>
        /// On F1, opens an HTML help window for the current tab. The page name comes from that tab
        /// page's Tag.
        /// </summary>
        private void FMMAIN_KeyDown(object sender, KeyEventArgs e)
        {
            string sCurrentDir = System.Environment.CurrentDirectory;
            string sHelpFile = string.Empty;

            // KeyData must equal Keys.F1 exactly, so F1 pressed with Shift, Ctrl or Alt is
            // ignored.
            if (e.KeyData == Keys.F1)
            {
                // Each listed tab page needs a non-null Tag, because ToString is called on it. Any
                // unlisted tab falls back to tabPage01's Tag.
                switch (tabMain.SelectedTab.Name)
                {
                    case "tabPage01":
                        sHelpFile = tabPage01.Tag.ToString();
                        break;
                    case "tabPage02":
                        sHelpFile = tabPage02.Tag.ToString();
                        break;
                    case "tabPage04":
                        sHelpFile = tabPage04.Tag.ToString();
                        break;
                    case "tabPage03":
                        sHelpFile = tabPage03.Tag.ToString();
                        break;
                    case "tabPage05":
                        sHelpFile = tabPage05.Tag.ToString();
                        break;
                    case "tabPage06":
                        sHelpFile = tabPage06.Tag.ToString();
                        break;
                    case "tabPage07":
                        sHelpFile = tabPage07.Tag.ToString();
                        break;
                    case "tabPage08":
                        sHelpFile = tabPage08.Tag.ToString();
                        break;
                    default:
                        sHelpFile = tabPage01.Tag.ToString();
                        break;
                }
                // The path is built from the process's current working directory, not from the
                // program's folder. For a Tag of "main", the file is Help\main.html under that
                // directory.
                sHelpFile = string.Format("{0}\\Help\\{1}.html", sCurrentDir, sHelpFile);
                // Each F1 press opens a new, non-modal help window.
                FMHELP fm = new FMHELP(sHelpFile);
                fm.Show();

            }
        }

        /// <summary>
        /// Redraws the reason grid whenever the reason check box is clicked.
        /// </summary>
        private void chkbReason01_Click(object sender, EventArgs e)
        {
            ReasonGridDisplay();
        }

        //초등, 중등, 고등 등 클릭시 전체 선택 초기화 처리
        private void rbE5_Click(object sender, EventArgs e)
        {
            // All eight grade buttons are cleared and only the sender is checked. This makes them
            // act as one exclusive group. lboxGroup_SelectedValueChanged also calls it directly to
            // pick a button. The sender must be a RadioButton, or the cast throws.
            rbE5.Checked = false;
            rbE6.Checked = false;
            rbM1.Checked = false;
            rbM2.Checked = false;
            rbM3.Checked = false;
            rbH1.Checked = false;
            rbH2.Checked = false;
            rbH3.Checked = false;

            RadioButton rb = (RadioButton)sender;
            rb.Checked = true;
        }

        /// <summary>
        /// Lets only digits, Backspace, '-' and '.' into the class box. Setting Handled drops any
        /// other typed character.
        /// </summary>
        private void tbClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)
                && e.KeyChar != (char)Keys.Back
                && e.KeyChar != '-'
                && e.KeyChar != '.')
            {
                e.Handled = true;
            } 
        }
        #endregion

        /// <summary>
        /// 탭이 선택 된 경우 이벤트 처리 기능
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tabs 02 to 07 are rebuilt and their label Tag set to 1 after the rebuild. tabPage01
            // and tabPage08 only update the status text below.
            if (tabMain.SelectedTab.Name.Equals("tabPage02"))
            {
                this.Tab02Click();
                this.lblTab02.Tag = 1;
            }
            else if (tabMain.SelectedTab.Name.Equals("tabPage03"))
            {
                this.Tab03Click();

                this.lblTab03.Tag = 1;
            }
            else if (tabMain.SelectedTab.Name.Equals("tabPage04"))
            {
                this.Tab04Click();

                this.lblTab04.Tag = 1;
            }
            else if (tabMain.SelectedTab.Name.Equals("tabPage05"))
            {
                this.Tab05Click();

                this.lblTab05.Tag = 1;
            }
            else if (tabMain.SelectedTab.Name.Equals("tabPage06"))
            {
                this.Tab06Click();

                this.lblTab06.Tag = 1;
            }
            else if (tabMain.SelectedTab.Name.Equals("tabPage07"))
            {
                this.Tab07Click();

                this.lblTab07.Tag = 1;
            }
            // The status bar shows the selected tab's caption for every tab.
            this.tslbMessage.Text = string.Format("{0} 선택", tabMain.SelectedTab.Text);
        }

        /// <summary>
        /// Sets lblTab04.Tag to 0 before rebuilding tab 04, whereas selecting the tab sets it to 1
        /// after the rebuild.
        /// </summary>
        private void rbClass_CheckedChanged(object sender, EventArgs e)
        {
            lblTab04.Tag = 0;
            Tab04Click();
        }

        /// <summary>
        /// Same as rbClass_CheckedChanged but for tab 07, clearing lblTab07.Tag before Tab07Click.
        /// </summary>
        private void rbClass1_CheckedChanged(object sender, EventArgs e)
        {
            lblTab07.Tag = 0;
            Tab07Click();
        }

        #region 엑셀 저장
        /// <summary>
        /// Each export button passes its own grid and status message to SaveExcelFile.
        /// </summary>
        private void btnTab02Xls_Click(object sender, EventArgs e)
        {
            SaveExcelFile(gdTab02, "하위요인별 결과 엑셀로 저장 완료");
        }
        private void btnTab03Xls_Click(object sender, EventArgs e)
        {
            SaveExcelFile(gdTab03, "개인별 결과 엑셀로 저장 완료");
        }
        private void btnTab04Xls_Click(object sender, EventArgs e)
        {
            SaveExcelFile(gdTab04, "집단별 결과 엑셀로 저장 완료");
        }
        private void btnTab06Xls_Click(object sender, EventArgs e)
        {
            SaveExcelFile(gdTab06, "개인별 문항점수 엑셀로 저장 완료");
        }
        private void btnTab07Xls_Click(object sender, EventArgs e)
        {
            SaveExcelFile(gdTab07, "집단별 문항점수 엑셀로 저장 완료");
        }
        #endregion

        #region 이미지 저장
        /// <summary>
        /// Saves a screen copy of the chart area as JPEG. With the form at (100, 50), lblTab05 20
        /// px high, the chart 400 px high and the form 1000 px wide, it copies 975×430 pixels
        /// starting at screen point (110, 120).
        /// </summary>
        private void GraphCapture(string sFileName)
        {
            Rectangle rt = this.Bounds;
            int startX = rt.Left + 10;
            int startY = rt.Top + lblTab05.Height + 50;
            int width = this.Width-25;
            int height = chart.Height + 30;

            Size sz = new Size(width, height);

            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // CopyFromScreen takes whatever pixels are on screen there, including any
                    // window that covers the form.
                    g.CopyFromScreen(new Point(startX, startY), Point.Empty, sz);
                }
                bmp.Save(sFileName, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// Asks for a JPEG path and, only after OK, captures the chart area into it.
        /// </summary>
        private void btnGraph_Click(object sender, EventArgs e)
        {
            string sFile = string.Empty;
            bool bSave = false;

            #region JPEG 저장
            try
            {
                SaveFileDialog file = new SaveFileDialog();

                file.DefaultExt = "jpg";
                file.Filter = "JPEG Image (*.jpg)|*.jpg";

                if (file.ShowDialog() == DialogResult.OK)
                {
                    sFile = file.FileName;
                    bSave = true;
                }

                if (bSave)
                {
                    // The UI thread pauses for 500 ms between closing the dialog and copying the
                    // screen.
                    Thread.Sleep(500);
                    GraphCapture(sFile);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and no message reaches the user.
                cUtils.WriteLog(gdTab02.Name + ":" + ex.Message.ToString());
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// After a Yes answer, deletes all stored results and empties the list and the answer grid.
        /// A No answer only updates the status text.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("현재까지 작업하신 내용이 전부 삭제 됩니다.\r\n실행 하시겠습니까?", "Warning", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {
                #region 데이터 초기화
                // DB
                try
                {
                    // The statement has no WHERE clause, so it removes every row of INSPECTRSLT.
                    string sQuery = "DELETE FROM INSPECTRSLT";
                    SqlliteCon con = new SqlliteCon();
                    con.ExecuteNonQuery(sQuery);
                }
                catch (Exception a)
                {
                    cUtils.WriteLog("btnInit_Click:" + a.Message.ToString());
                    tslbMessage.Text = a.Message.ToString();
                    return;
                }
                #endregion

                Tab01Click();
                // 71 lines up with the 70 answer values that each imported CSV row carries, after
                // header row 0.
                GridClear(gdTab01, 1, 71, 10);

                this.tslbMessage.Text = "데이터 초기화 완료";
            }
            else
            {
                this.tslbMessage.Text = "데이터 초기화 취소";
            }
        }

        #region 설정
        /// <summary>
        /// Reloads the condition data each time the student condition button is clicked.
        /// </summary>
        private void rbCondStudent_Click(object sender, EventArgs e)
        {
            getConditionData();
        }
        #endregion

        /// <summary>
        /// Shows or hides the male series to match the check box. chkGenderF_Click does the same
        /// for the female series.
        /// </summary>
        private void chkGenderM_Click(object sender, EventArgs e)
        {
            if (chart.Series["srGenderM"] != null)
            {
                chart.Series["srGenderM"].Enabled = chkGenderM.Checked;
            }
        }

        private void chkGenderF_Click(object sender, EventArgs e)
        {
            if (chart.Series["srGenderF"] != null)
            {
                chart.Series["srGenderF"].Enabled = chkGenderF.Checked;
            }
        }

        private void clbCondition_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        #region 조건 그래프 처리 :: MouserEvent
        /// <summary>
        /// X 축 설정
        /// </summary>
        /// <param name="currentAxisCoordinate">마우스 X 좌표를 기준으로</param>
        /// <param name="initialAxisZoomPointValue">그래프 X축에 표기된 값</param>
        /// <returns>새로 변한 X축</returns>
        private double GetNewAxisMaximumValue(double currentAxisCoordinate, double initialAxisZoomPointValue)
        {
            // Returns the axis maximum that keeps the value grabbed at mouse-down under the
            // cursor. coef is the cursor's fraction of the axis pixel span. With min 0, pixels 100
            // to 600, the cursor at 350 (coef 0.5) and a grabbed value of 4, the result is 0 + 4 /
            // 0.5 = 8.
            double min = AxisX.Minimum;
            double max = AxisX.Maximum;

            double minPixel = AxisX.ValueToPixelPosition(min);
            double maxPixel = AxisX.ValueToPixelPosition(max);

            // With the cursor on the minimum pixel, coef is 0 and the double division gives
            // infinity, or NaN if the grabbed value equals min. chart_MouseMove's catch logs
            // anything thrown from there.
            double chartCoeficient = (currentAxisCoordinate - minPixel) / (maxPixel - minPixel);

            double maximumForMin = (initialAxisZoomPointValue - min) / chartCoeficient;

            return min + maximumForMin;
        }
        /// <summary>
        /// 그래프 그리기
        /// </summary>
        /// <param name="e">마우스 좌표</param>
        private void HandleZoom(MouseEventArgs e)
        {
            // NaN means no drag is in progress. IsNaN is needed because NaN never compares equal
            // to itself.
            if (double.IsNaN(InitialAxisValue))
                return;

            AxisX.Maximum = GetNewAxisMaximumValue(e.X, InitialAxisValue); //Calculate the X axis value from the coordinate, where clicked
        }
        /// <summary>
        /// 마우스가 X축 레이블 위에 있는지 확인
        /// </summary>
        private bool MouseOnXAxis(int xCoor, int yCoor)
        {
            // A hit counts only when it lands on axis labels and the axis is AxisX. Labels of any
            // other axis don't count.
            HitTestResult hitTestResults = chart.HitTest(xCoor, yCoor);

            return hitTestResults.ChartElementType == ChartElementType.AxisLabels && (hitTestResults.Axis == AxisX);
        }
        /// <summary>
        /// 그래프 표시 초기화 입력
        /// </summary>
        private void chart_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends a drag, so later mouse moves no longer change the axis.
            InitialAxisValue = double.NaN;//Invalid start by default
        }
        /// <summary>
        /// 그래프 표시 초기화 입력
        /// </summary>
        private void chart_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only from the X axis labels. Presses anywhere else leave
            // InitialAxisValue as NaN.
            if (!MouseOnXAxis(e.X, e.Y))//Check if mouse down source is on the X axis area
                return;

            InitialAxisValue = AxisX.PixelPositionToValue(e.X);//Save the initial axis X value
        }
        /// <summary>
        /// 마우쓰 좌표 기준 그래프 변환
        /// </summary>
        private void chart_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // The hand cursor shows where a drag can start. HandleZoom changes the axis only
                // while a drag begun on the labels is active.
                this.Cursor = MouseOnXAxis(e.X, e.Y) ? Cursors.Hand : Cursors.Default;
                HandleZoom(e);
            }
            catch (Exception ex)
            {
                cUtils.WriteLog("chart_MouseMove:" + ex.Message.ToString());
            }
        }
        #endregion

        private void clbCondition_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the condition graph whenever the checked list's selection changes.
        /// </summary>
        private void clbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            setConditioGraph();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when called from Dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
