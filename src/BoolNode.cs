/// <summary>
/// Holds a bool.
/// </summary>
internal sealed class BoolNode : ValueNode
{
    private bool value;

    public bool xv()
    {
        return this.value;
    }

    public void xv(bool value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.BoolNode;
    }
}
