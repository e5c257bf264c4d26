/*
 * Provides one FractionsI level as a fixed grid of code strings plus a constant title.
 */
using UnityEngine;

namespace FractionsI {
    public class Level7 : Level {
        public Level7() : base() { }

        public override string[,] GetLevelMatrix() {
            // Columns 0–2 hold eight "aF1|6" codes and columns 4–6 hold eight "aF1|8" codes,
            // placed as mirror images of each other. "f8g0" sits at the centre column, at
            // levelMatrix[5, 3].
            levelMatrix = new string[7, 7]{{"f8K3", "b6", "f4v0", "f0Fb0|1", "f1v0", "b6", "f8K3", }, {"f0eF1|2", "f0aF1|6", "f0", "b8", "f0", "f0aF1|8", "f0eF1|2", }, 
            {"f0aF1|6", "f0aF1|6", "f2aF1|6", "b0", "f3aF1|8", "f0aF1|8", "f0aF1|8", }, {"f0aF1|6", "f0aF1|6", "b4", "b0", "b1", "f0aF1|8", "f0aF1|8", }, {"f0aF1|6", "f0", 
            "b0", "b0", "b0", "f0", "f0aF1|8", }, {"f0aF1|6", "f0", "b3", "f8g0", "b2", "f0", "f0aF1|8", }, {"b1", "f3L3", "f0", "f0H1", "f0", "f2L3", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Common cause";
        }
    }
}
