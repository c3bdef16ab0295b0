/// <summary>
/// A one-line text field of a record form; see FieldTextBox.
/// </summary>
public sealed class MemoTextBox : FieldTextBox
{
}
