/*
 * Paints soft round strokes into a texture by lowering alpha. DrawLine walks the pixels between
 * two points with an integer Bresenham-style step, stamps a circular brush at each one, and then
 * uploads the texture once. Repeated stamps over the same pixel keep lowering its alpha.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Notizblock
{
    public class BrushTool
    {
        private int _width = 20;
        
        /// <summary>
        /// Divisor for the alpha drop, so larger values make each stamp fainter.
        /// </summary>
        private int _softness = 15;

        public int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        public float Softness
        {
            get
            {
                return _softness;
            }
        }

        private void PaintBrushPoint(Texture2D texture, int x0, int y0)
        {
            Vector2 middle = new Vector2(x0, y0);

            // Scans a Width-by-Width square around (x0, y0). With Width 20 it covers x0-10 to
            // x0+9, and only pixels closer than 10 to the centre and inside the texture are
            // changed.
            for (int y = 0; y < _width; y++)
            {
                for (int x = 0; x < _width; x++)
                {
                    Vector2 pos = new Vector2(x0 - (_width/2) + x, y0 - _width/2 + y);

                    Vector2 distance = pos - middle;

                    if (distance.magnitude < (_width/2))
                    {
                        if (((x0 - (_width/2) + x) < texture.width && (x0 - _width/2 + x) >= 0) && ((y0 - _width/2 + y) < texture.height && (y0 - _width/2 + y) >= 0))
                        {
                            Color tempColor = texture.GetPixel((x0 - (_width/2) + x), (y0 - (_width/2) + y));

                            // The drop falls off linearly from the centre: with Width 20 and
                            // Softness 15, a pixel 5 away loses (1 - 5/10)/15, about 0.033 alpha.
                            tempColor.a -= (1.0f - distance.magnitude / (_width/2)) / _softness;

                            texture.SetPixel((x0 - _width/2 + x), (y0 - _width/2 + y), tempColor);
                        }

                    }
                }
            }
        }

        public void DrawLine(Texture2D texture, int x0, int y0, int x1, int y1)
        {
            int dy = (y1 - y0);
            int dx = (x1 - x0);
            int stepx = 1;
            int stepy = 1;

            if (dy < 0)
            {
                dy = -dy;
                stepy = -1;
            }

            if (dx < 0)
            {
                dx = -dx;
                stepx = -1;
            }

            // Doubling both deltas lets the error term start at half a step without fractions.
            dy <<= 1;
            dx <<= 1;

            PaintBrushPoint(texture, x0, y0);

            int fraction;

            if (dx > dy)
            {
                // Example from (0,0) to (4,2): the stamped points are (0,0), (1,1), (2,1), (3,2)
                // and (4,2).
                fraction = dy - (dx >> 1);
                while (x0 != x1)
                {
                    if (fraction >= 0)
                    {
                        y0 += stepy;
                        fraction -= dx;
                    }
                    x0 += stepx;
                    fraction += dy;
                    PaintBrushPoint(texture, x0, y0);

                }
            }
            else
            {
                fraction = dx - (dy >> 1);
                while (y0 != y1)
                {
                    if (fraction >= 0)
                    {
                        x0 += stepx;
                        fraction -= dy;
                    }
                    y0 += stepy;
                    fraction += dx;
                    PaintBrushPoint(texture, x0, y0);
                }
            }

            texture.Apply();


        }



    }
}
