/*
 * Hard-codes one Numbers level as a literal 7×7 grid of cell codes and a title.
 */
using UnityEngine;

namespace Numbers {
    public class Level1 : Level {
        public Level1() : base() { }

        public override string[,] GetLevelMatrix() {
            // Five cells are "f0O0", written with a capital letter O before the digit 0. Two are
            // "f0E0", both in column 2, at rows 4 and 6.
            levelMatrix = new string[7, 7]{{"f7K4", "f0a5", "f0O0", "f0n5", "f0O0", "f0a4", "f1v0", }, {"b0", "b0", "b5", "f0", "b7", "b5", "f0K4", }, {"f4", 
            "f0a1", "f0O0", "f0", "f0O0", "f0a1", "f2", }, {"f0", "b7", "b5", "f0", "b7", "b0", "b0", }, {"f0", "f0a1", "f0E0", "f0", "f0O0", "f0a2", "f5K4", }, {"f0", 
            "b7", "b5", "f0", "b7", "b0", "b0", }, {"f3a1", "f0K4", "f0E0", "f0", "f0L4", "f0L4", "f5g0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Space of oddity";
        }
    }
}
