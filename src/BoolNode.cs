/// <summary>
/// Holds a bool.
/// </summary>
internal sealed class BoolNode : ValueNode
{
    private bool value;

    public bool Value()
    {
        return this.value;
    }

    public void Value(bool value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Reports BoolNode, not Bool, though BoolValue holds the same type.
        return ValueKind.BoolNode;
    }
}
