// Stands in for Pixelpracht.Geometry2D.Rectangle2D of the outside Pixelpracht library (not served by any
// registry): an axis aligned rectangle given by its corner and size, as the game core builds it.
namespace Pixelpracht.Geometry2D
{
    public struct Rectangle2D
    {
        public double X;
        public double Y;
        public double Width;
        public double Height;

        public Rectangle2D(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2}, {3})", X, Y, Width, Height);
        }
    }
}
