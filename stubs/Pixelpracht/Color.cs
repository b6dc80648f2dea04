// Stands in for Pixelpracht.Drawing.Color of the outside Pixelpracht library (not served by any registry):
// a colour of four channels in 0..1 that converts to and from a packed 0xRRGGBBAA value.
using System;

namespace Pixelpracht.Drawing
{
    public struct Color
    {
        public double Red;
        public double Green;
        public double Blue;
        public double Alpha;

        public Color(double red, double green, double blue, double alpha)
        {
            Red = red;
            Green = green;
            Blue = blue;
            Alpha = alpha;
        }

        /// <summary>
        /// The colour packed as 0xRRGGBBAA, eight bits per channel.
        /// </summary>
        public uint RGBA
        {
            get
            {
                return (ToByte(Red) << 24) | (ToByte(Green) << 16) | (ToByte(Blue) << 8) | ToByte(Alpha);
            }
            set
            {
                Red = ((value >> 24) & 0xFF) / 255.0;
                Green = ((value >> 16) & 0xFF) / 255.0;
                Blue = ((value >> 8) & 0xFF) / 255.0;
                Alpha = (value & 0xFF) / 255.0;
            }
        }

        private static uint ToByte(double channel)
        {
            return (uint)Math.Round(Math.Max(0.0, Math.Min(1.0, channel)) * 255.0);
        }

        public override string ToString()
        {
            return string.Format("#{0:X8}", RGBA);
        }
    }
}
