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
		showNumber(number.ToString());
	}
	public new decimal GetNumber(){
		return value;
	}
}
