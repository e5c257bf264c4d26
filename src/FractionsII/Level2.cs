/*
 * Hard-codes one FractionsII level as a fixed grid of cell codes plus a title string.
 */
using UnityEngine;

namespace FractionsII {
    public class Level2 : Level {
        public Level2() : base() { }

        public override string[,] GetLevelMatrix() {
            // Columns 2–4 of rows 2–4 form a 3×3 checker of five "a2" codes and four "mF1|3"
            // codes, centred on "f0a2" at levelMatrix[3, 3].
            levelMatrix = new string[7, 7]{{"b0", "b0", "b0", "f4Fa1|1", "f5a1r", "b0", "b0", }, {"b0", "b0", "b2", "f0v0", "b4", "b0", "b0", }, 
            {"b0", "b0", "f4a2", "f0mF1|3", "f0a2", "f5K4", "b0", }, {"b0", "b2", "f0mF1|3", "f0a2", "f0mF1|3", "b4", "b0", }, {"b0", "f7K4", "f0a2", "f0mF1|3", "f2a2", 
            "b0", "b0", }, {"b0", "b1", "f0e1", "b7", "b0", "b0", "b0", }, {"b0", "b0", "f3L4", "f0L4", "f5g0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Fixed point iteration";
        }
    }
}
