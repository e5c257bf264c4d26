/// <summary>
/// Lets the number through only at the level's largest reachable fraction, which it does not show.
/// </summary>
public class MaximumPossibleFraction : EqualWithFraction
{
}
