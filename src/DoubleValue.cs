/// <summary>
/// Holds a double.
/// </summary>
internal sealed class DoubleValue : ValueNode
{
    private double value;

    public double Value()
    {
        return this.value;
    }

    public void Value(double value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Reports Double, distinct from the DoubleNode and Double2 kinds.
        return ValueKind.Double;
    }
}
