/// <summary>
/// Holds a float.
/// </summary>
internal sealed class FloatNode : ValueNode
{
    private float value;

    public float Value()
    {
        return this.value;
    }

    public void Value(float value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Reports FloatNode; code that switches on GetKind depends on it.
        return ValueKind.FloatNode;
    }
}
