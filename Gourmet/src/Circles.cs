/*
 * Plain data holder for a circle's size, position, speed, color and opacity.
 */
using System.Drawing;

namespace Gourmet
{
    public class Circles
    {
        public int Size { get; set; }
        public Point Pos { get; set; }
        public Point Speed { get; set; }
        public Color color { get; set; }
        public int Opacity { get; set; }
    }
}
