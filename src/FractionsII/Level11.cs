/*
 * Provides the constant grid and title for one FractionsII level, rebuilding the array on every
 * call.
 */
using UnityEngine;

namespace FractionsII {
    public class Level11 : Level {
        public Level11() : base() { }

        public override string[,] GetLevelMatrix() {
            // Row 2 counts up from "f0aF1|2" to "f0aF1|8" left to right, and row 3 counts down
            // from "f0aF1|15" to "f0aF1|9". Together the fourteen codes use each number from 2 to
            // 15 once.
            levelMatrix = new string[7, 7]{{"f4", "f0", "f0", "f0Fa0|1", "f0", "f0", "f1", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f0aF1|2", "f0aF1|3", 
            "f0aF1|4", "f0aF1|5", "f0aF1|6", "f0aF1|7", "f0aF1|8", }, {"f0aF1|15", "f0aF1|14", "f0aF1|13", "f0aF1|12", "f0aF1|11", "f0aF1|10", "f0aF1|9", }, 
            {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f3", "f0", "f0", "f0e1", "f0", "f0", "f2", }, {"b0", "b0", "b1", "f6g0", "b4", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Trafalgar";
        }
    }
}
