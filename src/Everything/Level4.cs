/*
 * Returns a fixed 7×7 cell grid and a fixed title for one Everything level.
 */
using UnityEngine;

namespace Everything {
    public class Level4 : Level {
        public Level4() : base() { }

        public override string[,] GetLevelMatrix() {
            // levelMatrix[0, 3] is "f0nD0|0", a code with a "|" between two numbers. The whole
            // grid sits on one line, so count commas when editing a cell.
            levelMatrix = new string[7, 7] { { "b0", "f4v0", "f0", "f0nD0|0", "f0", "f1v0", "b0" }, { "b2", "f0", "b7", "b0", "b5", "f0", "b3" }, { "f4", "f0", "f1", "b0", "f4", "f0", "f1" }, { "f0", "f0I0r", "f0", "b6", "f0", "f0J0r", "f0" }, { "f3", "f0", "f0", "f0v0", "f0", "f0", "f2" }, { "b0", "b0", "b1", "f0o4", "b4", "b0", "b0" }, { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
            return levelMatrix;
        }

        public override string GetTitle () {
            return "A little goes a long way";
        }
    }
}
