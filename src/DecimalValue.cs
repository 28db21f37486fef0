/// <summary>
/// Holds a decimal.
/// </summary>
internal sealed class DecimalValue : ValueNode
{
    private decimal value;

    public decimal amk()
    {
        return this.value;
    }

    public void amk(decimal value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Decimal;
    }
}
