using System.Drawing;

namespace BraviVan
{
    /// <summary>
    /// One hexagon of the board: its board column and row, its fill colour and its centre on
    /// screen.
    /// </summary>
    class Cell
    {
        public int X { get; set; }
        public int Y { get; set; }
        public Color CellColor { get; set; }
        public PointF Grid { get; set; }
    }
}
