/// <summary>
/// Holds a 16-bit signed integer.
/// </summary>
internal sealed class Int16Value : ValueNode
{
    private short value;

    public short Value()
    {
        return this.value;
    }

    public void Value(short value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Int16;
    }
}
