/// <summary>
/// Takes text through a single Write call that accepts one string at a time.
/// </summary>
public interface ITextSink
{
    void Write(string str);
}
