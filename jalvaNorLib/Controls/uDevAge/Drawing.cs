using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace jalvaNorLib.Controls.uDevAge.Drawing
{
    public enum ContentAlignment
    {
        MiddleLeft,
        MiddleCenter,
        MiddleRight
    }

    public enum BackgroundColorStyle
    {
        Gradient,
        Solid
    }

    /// <summary>One side of a border: colour, width and dash style.</summary>
    public struct BorderLine
    {
        public Color Color;
        public float Width;
        public DashStyle DashStyle;

        public BorderLine(Color color)
            : this(color, 1f)
        {
        }

        public BorderLine(Color color, float width)
        {
            Color = color;
            Width = width;
            DashStyle = DashStyle.Solid;
        }

        internal void Draw(Graphics g, float x1, float y1, float x2, float y2)
        {
            if (Width <= 0 || Color.A == 0)
                return;
            using (Pen pen = new Pen(Color, Width) { DashStyle = DashStyle })
            {
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }
    }

    /// <summary>
    /// The four sides of a cell's border. The Set methods change this value and return it.
    /// </summary>
    public struct RectangleBorder
    {
        public BorderLine Top;
        public BorderLine Bottom;
        public BorderLine Left;
        public BorderLine Right;

        public static readonly RectangleBorder NoBorder = new RectangleBorder();

        public RectangleBorder(BorderLine top, BorderLine bottom, BorderLine left, BorderLine right)
        {
            Top = top;
            Bottom = bottom;
            Left = left;
            Right = right;
        }

        /// <summary>Top and bottom take the first line, left and right the second.</summary>
        public RectangleBorder(BorderLine horizontal, BorderLine vertical)
            : this(horizontal, horizontal, vertical, vertical)
        {
        }

        public RectangleBorder SetDashStyle(DashStyle dashStyle)
        {
            Top.DashStyle = Bottom.DashStyle = Left.DashStyle = Right.DashStyle = dashStyle;
            return this;
        }

        public RectangleBorder SetColor(Color color)
        {
            Top.Color = Bottom.Color = Left.Color = Right.Color = color;
            return this;
        }

        public RectangleBorder SetWidth(float width)
        {
            Top.Width = Bottom.Width = Left.Width = Right.Width = width;
            return this;
        }

        public void Draw(Graphics g, Rectangle r)
        {
            Top.Draw(g, r.Left, r.Top, r.Right - 1, r.Top);
            Bottom.Draw(g, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            Left.Draw(g, r.Left, r.Top, r.Left, r.Bottom - 1);
            Right.Draw(g, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
        }
    }
}

namespace jalvaNorLib.Controls.uDevAge.Drawing.VisualElements
{
    /// <summary>Something that paints a cell's area.</summary>
    public interface IVisualElement
    {
        void Draw(Graphics g, Rectangle r);
    }

    public class BackgroundSolid : IVisualElement
    {
        public Color BackColor { get; set; }

        public BackgroundSolid(Color color)
        {
            BackColor = color;
        }

        public void Draw(Graphics g, Rectangle r)
        {
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillRectangle(brush, r);
            }
        }
    }

    public class BackgroundLinearGradient : IVisualElement
    {
        public Color FirstColor { get; set; }
        public Color SecondColor { get; set; }
        public float Angle { get; set; }

        public BackgroundLinearGradient(Color firstColor, Color secondColor, float angle)
        {
            FirstColor = firstColor;
            SecondColor = secondColor;
            Angle = angle;
        }

        public void Draw(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, FirstColor, SecondColor, Angle))
            {
                g.FillRectangle(brush, r);
            }
        }
    }

    /// <summary>A header's face: its back colour, flat or shaded, and its own border.</summary>
    public class ColumnHeader : IVisualElement
    {
        public Color BackColor { get; set; } = Color.FromArgb(236, 233, 216);
        public BackgroundColorStyle BackgroundColorStyle { get; set; } = BackgroundColorStyle.Gradient;
        public RectangleBorder Border { get; set; } = new RectangleBorder(new BorderLine(Color.Gray), new BorderLine(Color.Gray));

        public void Draw(Graphics g, Rectangle r)
        {
            if (BackgroundColorStyle == BackgroundColorStyle.Solid)
                new BackgroundSolid(BackColor).Draw(g, r);
            else
                new BackgroundLinearGradient(ControlPaint.LightLight(BackColor), BackColor, 90f).Draw(g, r);
            Border.Draw(g, r);
        }
    }
}
