using UnityEngine;
using System;

/// <summary>
/// A number written as base^power; its value is base to the power. A power of 1 shows the base
/// alone.
/// </summary>
public class NumberWithPower : Number {
	protected int baseNumber;
	protected int powerNumber = 1;

	public void setBaseNumber(int number){
		baseNumber = number;
		setPowerNumber(powerNumber, false);
	}
	public void setPowerNumber(int number, bool playSound){
		powerNumber = number;
		base.UpdateNumber(Convert.ToInt32(Math.Pow(baseNumber, powerNumber)), playSound);
		showPower();
	}
	protected virtual void showPower(){
		if (powerNumber != 1)
			showNumber(baseNumber + "^" + powerNumber);
	}
	public int getBaseNumber(){
		return baseNumber;
	}
	public int getPowerNumber(){
		return powerNumber;
	}
}
