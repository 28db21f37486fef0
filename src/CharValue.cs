/// <summary>
/// Holds a character.
/// </summary>
internal sealed class CharValue : ValueNode
{
    private char value;

    public char Value()
    {
        return this.value;
    }

    public void Value(char value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Kind is Char; code that switches on GetKind depends on it.
        return ValueKind.Char;
    }
}
