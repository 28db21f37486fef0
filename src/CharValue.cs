/// <summary>
/// Holds a character.
/// </summary>
internal sealed class CharValue : ValueNode
{
    private char value;

    public char go()
    {
        return this.value;
    }

    public void go(char value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Char;
    }
}
