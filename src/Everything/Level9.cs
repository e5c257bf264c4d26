/*
 * Returns a constant grid and title for one Everything level; the matrix is rebuilt on every call.
 */
using UnityEngine;

namespace Everything {
    public class Level9 : Level {
        public Level9() : base() { }

        public override string[,] GetLevelMatrix() {
            // levelMatrix[0, 3] is "f8Fa512|1" and levelMatrix[5, 3] is "f0e500". Column 3
            // continues down to "f6g0" in row 6.
            levelMatrix = new string[7, 7]{{"b0", "b0", "b2", "f8Fa512|1", "b3", "b0", "b0", }, {"f4", "f0", "f0", "f0", "f0", "f0", "f1", }, {"f0d2", "f0", "f0", "f0s1", "f0", "f0", 
            "f0m2", }, {"f0d2", "f0d2", "f0", "f0s1", "f0", "f0m2", "f0m2", }, {"f3", "f0", "f0", "f0", "f0", "f0", "f2", }, {"b0", "b0", "b1", "f0e500", "b4", "b0", 
            "b0", }, {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Do it by halves";
        }
    }
}
