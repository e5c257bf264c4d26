/*
 * Provides one Numbers level's constant cell grid and name; the array is reallocated on each call.
 */
using UnityEngine;

namespace Numbers {
    public class Level10 : Level {
        public Level10() : base() { }

        public override string[,] GetLevelMatrix() {
            // Seven "f0ap2|" cells in rows 1–3 end in the numbers 0 to 6, each used once.
            // levelMatrix[6, 0] is "f7g0" and levelMatrix[6, 2] is "f0o9".
            levelMatrix = new string[7, 7]{{"f4v0", "f0", "f0", "f0n0", "f0", "f0", "f1v0", }, {"f0ap2|6", "b8", "f0", "f0ap2|3", "f0v0", "f0", "f0ap2|5", }, 
            {"f0ap2|0", "b0", "f0", "b8", "f0ap2|4", "b8", "f0ap2|1", }, {"f0v0", "b6", "f0", "b6", "f0ap2|2", "b6", "f0v0", }, {"f3", "f0", "f0", "f0", "f0v0", "f0", 
            "f0", }, {"b0", "b0", "b5", "f0", "f0", "f0", "f2", }, {"f7g0", "f0R0", "f0o9", "f2", "b4", "b0", "b0", }};

            return levelMatrix;
        }

        public override string GetTitle () {
            return "Base 10 Palindrome";
        }
    }
}
