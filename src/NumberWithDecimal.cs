using UnityEngine;

public class NumberWithDecimal : Number {
	decimal value;

	public override void UpdateNumber(int number, bool playSound){
		UpdateNumber((decimal)number, playSound);
	}
	/// <summary>
	/// The whole number seen through Number is the value with its fraction dropped.
	/// </summary>
	public void UpdateNumber(decimal number, bool playSound){
		value = number;
		base.UpdateNumber((int)number, playSound);
		// Shown without trailing zeros, so 3.00 shows as 3.
		showNumber(number.ToString("0.##########"));
	}
	public new decimal GetNumber(){
		return value;
	}
}
