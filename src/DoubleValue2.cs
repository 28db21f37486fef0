/// <summary>
/// Holds a double.
/// </summary>
internal sealed class DoubleValue2 : ValueNode
{
    private double value;

    public double axa()
    {
        return this.value;
    }

    public void axa(double value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Double2;
    }
}
