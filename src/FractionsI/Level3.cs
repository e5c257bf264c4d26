/*
 * Returns a fixed 7×7 grid and title for one FractionsI level, with no computation involved.
 */
using UnityEngine;

namespace FractionsI {
    public class Level3 : Level {
        public Level3() : base() { }

        public override string[,] GetLevelMatrix() {
            // Column 3 holds "f0e1", "f0e0" and "f0e1" in rows 1, 3 and 5. Row 2 has four "sF1|4"
            // codes, and rows 4–5 have eight "aF1|8" codes.
            levelMatrix = new string[7, 7]{{"b0", "b0", "f7aF1|2", "f0Fb0|1", "f5aF1|2", "b0", "b0", }, 
            {"b0", "b0", "b5", "f0e1", "b7", "b0", "b0", }, {"b0", "f7sF1|4", "f0sF1|4", "f0", "f0sF1|4", "f5sF1|4", "b0", }, {"b0", "b0", "b5", "f0e0", "b7", "b0", 
            "b0", }, {"b0", "f4aF1|8", "f0aF1|8", "f0", "f0aF1|8", "f1aF1|8", "b0", }, {"b0", "f3aF1|8", "f0aF1|8", "f0e1", "f0aF1|8", "f2aF1|8", "b0", }, {"b0", "b0", "b0", 
            "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Close quarters";
        }
    }
}
