/*
 * Hard-codes the cell grid and the title of one Everything level on top of the abstract Level
 * base.
 */
using UnityEngine;

namespace Everything {
    public class Level6 : Level {
        public Level6() : base() { }

        public override string[,] GetLevelMatrix() {
            // levelMatrix[5, 1] is "f0eD3|0" and levelMatrix[6, 5] is "f5g0". The trailing commas
            // inside each row do not add columns.
            levelMatrix = new string[7, 7]{{"b2", "f4", "f0", "f0nD0|0", "f0", "f1", "b3", },
             {"f7K4", "f0aD0|1", "f0", "f0", "f0", "f0aD0|1", "f5K4", }, {"b5", "f0", "f0", "f0m10", "f0", "f0", "b7", }, {"f7K4", "f0m2", "f0", "f0", "f0", "f0d2", 
            "f5K4", }, {"b1", "f0", "f0", "f0", "f0", "f2", "b4", }, {"b0", "f0eD3|0", "b7", "b0", "b0", "b0", "b0", }, {"b0", "f3L4", "f0L4", "f0L4", "f0L4", "f5g0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Daring division";
        }
    }
}
