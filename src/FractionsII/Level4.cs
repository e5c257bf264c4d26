/*
 * Defines one FractionsII level through a literal cell grid and a fixed title.
 */
using UnityEngine;

namespace FractionsII {
    public class Level4 : Level {
        public Level4() : base() { }

        public override string[,] GetLevelMatrix() {
            // The twenty "aF1|" codes in rows 1–4 use 2 eight times, 4 three times, 8 five times
            // and 16 four times. Each of these rows reads the same from both ends.
            levelMatrix = new string[7, 7]{{"b0", "f4", "f0", "f0Fa0|1", "f0", "f1", "b0", }, {"b0", "f0aF1|16", "f0aF1|4", "f0aF1|2", "f0aF1|4", "f0aF1|16", 
            "b0", }, {"b0", "f0aF1|2", "f0aF1|8", "f0aF1|8", "f0aF1|8", "f0aF1|2", "b0", }, {"b0", "f0aF1|8", "f0aF1|2", "f0aF1|4", "f0aF1|2", "f0aF1|8", "b0", }, {"b0", 
            "f0aF1|2", "f0aF1|16", "f0aF1|2", "f0aF1|16", "f0aF1|2", "b0", }, {"b0", "f3", "f0", "f0e1", "f0", "f2", "b0", }, {"b0", "b0", "b1", "f6g0", "b4", "b0", 
            "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "A whole in the head";
        }
    }
}
