/*
 * Provides one FractionsII level as a constant 7×7 grid of code strings and a title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level5 : Level {
        public Level5() : base() { }

        public override string[,] GetLevelMatrix() {
            // Column 3 runs "f0Fa20|1", "f0v0", "f0mF1|2", "f0s1", "f0mF1|3", "f0s4" and "f3e0"
            // down the grid. Only row 0 omits the trailing comma, which changes nothing.
            levelMatrix = new string[7, 7]{{"b0", "b0", "f7s1r", "f0Fa20|1", "f5a1r", "b0", "b0"}, {"b0", "b0", "b1", "f0v0", "b4", "b0", "b0", }, {"b0", "b0", 
            "b0", "f0mF1|2", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f0s1", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f0mF1|3", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f0s4", 
            "b0", "b0", "b0", }, {"b0", "b0", "b0", "f3e0", "f5g0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Disappearing act";
        }
    }
}
