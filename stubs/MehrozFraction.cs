// Stand-in for the Mehroz.Fraction add-on: an exact fraction kept in lowest terms, with the members
// the game calls. Hands on to the Fractions package for the arithmetic.
using System.Numerics;

namespace Mehroz
{
	public class Fraction
	{
		readonly Fractions.Fraction value;

		Fraction(Fractions.Fraction value)
		{
			this.value = value;
		}

		/// <summary>
		/// The flag is taken as the callers pass it; every value is kept in lowest terms.
		/// </summary>
		public Fraction(long numerator, long denominator, bool improper) : this(new Fractions.Fraction(new BigInteger(numerator), new BigInteger(denominator)))
		{
		}

		public long Numerator
		{
			get { return (long)value.Numerator; }
		}

		public long Denominator
		{
			get { return (long)value.Denominator; }
		}

		public double ToDouble()
		{
			return value.ToDouble();
		}

		public static implicit operator Fraction(long number)
		{
			return new Fraction(number, 1, false);
		}

		public static Fraction operator +(Fraction a, Fraction b)
		{
			return new Fraction(a.value + b.value);
		}

		public static Fraction operator -(Fraction a, Fraction b)
		{
			return new Fraction(a.value - b.value);
		}

		public static Fraction operator *(Fraction a, Fraction b)
		{
			return new Fraction(a.value * b.value);
		}

		public static Fraction operator /(Fraction a, Fraction b)
		{
			return new Fraction(a.value / b.value);
		}

		public static bool operator ==(Fraction a, Fraction b)
		{
			return a.value == b.value;
		}

		public static bool operator !=(Fraction a, Fraction b)
		{
			return !(a == b);
		}

		public override bool Equals(object o)
		{
			return o is Fraction other && this == other;
		}

		public override int GetHashCode()
		{
			return value.GetHashCode();
		}

		public override string ToString()
		{
			return Denominator == 1 ? Numerator.ToString() : Numerator + "/" + Denominator;
		}
	}
}
