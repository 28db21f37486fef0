/// <summary>
/// Holds a double.
/// </summary>
internal sealed class DoubleNode : ValueNode
{
    private double value;

    public double atk()
    {
        return this.value;
    }

    public void atk(double value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.DoubleNode;
    }
}
