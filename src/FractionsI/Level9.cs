/*
 * Defines one FractionsI level: a constant 7×7 grid of cell codes and a fixed name.
 */
using UnityEngine;

namespace FractionsI {
    public class Level9 : Level {
        public Level9() : base() { }

        public override string[,] GetLevelMatrix() {
            // Fifteen cells carry "aF2|3", in rows 0–3. "H" codes sit at levelMatrix[0, 5], [1,
            // 1], [2, 5] and [3, 1], and row 6 is all "b0".
            levelMatrix = new string[7, 7]{{"b2", "f3aF2|3", "f0aF2|3", "f0Fa0|1", "f0aF2|3", "f0H8", "f5K4", }, {"f7K4", "f0H7", "f0aF2|3", "f0aF2|3", 
            "f0aF2|3", "f0aF2|3", "b7", }, {"b1", "f0aF2|3", "f0aF2|3", "f0aF2|3", "f0aF2|3", "f0H9", "f5K4", }, {"b0", "f0H3", "f0aF2|3", "f0aF2|3", "f0aF2|3", "f2aF2|3", 
            "b4", }, {"b0", "f0L4", "b7", "b0", "b0", "b0", "b0", }, {"b0", "f3L4", "f0L4", "f5g0", "b0", "b0", "b0", }, {"b0", "b0", "b0", "b0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Change with the times";
        }
    }
}
