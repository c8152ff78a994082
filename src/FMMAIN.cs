/*
 * Holds the fields of a Windows Forms main window and the helpers that reset it: a tab control
 * with several grids and export buttons, a chart, student, reason, sex and grade options, and a
 * status strip with a progress bar. initControls switches the reason, sex and grade group boxes on
 * or off together. initControlReason, InitControlSchool and initTabViewControls put check boxes,
 * radio buttons and tab label tags back to a starting state. initColumnHeaderGridTab01 sizes
 * gdTab01 and builds its single header row with one view shared by every header cell.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Cells = jalvaNorLib.Controls.uGrid.Cells;
using DevAge = jalvaNorLib.Controls.uDevAge;

namespace jalvaNor
{
    public partial class FMMAIN : Form
    {
        #region Variable Definition
        private IContainer components;
        private TabControl tabMain;
        private TabPage tabPage01;
        private Panel panel1;
        private Panel panel2;
        private Button btnLoad;
        private Button btnDelete;
        private Button btnSave;
        private Button btnAdd;
        private GroupBox gbStudent;
        private ListBox lboxGroup;
        private TextBox tbNum;
        private Label label2;
        private TextBox tbClass;
        private Label label1;
        private GroupBox gbGrade;
        private GroupBox groupBox3;
        private RadioButton rbH3;
        private RadioButton rbH2;
        private RadioButton rbH1;
        private GroupBox groupBox2;
        private RadioButton rbM3;
        private RadioButton rbM2;
        private RadioButton rbM1;
        private GroupBox groupBox1;
        private RadioButton rbE6;
        private RadioButton rbE5;
        private GroupBox gbSex;
        private RadioButton rbSex02;
        private RadioButton rbSex01;
        private GroupBox gbReason;
        private CheckBox chkbReason10;
        private CheckBox chkbReason09;
        private CheckBox chkbReason08;
        private CheckBox chkbReason07;
        private CheckBox chkbReason06;
        private CheckBox chkbReason05;
        private CheckBox chkbReason04;
        private CheckBox chkbReason03;
        private CheckBox chkbReason02;
        private CheckBox chkbReason01;
        private TabPage tabPage02;
        private TabPage tabPage04;
        private TabPage tabPage03;
        private TabPage tabPage05;
        private TabPage tabPage06;
        private TabPage tabPage07;
        private TabPage tabPage08;
        private Splitter splitter1;
        private Panel panel3;
        private Label lblTab02;
        private StatusStrip ssStatus;
        private ToolStripStatusLabel tslbResponseCnt;
        private Panel panel5;
        private Label lblTab04;
        private Panel panel7;
        private Panel panel8;
        private Button btnTab03Xls;
        private Label lblTab03;
        private Panel panel11;
        private SplitContainer splitContainer1;
        private GroupBox groupBox5;
        private CheckedListBox clbCondition;
        private Panel panel12;
        private GroupBox gbGraphSex;
        private CheckBox chkGenderF;
        private CheckBox chkGenderM;
        private Panel panel13;
        private Label label8;
        private Label label7;
        private Panel panel9;
        private Panel panel10;
        private Button btnGraph;
        private Label lblTab05;
        private Panel panel14;
        private Panel panel15;
        private Button btnTab06Xls;
        private Label lblTab06;
        private Panel panel16;
        private Panel panel17;
        private Button btnTab07Xls;
        private Label lblTab07;
        private GroupBox groupBox6;
        private TextBox tbDataInit;
        private Panel panel18;
        private Button btnInit;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart;
        /// <summary>
        /// gdTab01 is the grid whose size, fixed area and header row are set up by
        /// initColumnHeaderGridTab01.
        /// </summary>
        private jalvaNorLib.Controls.uGrid.Grid gdTab01;
        private jalvaNorLib.Controls.uGrid.Grid gdTab02;
        private jalvaNorLib.Controls.uGrid.Grid gdTab04;
        private jalvaNorLib.Controls.uGrid.Grid gdTab03;
        private jalvaNorLib.Controls.uGrid.Grid gdTab06;
        private jalvaNorLib.Controls.uGrid.Grid gdTab07;
        private ToolTip toolTip;
        private ToolStripStatusLabel tslbMessage;
        private Panel panel4;
        private Button btnTab02Xls;
        private Panel panel6;
        private Button btnTab04Xls;
        private GroupBox groupBox4;
        private RadioButton rbGrade;
        private RadioButton rbClass;
        private Panel panel19;
        private GroupBox groupBox7;
        private RadioButton rbCondStudent;
        private RadioButton rbCondGrade;
        private RadioButton rbCondClass;
        private GroupBox groupBox8;
        private RadioButton rbGrade1;
        private RadioButton rbClass1;
        private ToolStripProgressBar tsProgress;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private System.Windows.Forms.DataVisualization.Charting.Axis AxisX { get; set; }
        private double InitialAxisValue { get; set; }
        #endregion

        #region Init Control
        /// <summary>
        /// Only gbReason, gbSex and gbGrade are switched; in Windows Forms a disabled GroupBox also
        /// disables every control inside it, so one call locks or unlocks all reason, sex and grade
        /// choices, while gbStudent and its fields stay as they are.
        /// </summary>
        private void initControls(bool bEnable)
        {
            gbReason.Enabled = bEnable;
            gbSex.Enabled = bEnable;
            gbGrade.Enabled = bEnable;
        }

        /// <summary>
        /// Resets the labels of tabs 02 to 07; tab 01 has no label here. Tag is an object and
        /// receives the string "0", not the number 0, so code reading Tag back gets a string.
        /// </summary>
        private void initTabViewControls()
        {
            lblTab02.Tag = "0";
            lblTab03.Tag = "0";
            lblTab04.Tag = "0";
            lblTab05.Tag = "0";
            lblTab06.Tag = "0";
            lblTab07.Tag = "0";
        }

        /// <summary>
        /// All ten reasons start checked, so every reason is selected until the user clears some.
        /// </summary>
        private void initControlReason()
        {
            chkbReason01.Checked = true;
            chkbReason02.Checked = true;
            chkbReason03.Checked = true;
            chkbReason04.Checked = true;
            chkbReason05.Checked = true;
            chkbReason06.Checked = true;
            chkbReason07.Checked = true;
            chkbReason08.Checked = true;
            chkbReason09.Checked = true;
            chkbReason10.Checked = true;
        }

        /// <summary>
        /// Defaults to rbSex01 and rbE5. The eight other grade buttons are set to false one by one,
        /// so rbE5 ends up as the only checked grade button even if the grade buttons sit in
        /// separate group boxes.
        /// </summary>
        private void InitControlSchool()
        {
            rbSex01.Checked = true;

            rbE5.Checked = true;
            rbE6.Checked = false;

            rbM1.Checked = false;
            rbM2.Checked = false;
            rbM3.Checked = false;

            rbH1.Checked = false;
            rbH2.Checked = false;
            rbH3.Checked = false;
        }

        /// <summary>
        /// Lays out 71 rows by 10 columns: row 0 holds the headers, leaving rows 1 to 70 for items.
        /// Column 0 is the number, column 1 a hidden code, column 2 the item text, columns 3 to 7
        /// five answer choices, and columns 8 and 9 are hidden and get no header.
        /// </summary>
        private void initColumnHeaderGridTab01()
        {
            //HEADER
            gdTab01.Redim(71, 10);
            // Columns 0 to 2 stay in place during horizontal scrolling, so the item text remains
            // beside the answer columns; the single fixed row keeps the headers visible during
            // vertical scrolling.
            gdTab01.FixedColumns = 3;
            gdTab01.FixedRows = 1;

            // One view and one background are created once and given to every header below, so the
            // color, border, font and alignment set on them apply to all header cells alike.
            Cells.Views.ColumnHeader view = new Cells.Views.ColumnHeader();
            DevAge.Drawing.VisualElements.ColumnHeader colHeaderBackground = new DevAge.Drawing.VisualElements.ColumnHeader();

            colHeaderBackground.BackColor = Color.FromArgb(250, 250, 250);
            colHeaderBackground.Border = DevAge.Drawing.RectangleBorder.NoBorder;
            view.Background = colHeaderBackground;
            view.ForeColor = Color.Black;
            view.Font = new Font("굴림체", 10, FontStyle.Bold);

            Cells.ColumnHeader header = new Cells.ColumnHeader("번호");
            header.AutomaticSortEnabled = false;
            header.View = view;
            gdTab01[0, 0] = header;
            // A header height of 40 set on row 0 gives room for the two-line texts of columns 3 to
            // 7, which contain a line break.
            header.Column.Width = 40;
            header.Row.Height = 40;

            Cells.ColumnHeader header1 = new Cells.ColumnHeader("요인코드");
            header1.AutomaticSortEnabled = false;
            header1.View = view;
            gdTab01[0, 1] = header1;
            // Column 1 receives a width of 635 and is then hidden, so it takes no space on screen.
            header1.Column.Width = 635;
            gdTab01.Columns[1].Visible = false;

            Cells.ColumnHeader header2 = new Cells.ColumnHeader("문항");
            header2.AutomaticSortEnabled = false;
            header2.View = view;
            gdTab01[0, 2] = header2;
            // With column 1 hidden, the visible width is 40 + 635 + 5 × 60 = 975.
            header2.Column.Width = 635;
            // Alignment is set through the view assigned just above, which the other headers also
            // use; the same value is repeated for several headers.
            header2.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            Cells.ColumnHeader header3 = new Cells.ColumnHeader("전혀\r\n아니다");
            header3.AutomaticSortEnabled = false;
            header3.View = view;
            gdTab01[0, 3] = header3;
            // Each of the five answer columns, 3 to 7, is given a width of 60.
            header3.Column.Width = 60;
            header3.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            Cells.ColumnHeader header4 = new Cells.ColumnHeader("약간\r\n아니다");
            header4.AutomaticSortEnabled = false;
            header4.View = view;
            gdTab01[0, 4] = header4;
            header4.Column.Width = 60;

            Cells.ColumnHeader header5 = new Cells.ColumnHeader("보통\r\n이다");
            header5.AutomaticSortEnabled = false;
            header5.View = view;
            gdTab01[0, 5] = header5;
            header5.Column.Width = 60;
            header5.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            Cells.ColumnHeader header6 = new Cells.ColumnHeader("약간\r\n그렇다");
            header6.View = view;
            header6.AutomaticSortEnabled = false;
            gdTab01[0, 6] = header6;
            header6.Column.Width = 60;
            header6.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;

            Cells.ColumnHeader header7 = new Cells.ColumnHeader("매우\r\n그렇다");
            header7.View = view;
            header7.AutomaticSortEnabled = false;
            gdTab01[0, 7] = header7;
            header7.Column.Width = 60;
            header7.View.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            // Columns 8 and 9 are part of the 10-column layout but have no header cell and are
            // hidden, so they show nothing.
            gdTab01.Columns[8].Visible = false;
            gdTab01.Columns[9].Visible = false;
        }
        #endregion
    }
}
