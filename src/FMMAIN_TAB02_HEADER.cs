using System.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using ContentAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment;

namespace jalvaNor {
	partial class FMMAIN {
		/// <summary>
		/// Builds the two fixed header rows and the row labels of the tab 02 grid. Column 0 holds
		/// the labels, and columns 1 to 15 form five groups of three, each split into 남, 여 and 전체.
		/// </summary>
		private void initColumnHeaderGridTab02() {
			// The 16 columns are the label column plus five groups of three, so 1 + 5 × 3 = 16.
			// Adding a group means changing this count together with the spans and start columns
			// below.
			gdTab02.Redim(15, 16);
			// The fixed counts match the layout below: column 0 holds the labels, and rows 0 and 1
			// are the two header rows.
			gdTab02.FixedColumns = 1;
			gdTab02.FixedRows = 2;

			// Every data column gets this width through its row 1 header cell. With column 0 at
			// 150, the grid is 150 + 15 × 56 = 990 wide.
			int wc = 56;

			// This one border object is shared by every view below, so a change to it shows on all
			// header and label cells.
			var border = new RectangleBorder(new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray), new BorderLine(Color.DarkGray));

			var ch1 = new ColumnHeader();
			ch1.Border = border;
			ch1.BackColor = Color.FromArgb(74, 180, 255);
			ch1.BackgroundColorStyle = BackgroundColorStyle.Solid;

			var ch1View = new jalvaNorLib.Controls.uGrid.Cells.Views.ColumnHeader();
			ch1View.TextAlignment = ContentAlignment.MiddleCenter;
			ch1View.Background = ch1;
			ch1View.ForeColor = Color.Black;

			// c1View is shared by all ten row labels below, so a change to it restyles every label
			// at once.
			var c1View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			// The start and end colours are the same, so the gradient paints a flat fill and the
			// 45 angle has no visible effect. The same holds for every view in this method.
			c1View.Background = new BackgroundLinearGradient(Color.FromArgb(74, 180, 255), Color.FromArgb(74, 180, 255), 45);
			c1View.Border = border;

			gdTab02[0, 0] = new Tab02Header("하위요인별");
			// Width and height belong to the whole column and row, so this sets column 0 to 150
			// and row 0 to 40.
			gdTab02[0, 0].Column.Width = 150;
			gdTab02[0, 0].Row.Height = 40;
			gdTab02[0, 0].View = ch1View;

			var c2View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c2View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 102), Color.FromArgb(255, 255, 102), 45);
			c2View.TextAlignment = ContentAlignment.MiddleCenter;
			c2View.Border = border;
			// The corner cell spans rows 0 and 1, so no cell is placed at [1, 0].
			gdTab02[0, 0].RowSpan = 2;

			// Each group header spans three columns, so the groups start at 1, 4, 7, 10 and 13.
			// The two positions covered after each start are left unset in row 0.
			gdTab02[0, 1] = new Tab02Header("인원수");
			gdTab02[0, 1].ColumnSpan = 3;
			gdTab02[0, 1].View = c2View;

			var c3View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c3View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 153), Color.FromArgb(204, 255, 153), 45);
			c3View.TextAlignment = ContentAlignment.MiddleCenter;
			c3View.Border = border;

			gdTab02[0, 4] = new Tab02Header("평균");
			gdTab02[0, 4].ColumnSpan = 3;
			gdTab02[0, 4].View = c3View;

			var c4View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c4View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 206, 206), Color.FromArgb(255, 206, 206), 45);
			c4View.TextAlignment = ContentAlignment.MiddleCenter;
			c4View.Border = border;

			gdTab02[0, 7] = new Tab02Header("표준편차");
			gdTab02[0, 7].ColumnSpan = 3;
			gdTab02[0, 7].View = c4View;

			var c5View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c5View.Background = new BackgroundLinearGradient(Color.FromArgb(180, 230, 255), Color.FromArgb(180, 230, 255), 45);
			c5View.TextAlignment = ContentAlignment.MiddleCenter;
			c5View.Border = border;
			
			gdTab02[0, 10] = new Tab02Header("최소값");
			gdTab02[0, 10].ColumnSpan = 3;
			gdTab02[0, 10].View = c5View;
			   
			var c6View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c6View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 206, 206), Color.FromArgb(255, 206, 206), 45);
			c6View.TextAlignment = ContentAlignment.MiddleCenter;
			c6View.Border = border;

			gdTab02[0, 13] = new Tab02Header("최대값");
			gdTab02[0, 13].ColumnSpan = 3;
			gdTab02[0, 13].View = c6View;

			var c21View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c21View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 204), Color.FromArgb(255, 255, 204), 45);
			c21View.TextAlignment = ContentAlignment.MiddleCenter;
			c21View.Border = border;
			gdTab02[1, 1] = new Tab02Header("남");
			gdTab02[1, 1].Column.Width = wc;
			// Row 1 gets its height of 50 only from this cell. The other row 1 cells only set
			// their column widths.
			gdTab02[1, 1].Row.Height = 50;
			gdTab02[1, 1].View = c21View;

			var c22View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c22View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 204), Color.FromArgb(255, 255, 204), 45);
			c22View.TextAlignment = ContentAlignment.MiddleCenter;
			c22View.Border = border;
			gdTab02[1, 2] = new Tab02Header("여");
			gdTab02[1, 2].Column.Width = wc;
			gdTab02[1, 2].View = c22View;

			var c23View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c23View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 255, 102), Color.FromArgb(255, 255, 102), 45);
			c23View.TextAlignment = ContentAlignment.MiddleCenter;
			c23View.Border = border;
			gdTab02[1, 3] = new Tab02Header("전체");
			gdTab02[1, 3].Column.Width = wc;
			gdTab02[1, 3].View = c23View;

			var c24View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c24View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45);
			c24View.TextAlignment = ContentAlignment.MiddleCenter;
			c24View.Border = border;
			gdTab02[1, 4] = new Tab02Header("남");
			gdTab02[1, 4].Column.Width = wc;
			gdTab02[1, 4].View = c24View;

			var c25View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c25View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45);
			c25View.TextAlignment = ContentAlignment.MiddleCenter;
			c25View.Border = border;
			gdTab02[1, 5] = new Tab02Header("여");
			gdTab02[1, 5].Column.Width = wc;
			gdTab02[1, 5].View = c25View;

			var c26View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c26View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 153), Color.FromArgb(204, 255, 153), 45);
			c26View.TextAlignment = ContentAlignment.MiddleCenter;
			c26View.Border = border;
			gdTab02[1, 6] = new Tab02Header("전체");
			gdTab02[1, 6].Column.Width = wc;
			gdTab02[1, 6].View = c26View;

			var c27View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c27View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45);
			c27View.TextAlignment = ContentAlignment.MiddleCenter;
			c27View.Border = border;
			gdTab02[1, 7] = new Tab02Header("남");
			gdTab02[1, 7].Column.Width = wc;
			gdTab02[1, 7].View = c27View;

			var c28View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c28View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 204), Color.FromArgb(204, 255, 204), 45);
			c28View.TextAlignment = ContentAlignment.MiddleCenter;
			c28View.Border = border;
			gdTab02[1, 8] = new Tab02Header("여");
			gdTab02[1, 8].Column.Width = wc;
			gdTab02[1, 8].View = c28View;

			var c29View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c29View.Background = new BackgroundLinearGradient(Color.FromArgb(204, 255, 153), Color.FromArgb(204, 255, 153), 45);
			c29View.TextAlignment = ContentAlignment.MiddleCenter;
			c29View.Border = border;
			gdTab02[1, 9] = new Tab02Header("전체");
			gdTab02[1, 9].Column.Width = wc;
			gdTab02[1, 9].View = c29View;

			var c30View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c30View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 220, 255), Color.FromArgb(255, 220, 255), 45);
			c30View.TextAlignment = ContentAlignment.MiddleCenter;
			c30View.Border = border;
			gdTab02[1, 10] = new Tab02Header("남");
			gdTab02[1, 10].Column.Width = wc;
			gdTab02[1, 10].View = c30View;

			var c31View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c31View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 220, 255), Color.FromArgb(255, 220, 255), 45);
			c31View.TextAlignment = ContentAlignment.MiddleCenter;
			c31View.Border = border;
			gdTab02[1, 11] = new Tab02Header("여");
			gdTab02[1, 11].Column.Width = wc;
			gdTab02[1, 11].View = c31View;

			var c32View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c32View.Background = new BackgroundLinearGradient(Color.FromArgb(255, 206, 206), Color.FromArgb(255, 206, 206), 45);
			c32View.TextAlignment = ContentAlignment.MiddleCenter;
			c32View.Border = border;
			gdTab02[1, 12] = new Tab02Header("전체");
			gdTab02[1, 12].Column.Width = wc;
			gdTab02[1, 12].View = c32View;

			var c33View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c33View.Background = new BackgroundLinearGradient(Color.FromArgb(205, 230, 255), Color.FromArgb(205, 230, 255), 45);
			c33View.TextAlignment = ContentAlignment.MiddleCenter;
			c33View.Border = border;
			gdTab02[1, 13] = new Tab02Header("남");
			gdTab02[1, 13].Column.Width = wc;
			gdTab02[1, 13].View = c33View;

			var c34View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c34View.Background = new BackgroundLinearGradient(Color.FromArgb(205, 230, 255), Color.FromArgb(205, 230, 255), 45);
			c34View.TextAlignment = ContentAlignment.MiddleCenter;
			c34View.Border = border;
			gdTab02[1, 14] = new Tab02Header("여");
			gdTab02[1, 14].Column.Width = wc;
			gdTab02[1, 14].View = c34View;

			var c35View = new jalvaNorLib.Controls.uGrid.Cells.Views.Cell();
			c35View.Background = new BackgroundLinearGradient(Color.FromArgb(180, 230, 255), Color.FromArgb(180, 230, 255), 45);
			c35View.TextAlignment = ContentAlignment.MiddleCenter;
			c35View.Border = border;
			gdTab02[1, 15] = new Tab02Header("전체");
			gdTab02[1, 15].Column.Width = wc;
			gdTab02[1, 15].View = c35View;

			// Rows 2 to 11 carry the ten factor labels, one per row, each 30 high.
			gdTab02[2, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("1.자기존중");
			gdTab02[2, 0].Row.Height = 30;
			gdTab02[2, 0].View = c1View;
			gdTab02[3, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("2.성실");
			gdTab02[3, 0].Row.Height = 30;
			gdTab02[3, 0].View = c1View;
			gdTab02[4, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("3.배려.소통");
			gdTab02[4, 0].Row.Height = 30;
			gdTab02[4, 0].View = c1View;
			gdTab02[5, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("4.(사회적)책임");
			gdTab02[5, 0].Row.Height = 30;
			gdTab02[5, 0].View = c1View;
			gdTab02[6, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("5.예의");
			gdTab02[6, 0].Row.Height = 30;
			gdTab02[6, 0].View = c1View;
			gdTab02[7, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("6.자기조절");
			gdTab02[7, 0].Row.Height = 30;
			gdTab02[7, 0].View = c1View;
			gdTab02[8, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("7.정직.용기");
			gdTab02[8, 0].Row.Height = 30;
			gdTab02[8, 0].View = c1View;
			gdTab02[9, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("8.지혜");
			gdTab02[9, 0].Row.Height = 30;
			gdTab02[9, 0].View = c1View;
			gdTab02[10, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("9.정의");
			gdTab02[10, 0].Row.Height = 30;
			gdTab02[10, 0].View = c1View;
			gdTab02[11, 0] = new jalvaNorLib.Controls.uGrid.Cells.RowHeader("10.시민성");
			gdTab02[11, 0].Row.Height = 30;
			gdTab02[11, 0].View = c1View;
		}
	}
}
