/// <summary>
/// A fraction number with its own prefab; it counts as a Fraction1.
/// </summary>
public class Fraction3 : Fraction1 {
}
