/// <summary>
/// Holds a 16-bit unsigned integer.
/// Its getter hides the base GetValue with its own type, so callers get the number unboxed.
/// </summary>
internal sealed class UShortValue : ValueNode
{
    private ushort value;

    public new ushort GetValue()
    {
        return this.value;
    }

    public void GetValue(ushort value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.UShort;
    }
}
