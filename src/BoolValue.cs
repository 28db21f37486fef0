/// <summary>
/// Holds a bool.
/// </summary>
internal sealed class BoolValue : ValueNode
{
    private bool value;

    public bool bca()
    {
        return this.value;
    }

    public void bca(bool value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Bool;
    }
}
