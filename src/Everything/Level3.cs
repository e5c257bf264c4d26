/*
 * Builds the grid and title for one Everything level; nothing is computed, both values are
 * literals.
 */
using UnityEngine;

namespace Everything {
    public class Level3 : Level {
        public Level3() : base() { }

        public override string[,] GetLevelMatrix() {
            // The comma after each row's last string is legal C# and adds no eighth column. Row 5
            // holds seven "f0e" cells, and levelMatrix[5, 0] is "f0e231".
            levelMatrix = new string[7, 7]{{"b0", "b0", "f7s1r", "f0n7", "f5a1r", "b0", "b0", }, 
            {"b0", "b0", "b1", "f0v0", "b4", "b0", "b0", }, {"b0", "b0", "b0", "f0m23", "b0", "b0", "b0", }, {"b0", "b0", "b2", "f0a8", "b3", "b0", "b0", }, {"f4", 
            "f0", "f0", "f0", "f0", "f0", "f1", }, {"f0e231", "f0e159", "f0e124", "f0e270", "f0e215", "f0e126", "f0e70", }, {"f3", "f0", "f0", "f0g0", "f0", "f0", "f2", }};
            return levelMatrix;
        }

        public override string GetTitle () {
            return "You couldn't make it up";
        }
    }
}
