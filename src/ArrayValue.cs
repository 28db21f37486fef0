/*
 * Represents one element of an array as a node by holding an array reference plus an index path.
 * ReadValue and WriteValue hand both to Array.GetValue and Array.SetValue, so the element is read
 * or written in place. Clone and Merge copy the array reference and the same index array object
 * instead of duplicating them, so a copy or merged node addresses the very same slot.
 */
using System;

internal sealed class ArrayValue : ComparableNode
{
    private Array array;
    private int[] indices;

    public Array Array()
    {
        return this.array;
    }

    public void Array(Array value)
    {
        this.array = value;
    }

    public int[] Indices()
    {
        return this.indices;
    }

    public void Indices(int[] value)
    {
        this.indices = value;
    }

    /// <summary>
    /// The index path needs one entry per array dimension; Array.GetValue throws if the count
    /// differs or any index is out of range.
    /// </summary>
    public override object ReadValue()
    {
        System.Array target = this.Array();
        return target.GetValue(this.Indices());
    }

    public override void WriteValue(object value)
    {
        System.Array target = this.Array();
        // The value must be assignable to the array's element type, or Array.SetValue throws.
        target.SetValue(value, this.Indices());
    }

    public override ValueNode Clone()
    {
        ArrayValue copy = new ArrayValue();
        copy.Array(this.Array());
        copy.Indices(this.Indices());
        copy.ye(this.ye());
        copy.ge(this.ge());
        return copy;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Array;
    }

    /// <summary>
    /// ge is copied from any kind of node before the kind check; array, indices and ye come only
    /// from another array node.
    /// </summary>
    public override ValueNode Merge(ValueNode other)
    {
        this.ge(other.ge());
        ValueKind kind = other.GetKind();
        if (kind == ValueKind.Array)
        {
            ArrayValue source = (ArrayValue)other;
            this.Array(source.Array());
            this.Indices(source.Indices());
            this.ye(source.ye());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    /// <summary>
    /// Two element nodes match only if they point at the same array instance and
    /// ArrayComparer.AreEqual accepts the two index paths; equal contents in separate arrays do
    /// not count.
    /// </summary>
    public override bool RefersToSame(ComparableNode other)
    {
        // The cast throws InvalidCastException unless other is also an ArrayValue, so callers
        // compare like kinds only.
        ArrayValue source = (ArrayValue)other;
        return object.ReferenceEquals(this.Array(), source.Array()) && ArrayComparer.AreEqual(this.Indices(), source.Indices());
    }
}
