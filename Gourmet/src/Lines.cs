/*
 * Plain data holder for a line from Pos to Pos2 with size, color and opacity.
 */
using System.Drawing;

namespace Gourmet
{
    public class Lines
    {
        public int Size { get; set; }
        public Point Pos { get; set; }
        public Point Pos2 { get; set; }
        public Color Color { get; set; }
        public int Opacity { get; set; }
    }
}
