/*
 * Returns one FractionsII level's literal 7×7 grid of cell codes and its constant title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level12 : Level {
        public Level12() : base() { }

        public override string[,] GetLevelMatrix() {
            // Rows 0 and 1 both repeat "m5", "m3" and "m2" in columns 2–4. Row 6 holds "f7j0" at
            // column 0 and "f5g0" at column 6, with "b0" at column 3 between them.
            levelMatrix = new string[7, 7]{{"f4a1", "f0a1", "f0m5", "f0m3", "f0m2", "f0a1", "f1a1", }, {"f0a1", "f0a1", "f0m5", "f0m3", "f0m2", "f0a1", "f0a1", 
            }, {"f3", "f0", "f0", "f0Fa1|1", "f0", "f0", "f2", }, {"b1", "f0d2", "f0d2", "f0d5", "f0d3", "f0d3", "b4", }, {"b0", "f0", "f0", "f0", "f0", "f0", "b0", }, 
            {"b0", "b5", "f0v0", "b8", "f0v0", "b7", "b0", }, {"f7j0", "f0e2", "f2x2", "b0", "f3x2", "f0e4", "f5g0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "It's just not rational";
        }
    }
}
