/// <summary>
/// Holds a 16-bit unsigned integer.
/// </summary>
internal sealed class UShortValue : ValueNode
{
    private ushort value;

    public ushort Value()
    {
        return this.value;
    }

    public void Value(ushort value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.UShort;
    }
}
