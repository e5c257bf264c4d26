/*
 * Returns a literal 7×7 cell grid and a title for one FractionsI level.
 */
using UnityEngine;

namespace FractionsI {
    public class Level8 : Level {
        public Level8() : base() { }

        public override string[,] GetLevelMatrix() {
            // Row 0 puts codes ending in "r" in the even columns, with the numbers 4, 6, 12 and 24
            // after "aF1|". Each of them has "f0L4" directly beneath it in row 1.
            levelMatrix = new string[7, 7]{{"f8aF1|4r", "b0", "f8aF1|6r", "b6", "f8aF1|12r", "b0", "f8aF1|24r", }, {"f0L4", "b6", "f0L4", "f0K4", "f0L4", "b6", 
            "f0L4", }, {"f0", "f0", "f0", "f0Fc0|1", "f0", "f0", "f0", }, {"f3", "f0", "f0", "f0", "f0", "f0", "f2", }, {"b0", "b1", "f0L1", "f0", "f0", "b3", "b0", }, 
            {"b0", "b0", "f0H2", "b8", "f0eF3|4", "b0", "b0", }, {"b0", "b0", "f6g0", "b0", "f6K1", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Master key";
        }
    }
}
