using System.IO;
using System.Text;
using jalvaNorLib.Controls.uGrid;

namespace jalvaNorLib.Data
{
    public class Exporter
    {
        public class CSV
        {
            /// <summary>
            /// Writes each grid row as one CSV line of its cells' text; an empty field where no
            /// cell stands (under a span), a field with a comma, quote or line break quoted.
            /// </summary>
            public void Export(Grid grid, TextWriter writer)
            {
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                    StringBuilder line = new StringBuilder();
                    for (int c = 0; c < grid.Columns.Count; c++)
                    {
                        if (c > 0)
                            line.Append(',');
                        object value = grid[r, c] == null ? null : grid[r, c].Value;
                        string text = value == null ? string.Empty : value.ToString();
                        if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) > -1)
                            text = "\"" + text.Replace("\"", "\"\"") + "\"";
                        line.Append(text);
                    }
                    writer.WriteLine(line.ToString());
                }
            }
        }
    }
}
