using System;

/// <summary>
/// Holds a pointer-sized integer.
/// </summary>
internal sealed class IntPtrValue : ValueNode
{
    private IntPtr value;

    public IntPtr Value()
    {
        return this.value;
    }

    public void Value(IntPtr value)
    {
        this.value = value;
    }

    public override ValueKind GetKind()
    {
        // Kind is IntPtr; code that switches on GetKind depends on it.
        return ValueKind.IntPtr;
    }
}
