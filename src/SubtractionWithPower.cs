/// <summary>
/// Takes base^power away from the number, for example base 2 and power 3 take away 8: the
/// addition tile adds the value turned negative.
/// </summary>
public class SubtractionWithPower : AdditionWithPower {
	public new void setPowerNumber(int number)
	{
		base.setPowerNumber(number);
		this.number = -this.number;
	}
}
