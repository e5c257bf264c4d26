/*
 * Hard-codes one FractionsII level's 7×7 cell grid and its title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level7 : Level {
        public Level7() : base() { }

        public override string[,] GetLevelMatrix() {
            // Each "mF" code in row 2 sits above an "sF" code in row 3 with the same second
            // number: 2, 10 and 5 in columns 2, 3 and 4.
            levelMatrix = new string[7, 7]{{"f7K4", "f0s1", "f0", "f0Fa200|1", "f0", "f0s1", "f5K4", }, {"b1", "f3", "f0", "f0", "f0", "f2", "b4", }, {"b0", "b1", 
            "f0mF1|2", "f0mF1|10", "f0mF1|5", "b4", "b0", }, {"b0", "b0", "f0sF1|2", "f0sF9|10", "f0sF3|5", "b0", "b0", }, {"b0", "b0", "f0", "f0", "f2", "b0", "b0", }, {"b0", 
            "b0", "f0L4", "b7", "b0", "b0", "b0", }, {"b0", "b0", "f3L4", "f0e1", "f5g0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "A problem shared";
        }
    }
}
