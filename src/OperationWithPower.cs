using UnityEngine;
using System;

/// <summary>
/// A tile that holds base^power; number is its value. A power of 1 is not shown.
/// </summary>
public class OperationWithPower : MonoBehaviour {
	protected int number;
	protected int baseNumber;
	protected int powerNumber;

	public void setBaseNumber(int number){
		baseNumber = number;
		gameObject.transform.Find("Canvas/WholeNumber").GetComponent<UnityEngine.UI.Text>().text = number.ToString();
	}
	public virtual void setPowerNumber(int number){
		powerNumber = number;
		gameObject.transform.Find("Canvas/Power").GetComponent<UnityEngine.UI.Text>().text = number == 1 ? string.Empty : number.ToString();
		this.number = Convert.ToInt32(Math.Pow(baseNumber, powerNumber));
	}
}
