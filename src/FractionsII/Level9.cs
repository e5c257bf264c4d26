/*
 * Defines one FractionsII level with a fixed 7×7 grid and title string.
 */
using UnityEngine;

namespace FractionsII {
    public class Level9 : Level {
        public Level9() : base() { }

        public override string[,] GetLevelMatrix() {
            // Row 2 holds "f0sF1|2" through "f0sF1|8" in order across columns 0–6. levelMatrix[5,
            // 3] is "f0eF1|42" and levelMatrix[0, 3] is "f0Fa1|1".
            levelMatrix = new string[7, 7]{{"f4", "f0", "f0", "f0Fa1|1", "f0", "f0", "f1", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f0sF1|2", "f0sF1|3", "f0sF1|4", 
            "f0sF1|5", "f0sF1|6", "f0sF1|7", "f0sF1|8", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f3", 
            "f0", "f0", "f0eF1|42", "f0", "f0", "f2", }, {"b0", "b0", "b1", "f6g0", "b4", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Denominator difference";
        }
    }
}
