/// <summary>
/// A tile the number's move checks before entering it; false refuses the move.
/// </summary>
public interface IIsMovable
{
	bool isMovementAllowed();
}
