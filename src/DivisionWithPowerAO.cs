/*
 * Overrides setPowerNumber so that setting the exponent also shows it and stores baseNumber raised
 * to it as number.
 */
using UnityEngine;
using System;


public class DivisionWithPowerAO : DivisionWithPower, IIsMovable {
    public override void setPowerNumber(int number)
    {
		powerNumber = number;
		gameObject.transform.Find("Canvas/Power").GetComponent<UnityEngine.UI.Text>().text = number.ToString();
		this.number=Convert.ToInt32(Math.Pow(baseNumber, powerNumber));
	}
}
