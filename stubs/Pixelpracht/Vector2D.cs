// Stands in for Pixelpracht.Geometry2D.Vector2D of the outside Pixelpracht library (not served by any
// registry): a 2D vector of doubles with the members the game core calls (X, Y, Length, ctor(x, y)).
using System;

namespace Pixelpracht.Geometry2D
{
    public struct Vector2D
    {
        public double X;
        public double Y;

        public Vector2D(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Euclidean length of the vector.
        /// </summary>
        public double Length
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        public override string ToString()
        {
            return string.Format("({0}, {1})", X, Y);
        }
    }
}
