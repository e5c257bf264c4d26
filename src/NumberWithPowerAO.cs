/// <summary>
/// A power number that always shows its power, 1 included.
/// </summary>
public class NumberWithPowerAO : NumberWithPower {
	protected override void showPower(){
		showNumber(baseNumber + "^" + powerNumber);
	}
}
