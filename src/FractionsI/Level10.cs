/*
 * Supplies one FractionsI level as a fixed 7×7 cell grid plus a title.
 */
using UnityEngine;

namespace FractionsI {
    public class Level10 : Level {
        public Level10() : base() { }

        public override string[,] GetLevelMatrix() {
            // Five cells carry "aF1|15", in columns 2–4 of rows 0 and 1 around "f0Fa0|1" at
            // levelMatrix[0, 3]. From row 2 down, only column 3 holds anything other than "b0".
            levelMatrix = new string[7, 7]{{"b0", "b0", "f4aF1|15", "f0Fa0|1", "f1aF1|15", "b0", "b0", 
            }, {"b0", "b0", "f3aF1|15", "f0aF1|15", "f2aF1|15", "b0", "b0", }, {"b0", "b0", "b0", "f0v0", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f0mF2|3", "b0", "b0", "b0", }, 
            {"b0", "b0", "b0", "f0", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f0H4", "b0", "b0", "b0", }, {"b0", "b0", "b0", "f6g0", "b0", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Two out of three ain't bad";
        }
    }
}
