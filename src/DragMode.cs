/// <summary>
/// What a press on a schedule item does while the mouse moves: nothing, move the whole item,
/// move its start, move its end, or select a range to delete.
/// </summary>
public enum DragMode
{
	None,
	MoveAll,
	MoveUp,
	MoveDown,
	Delete
}
