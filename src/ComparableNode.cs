/// <summary>
/// A node that refers to a storage place, which it can read, write and compare with another.
/// </summary>
internal abstract class ComparableNode : ValueNode
{
    private int state;

    public int ye()
    {
        return this.state;
    }

    public void ye(int value)
    {
        this.state = value;
    }

    public abstract object ReadValue();

    public abstract void WriteValue(object value);

    public abstract bool RefersToSame(ComparableNode other);
}
