using UnityEngine;
using Mehroz;

/// <summary>
/// A number that holds a fraction. The whole number seen through Number is the fraction's whole
/// part; each new value redraws the fraction bars.
/// </summary>
public class Fraction1 : Number {
	public long numerator;
	public long denominator = 1;

	public override void UpdateNumber(int number, bool playSound){
		setFraction(new Fraction(number, 1, false));
		if (playSound)
			PlaySound(0);
	}
	public void setFraction(Fraction fraction){
		numerator = fraction.Numerator;
		denominator = fraction.Denominator;
		this.number = (int)(numerator / denominator);
		showNumber(fraction.ToString());
		GameController.instance.SyncFractionDisplayWithFractionValue();
	}
	public Fraction getFraction(){
		return new Fraction(numerator, denominator, false);
	}
	public new double GetNumber(){
		return getFraction().ToDouble();
	}
	public long getNumerator(){
		return numerator;
	}
	public long getDenominator(){
		return denominator;
	}
}
