/*
 * Holds counters for the current game. The total adds 10 per hotspot and 100 per hint to Score, so
 * 500, 3 hotspots and 2 hints give 730.
 */
namespace GalsaNia.UnityPlugins.Game {
    /// <summary>
    /// stores statistical data about the current game
    /// </summary>
    public class GameStats {
        public int Score = 0;
        public int Hotspots = 0;
        public int Hints = 0;
        public int SolvedQuests = 0;

        public int GetTotalScore() {
            return Score + GetHotspotCost() + GetHintCost();
        }

        public int GetHotspotCost() {
            return Hotspots * 10;
        }

        public int GetHintCost() {
            return Hints * 100;
        }

    }
}
