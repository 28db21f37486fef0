/// <summary>
/// Holds a float.
/// </summary>
internal sealed class FloatNode : ValueNode
{
    private float value;

    public float awy()
    {
        return this.value;
    }

    public void awy(float value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.FloatNode;
    }
}
