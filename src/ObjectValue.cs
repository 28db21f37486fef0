/*
 * Holds a reference to another ValueNode as its target; Merge and Clone copy that reference, so
 * copies point at the same target node rather than a duplicate.
 */
using System;

internal sealed class ObjectValue : Link
{
    private ValueNode target;

    public ValueNode Target()
    {
        return this.target;
    }

    public void Target(ValueNode value)
    {
        this.target = value;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Object;
    }

    public override ValueNode Merge(ValueNode other)
    {
        this.ge(other.ge());
        ValueKind kind = other.GetKind();
        // Only another object node is accepted; ge has already been copied from other before this
        // check.
        if (kind == ValueKind.Object)
        {
            this.Target(((ObjectValue)other).Target());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueNode Clone()
    {
        ObjectValue copy = new ObjectValue();
        copy.Target(this.Target());
        copy.ge(this.ge());
        return copy;
    }
}
