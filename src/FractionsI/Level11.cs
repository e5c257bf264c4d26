/*
 * Provides the constant grid and title of one FractionsI level; the grid is reallocated on each
 * call.
 */
using UnityEngine;

namespace FractionsI {
    public class Level11 : Level {
        public Level11() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 1 and 2 hold five "aF1|5" codes in a checker pattern. Column 3 then runs
            // "f0m10", "f0mF3|4", "f0e6" and "f6g0" from row 3 to row 6.
            levelMatrix = new string[7, 7]{{"b0", "b0", "b2", "f0Fa0|1", "b3", "b0", "b0", }, {"b0", "f4aF1|5", "f0", "f0aF1|5", "f0", "f1aF1|5", "b0", }, {"b0", "f3", 
            "f0aF1|5", "f0", "f0aF1|5", "f2", "b0", }, {"b0", "b0", "b1", "f0m10", "b4", "b0", "b0", }, {"b0", "b0", "b0", "f0mF3|4", "b0", "b0", "b0", }, {"b0", "b0", "b0", 
            "f0e6", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Funnel through";
        }
    }
}
