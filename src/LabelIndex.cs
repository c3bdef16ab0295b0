/// <summary>
/// Holds a text and an integer index, each readable and writable through its own get and set
/// method. The text defaults to empty and the index to -1, and ToString returns only the text.
/// </summary>
internal sealed class LabelIndex
{
    private string text;
    private int index;

    public LabelIndex() : this(string.Empty)
    {
    }

    public LabelIndex(string text) : this(text, -1)
    {
    }

    public LabelIndex(string text, int index)
    {
        this.text = text;
        this.index = index;
    }

    public string GetText()
    {
        return text;
    }

    public void SetText(string value)
    {
        text = value;
    }

    public int GetIndex()
    {
        return index;
    }

    public void SetIndex(int value)
    {
        index = value;
    }

    public override string ToString()
    {
        return text;
    }
}
