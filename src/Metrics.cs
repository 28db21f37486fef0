/// <summary>
/// Holds five integer slots with getters, setters and a non-negative check per slot, while
/// construction, the static initializer and Update hand their work to InvokerProvider.aqo().bwp.
/// Each such call passes an identifying string and an argument array that starts with the current
/// instance, so the fields' starting values are set by that call. Both constructors go through a
/// matching Initialize overload; the four-argument form passes four values, and the fifth slot is
/// only reachable through its setter.
/// </summary>
internal sealed class Metrics
{
    public static int InstanceCount;
    private int first;
    private int second;
    private int third;
    private int fourth;
    private int fifth;

    static Metrics()
    {
        // Runs once, before the type is first used, and passes null instead of an argument array
        // because no instance exists yet.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "8`YejNK'![", null);
    }

    public Metrics()
    {
        this.Initialize();
    }

    public Metrics(int first, int second, int third, int fourth)
    {
        this.Initialize(first, second, third, fourth);
    }

    public int First()
    {
        return this.first;
    }

    public void First(int value)
    {
        this.first = value;
    }

    public int Second()
    {
        return this.second;
    }

    public void Second(int value)
    {
        this.second = value;
    }

    public int Third()
    {
        return this.third;
    }

    public void Third(int value)
    {
        this.third = value;
    }

    public int Fourth()
    {
        return this.fourth;
    }

    public void Fourth(int value)
    {
        this.fourth = value;
    }

    public int Fifth()
    {
        return this.fifth;
    }

    public void Fifth(int value)
    {
        this.fifth = value;
    }

    /// <summary>
    /// A slot counts as present when it is zero or more: a stored -1 gives false, while 0 gives
    /// true.
    /// </summary>
    public bool HasFirst()
    {
        return this.First() >= 0;
    }

    public bool HasSecond()
    {
        return this.Second() >= 0;
    }

    public bool HasThird()
    {
        return this.Third() >= 0;
    }

    public bool HasFourth()
    {
        return this.Fourth() >= 0;
    }

    public bool HasFifth()
    {
        return this.Fifth() >= 0;
    }

    private void Update()
    {
        // Takes no values of its own and passes only this instance.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "-fp8INK'![", new object[] { this });
    }

    private void Initialize()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "NTH(ZNK'![", new object[] { this });
    }

    private void Initialize(int first, int second, int third, int fourth)
    {
        // The instance is first in the array, followed by the four values in parameter order.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "T]D#lNK'![", new object[] { this, first, second, third, fourth });
    }
}
