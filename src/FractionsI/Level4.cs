/*
 * Supplies one FractionsI level's literal cell grid and its constant title.
 */
using UnityEngine;

namespace FractionsI {
    public class Level4 : Level {
        public Level4() : base() { }

        public override string[,] GetLevelMatrix() {
            // Eight "f0aF1|8" cells form a block in columns 2–4 of rows 2–5. Column 6 stacks
            // "f8g0" at row 3 above "f0L4", "f0L4" and "f2L4".
            levelMatrix = new string[7, 7]{{"b0", "b0", "b2", "f0Fb0|1", "b3", "b0", "b0", }, {"f7K4", "f0eF1|4", "f0", "f0", "f0", "f0eF1|2", "f5K4", }, {"b0", "b1", 
            "f0", "f0aF1|8", "f0", "b4", "b0", }, {"b0", "b0", "f0aF1|8", "f0aF1|8", "f0aF1|8", "b0", "f8g0", }, {"b0", "b0", "f0aF1|8", "f0aF1|8", "f0aF1|8", "b0", 
            "f0L4", }, {"b0", "b2", "f0", "f0aF1|8", "f0", "b6", "f0L4", }, {"f7K4", "f0eF3|4", "f0", "f0", "f0", "f0e1", "f2L4", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Keyed up";
        }
    }
}
