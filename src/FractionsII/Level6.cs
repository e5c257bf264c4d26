/*
 * Returns a fixed grid and title for one FractionsII level; nothing is derived at run time.
 */
using UnityEngine;

namespace FractionsII {
    public class Level6 : Level {
        public Level6() : base() { }

        public override string[,] GetLevelMatrix() {
            // Across columns 0–6 of row 2, the number after "aF1|" doubles at each step, from 2 to
            // 128. levelMatrix[5, 3] is "f0eF27|32".
            levelMatrix = new string[7, 7]{{"f4", "f0", "f0", "f0Fa0|1", "f0", "f0", "f1", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f0aF1|2", "f0aF1|4", 
            "f0aF1|8", "f0aF1|16", "f0aF1|32", "f0aF1|64", "f0aF1|128", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, {"f0", "f0", "f0", "f0", "f0", "f0", "f0", }, 
            {"f3", "f0", "f0", "f0eF27|32", "f0", "f0", "f2", }, {"b0", "b0", "b1", "f6g0", "b4", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Look the part";
        }
    }
}
