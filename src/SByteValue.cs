/// <summary>
/// Holds an 8-bit signed integer.
/// </summary>
internal sealed class SByteValue : ValueNode
{
    private sbyte value;

    public sbyte Value()
    {
        return this.value;
    }

    public void Value(sbyte value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.SByte;
    }
}
