/// <summary>
/// Holds a double.
/// </summary>
internal sealed class DoubleValue : ValueNode
{
    private double value;

    public double xx()
    {
        return this.value;
    }

    public void xx(double value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Double;
    }
}
