/// <summary>
/// A tile asked whether its operation may apply to the number's current value.
/// </summary>
public interface IIsOperationAllowed
{
	bool isOperationAllowed();
}
