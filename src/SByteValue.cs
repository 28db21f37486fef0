/// <summary>
/// Holds an 8-bit signed integer.
/// Its getter hides the base GetValue with its own type, so callers get the number unboxed.
/// </summary>
internal sealed class SByteValue : ValueNode
{
    private sbyte value;

    public new sbyte GetValue()
    {
        return this.value;
    }

    public void GetValue(sbyte value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.SByte;
    }
}
