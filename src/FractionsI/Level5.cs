/*
 * Builds the constant 7×7 grid and the title for one FractionsI level.
 */
using UnityEngine;

namespace FractionsI {
    public class Level5 : Level {
        public Level5() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 2 to 5 hold twenty "f0eF" codes, five per row in columns 1–5. Each has a "|"
            // between two numbers, such as "f0eF7|14" at levelMatrix[2, 3].
            levelMatrix = new string[7, 7]{{"b0", "b2", "f4", "f0Fb1|2", "f1", "b3", "b0", }, {"b0", "f4", "f0", "f0b9", "f0", "f1", "b0", }, {"b0", "f0eF2|4", "f0eF2|5", 
            "f0eF7|14", "f0eF7|12", "f0eF7|15", "b0", }, {"b0", "f0eF3|6", "f0eF9|18", "f0eF12|24", "f0eF14|28", "f0eF8|16", "b0", }, {"b0", "f0eF4|8", "f0eF10|20", 
            "f0eF15|30", "f0eF12|22", "f0eF5|10", "b0", }, {"b0", "f0eF18|34", "f0eF14|26", "f0eF19|39", "f0eF18|35", "f0eF16|32", "b0", }, {"b0", "f3", "f0", "f0g0", 
            "f0", "f2", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Go halves";
        }
    }
}
