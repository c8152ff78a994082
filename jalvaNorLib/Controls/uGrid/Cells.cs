using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using jalvaNorLib.Controls.uDevAge.Drawing;
using jalvaNorLib.Controls.uDevAge.Drawing.VisualElements;
using ContentAlignment = jalvaNorLib.Controls.uDevAge.Drawing.ContentAlignment;

namespace jalvaNorLib.Controls.uGrid
{
    public struct Position
    {
        public int Row;
        public int Column;

        public Position(int row, int column)
        {
            Row = row;
            Column = column;
        }
    }

    /// <summary>A cell at its place in a grid, as views and controllers receive it.</summary>
    public class CellContext
    {
        public Grid Grid { get; private set; }
        public Position Position { get; private set; }
        public Cells.Cell Cell { get; private set; }

        public CellContext(Grid grid, Position position, Cells.Cell cell)
        {
            Grid = grid;
            Position = position;
            Cell = cell;
        }

        public object Value
        {
            get { return Cell == null ? null : Cell.Value; }
        }
    }
}

namespace jalvaNorLib.Controls.uGrid.Cells
{
    public class Cell
    {
        private Views.Cell mView;
        internal readonly Controllers.ControllerContainer Controllers = new Controllers.ControllerContainer();

        public object Value { get; set; }
        public RowInfo Row { get; internal set; }
        public ColumnInfo Column { get; internal set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;

        public Cell(object value)
        {
            Value = value;
        }

        public Cell(object value, Type type)
            : this(value)
        {
        }

        public Views.Cell View
        {
            get { return mView ?? (mView = DefaultView()); }
            set { mView = value; }
        }

        protected virtual Views.Cell DefaultView()
        {
            return new Views.Cell();
        }

        public void AddController(Controllers.ControllerBase controller)
        {
            Controllers.AddController(controller);
        }
    }

    public class ColumnHeader : Cell
    {
        public bool AutomaticSortEnabled { get; set; }

        public ColumnHeader(object value)
            : base(value)
        {
        }

        protected override Views.Cell DefaultView()
        {
            return new Views.ColumnHeader();
        }
    }

    public class RowHeader : Cell
    {
        public RowHeader(object value)
            : base(value)
        {
        }
    }
}

namespace jalvaNorLib.Controls.uGrid.Cells.Views
{
    /// <summary>
    /// How a cell looks. One view may be shared by many cells; PrepareView runs before each of
    /// them is drawn.
    /// </summary>
    public class Cell
    {
        public IVisualElement Background { get; set; } = new BackgroundSolid(Color.White);
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public RectangleBorder Border { get; set; } = new RectangleBorder(new BorderLine(Color.Gainsboro), new BorderLine(Color.Gainsboro));

        protected virtual void PrepareView(CellContext context)
        {
        }

        internal void Draw(Graphics g, Rectangle r, CellContext context)
        {
            PrepareView(context);
            if (Background != null)
                Background.Draw(g, r);
            Border.Draw(g, r);

            string text = context.Value == null ? string.Empty : context.Value.ToString().Replace("\r\n", "\n");
            using (StringFormat format = new StringFormat())
            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = TextAlignment == ContentAlignment.MiddleCenter ? StringAlignment.Center
                    : TextAlignment == ContentAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near;
                Rectangle textRect = Rectangle.Inflate(r, -3, 0);
                g.DrawString(text, Font ?? context.Grid.Font, brush, textRect, format);
            }
        }
    }

    /// <summary>A header's view; its background is a header face and BackColor is that face's.</summary>
    public class ColumnHeader : Cell
    {
        public ColumnHeader()
        {
            Background = new uDevAge.Drawing.VisualElements.ColumnHeader();
            Border = RectangleBorder.NoBorder;
        }

        public Color BackColor
        {
            get { return ((uDevAge.Drawing.VisualElements.ColumnHeader)Background).BackColor; }
            set { ((uDevAge.Drawing.VisualElements.ColumnHeader)Background).BackColor = value; }
        }
    }
}

namespace jalvaNorLib.Controls.uGrid.Cells.Controllers
{
    /// <summary>Takes a cell's clicks and keys; override what is needed.</summary>
    public class ControllerBase
    {
        public virtual void OnClick(CellContext sender, EventArgs e)
        {
        }

        public virtual void OnKeyDown(CellContext sender, KeyEventArgs e)
        {
        }
    }

    public class ControllerContainer
    {
        private readonly List<ControllerBase> mControllers = new List<ControllerBase>();

        public void AddController(ControllerBase controller)
        {
            mControllers.Add(controller);
        }

        internal void OnClick(CellContext context, EventArgs e)
        {
            foreach (ControllerBase c in mControllers.ToArray())
                c.OnClick(context, e);
        }

        internal void OnKeyDown(CellContext context, KeyEventArgs e)
        {
            foreach (ControllerBase c in mControllers.ToArray())
                c.OnKeyDown(context, e);
        }
    }
}
