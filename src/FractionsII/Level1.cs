/*
 * Hard-codes one FractionsII level's cell grid and title; both are literals.
 */
using UnityEngine;

namespace FractionsII {
    public class Level1 : Level {
        public Level1() : base() { }

        public override string[,] GetLevelMatrix() {
            // Row 2 has three "m2" codes to the left of column 3 and "aF1|12", "aF1|6" and "aF1|3"
            // to its right. levelMatrix[0, 3] is "f8Fa1|24".
            levelMatrix = new string[7, 7]{{"b0", "b0", "b0", "f8Fa1|24", "b0", "b0", "b0", }, {"f8K4", "b3", "b2", "f0", "b3", "b2", "f8K4", }, {"f3m2", "f0m2", "f0m2", 
            "f0", "f0aF1|12", "f0aF1|6", "f0aF1|3", }, {"b0", "b0", "b1", "f0L4", "b4", "b0", "b0", }, {"b0", "b0", "b0", "f0L4", "b0", "b0", "b0", }, {"b0", "b0", "b0", 
            "f0e1", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Do one";
        }
    }
}
