using System.Linq;

/// <summary>
/// A level made for a test: the rows given, cells split by spaces, laid from the third row down;
/// every other cell is wall.
/// </summary>
public abstract class TestLevel : Level
{
	readonly string[] rows;

	protected TestLevel(params string[] rows)
	{
		this.rows = rows;
	}

	public override string[,] GetLevelMatrix()
	{
		levelMatrix = new string[7, 7];
		for (int i = 0; i < 7; i++)
			for (int j = 0; j < 7; j++)
				levelMatrix[i, j] = "b0";
		for (int i = 0; i < rows.Length; i++)
		{
			string[] cells = rows[i].Split(' ').ToArray();
			for (int j = 0; j < cells.Length; j++)
				levelMatrix[i + 2, j] = cells[j];
		}
		return levelMatrix;
	}
}

// Decimals has no level written yet, so these stand in its place in the tests.
namespace Decimals
{
	public class Level1 : TestLevel { public Level1() : base("f0n8 f0a2 f0m3 f0s5 f0M7 f0x3 f0d3") { } }
	public class Level2 : TestLevel { public Level2() : base("f0n-8 f0A0 f0l2 f0X2 f0p50 f0m300") { } }
	public class Level3 : TestLevel { public Level3() : base("f0nD1|5 f0aD2|25 f0sD0|75 f0mD1|5 f0i20 f0c50 f0eD2|7") { } }
	public class Level4 : TestLevel { public Level4() : base("f0nD0|0 f0I0r f0J0 f0BD2|5") { } }
	public class Level5 : TestLevel { public Level5() : base("f0Fa1|2 f0aF1|3 f0sF1|2 f0mF3|4 f0dF1|2 f0eF1|2 f0BF1|2") { } }
	public class Level6 : TestLevel { public Level6() : base("f0np2|3 f0mp2|2 f0dp2|1 f0ep2|4 f0dp3|1") { } }
	public class Level7 : TestLevel { public Level7() : base("f0n1 f0ap2|3 f0sp3|2 f0ap10|4") { } }
	public class Level8 : TestLevel { public Level8() : base("f0ne2|1 f0de2|1") { } }
	public class Level9 : TestLevel { public Level9() : base("f0n123 f0U0 f0V0 f0G0") { } }
	public class Level10 : TestLevel { public Level10() : base("f0n121 f0R0 f0S0 f0N0 f0O0 f0u200 f0o100") { } }
	public class Level11 : TestLevel { public Level11() : base("b0 f0P0", "f0O0 f0n8 f0S0", "b0 f0C0") { } }
	public class Level12 : TestLevel { public Level12() : base("f0n17 f0em2|5 f0T17 f0e17 f0E0") { } }
}
