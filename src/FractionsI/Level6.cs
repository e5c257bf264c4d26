/*
 * Hard-codes one FractionsI level's 7×7 grid of cell codes and its title string.
 */
using UnityEngine;

namespace FractionsI {
    public class Level6 : Level {
        public Level6() : base() { }

        public override string[,] GetLevelMatrix() {
            // levelMatrix[0, 0] is "f7Fb0|1", a corner cell. Column 2 descends from row 3 through
            // three "f0L4" cells to "f3e1", next to "f5g0" at levelMatrix[6, 3].
            levelMatrix = new string[7, 7]{{"f7Fb0|1", "f0", "f0", "f0", "f0", "f0eF1|2", "f5K4", }, {"b0", "b5", "f0", "f0aF1|6r", "f0", "b7", "b0", }, {"f7K4", "f0eF1|3", "f0", 
            "f0", "f0", "f0eF2|3", "f5K4", }, {"b0", "b1", "f0L4", "b4", "b0", "b0", "b0", }, {"b0", "b0", "f0L4", "b0", "b0", "b0", "b0", }, {"b0", "b0", "f0L4", "b3", 
            "b0", "b0", "b0", }, {"b0", "b0", "f3e1", "f5g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Sixth Sense";
        }
    }
}
