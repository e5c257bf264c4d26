/*
 * Provides one Everything level as a constant 7×7 grid of code strings and a title.
 */
using UnityEngine;

namespace Everything {
	public class Level5 : Level {
		public Level5() : base() { }
		
		public override string[,] GetLevelMatrix() {
			// Codes can carry a negative number, as "f2m-1" at levelMatrix[4, 5] shows. Row 6 has
			// only "f6g0", at column 3, among "b0" cells.
			levelMatrix = new string[7, 7] { { "b0", "f8a7", "b6", "f8a37", "b6", "f8a23", "b0" }, { "b0", "f0", "f0", "f0", "f0", "f0", "b0" }, { "b0", "f0a13", "f0", "f0n0", "f0", "f0a39", "b0" }, { "b0", "f0", "f0", "f0", "f0", "f0", "b0" }, { "b0", "f0a19", "f0", "f0L4", "f0", "f2m-1", "b0" }, { "b0", "f6K4", "b8", "f0e0", "b4", "b0", "b0" }, { "b0", "b0", "b0", "f6g0", "b0", "b0", "b0" } };
			return levelMatrix;
		}
		
		public override string GetTitle () {
			return "One player zero sum game";
		}
	}
}
