/*
 * Holds one shuffleboard player's color, point total and winner flag; nothing here decides the
 * winner, so Winner stays false until set from outside.
 */
namespace GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard
{
    public class Player
    {
        private string _color;
        private int _points;
        private bool _winner;

        public Player(string color)
        {
            _color = color;
        }
        
        /// <summary>
        /// Adds p to the total, which starts at zero; a negative p lowers it, e.g. 5 then -2 leaves
        /// 3.
        /// </summary>
        public void AddPoints(int p)
        {
            _points += p;
        }

        #region Getter/Setter

        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public bool Winner
        {
            get { return _winner; }
            set { _winner = value; }
        }

        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }

        #endregion
    }

}
