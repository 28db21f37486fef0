/// <summary>
/// Holds a decimal.
/// </summary>
internal sealed class DecimalValue : ValueNode
{
    private decimal value;

    public decimal Value()
    {
        return this.value;
    }

    public void Value(decimal value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Kind is Decimal; code that switches on GetKind depends on it.
        return ValueKind.Decimal;
    }
}
