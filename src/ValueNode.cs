using System;

/// <summary>
/// Base of every value the interpreter handles; each node carries a state, ge(), that Clone and
/// Merge copy. A kind that lacks an operation throws NotSupportedException.
/// </summary>
internal abstract class ValueNode
{
    private int state;

    public int ge()
    {
        return this.state;
    }

    public void ge(int value)
    {
        this.state = value;
    }

    public virtual object GetValue()
    {
        throw new NotSupportedException();
    }

    public virtual void SetValue(object value)
    {
        throw new NotSupportedException();
    }

    public virtual ValueNode Merge(ValueNode other)
    {
        throw new NotSupportedException();
    }

    public virtual ValueNode Clone()
    {
        throw new NotSupportedException();
    }

    public abstract ValueKind GetKind();
}
