/*
 * Stores a movement position as three float coordinates; the two-value and 2D-vector constructors
 * set Z to zero.
 */
namespace GalsaNia.Game.Core.Game
{
    public struct MovePosition
    {
	public float X;
	public float Y;
	public float Z;
	public MovePosition(float x, float y, float z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }
	public MovePosition(float x, float y)
        {
            this.X = x;
            this.Y = y;
            this.Z = 0;
        }
	public MovePosition(Pixelpracht.Geometry2D.Vector2D p)
        {
            // Vector components are narrowed to float by explicit casts.
            this.X = (float)p.X;
            this.Y = (float)p.Y;
            this.Z = 0;
        }
    }
}
