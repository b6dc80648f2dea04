using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Tasks are bits of game logic designed to modify the game state. They are logic, not visual. 
    /// </summary>
    public class Task : LogicAsset
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Task()
            : base()
        {
        }
    }

}
