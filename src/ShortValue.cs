/*
 * Holds a 16-bit signed value as a node. SetValue unboxes several numeric types exactly and
 * narrows them with explicit casts, sending everything else through Convert.ToInt16, so the two
 * routes differ on overflow and fractions. Merge reads the contents of many other node kinds after
 * checking their kind, and throws for any kind it does not list. Clone copies the value and ge
 * into a new node.
 */
using System;

internal sealed class ShortValue : ValueNode
{
    private short value;

    public short Value()
    {
        return this.value;
    }

    public void Value(short value)
    {
        this.value = value;
    }

    public override object GetValue()
    {
        return this.Value();
    }

    public override void SetValue(object value)
    {
        // Each type is unboxed to its exact boxed type first, because a boxed int cannot be
        // unboxed directly as short.
        if (value is int)
        {
            // Under the default unchecked context, bits above 16 are dropped: 70000 becomes 4464,
            // since 70000 minus 65536 is 4464.
            this.Value((short)(int)value);
            return;
        }
        if (value is long)
        {
            this.Value((short)(long)value);
            return;
        }
        if (value is ushort)
        {
            // A ushort above 32767 wraps to a negative value, so 65535 becomes -1.
            this.Value((short)(ushort)value);
            return;
        }
        if (value is uint)
        {
            this.Value((short)(uint)value);
            return;
        }
        if (value is ulong)
        {
            this.Value((short)(ulong)value);
            return;
        }
        if (value is float)
        {
            // Casting truncates toward zero, so 3.7 becomes 3 and -3.7 becomes -3.
            this.Value((short)(float)value);
            return;
        }
        if (value is double)
        {
            this.Value((short)(double)value);
            return;
        }
        // Short itself, byte, sbyte, decimal, bool and strings land here; Convert.ToInt16 rounds
        // rather than truncates, throws OverflowException when out of range, and returns 0 for
        // null.
        this.Value(Convert.ToInt16(value));
    }

    public override ValueNode Clone()
    {
        ShortValue copy = new ShortValue();
        copy.Value(this.value);
        copy.ge(this.ge());
        return copy;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Short;
    }

    public override ValueNode Merge(ValueNode other)
    {
        // ge is copied from other before the switch, whatever its kind.
        this.ge(other.ge());
        switch (other.GetKind())
        {
            case ValueKind.BoolNode:
                // The bool passes through Convert.ToByte, giving 1 or 0 before widening to short.
                this.Value(Convert.ToByte(((BoolNode)other).Value()));
                break;
            case ValueKind.Int16:
                this.Value(((Int16Value)other).Value());
                break;
            case ValueKind.SByte:
                this.Value(((SByteValue)other).Value());
                break;
            case ValueKind.Short:
                this.Value(((ShortValue)other).Value());
                break;
            case ValueKind.Double:
                // If the source holds a floating-point number, the cast drops its fraction instead
                // of rounding it.
                this.Value((short)((DoubleValue)other).Value());
                break;
            case ValueKind.Decimal:
                this.Value((short)((DecimalValue)other).Value());
                break;
            case ValueKind.Enum:
                // Convert.ToInt16 throws OverflowException if the enum's underlying number does
                // not fit in a short.
                this.Value(Convert.ToInt16(((EnumHolder)other).Value()));
                break;
            case ValueKind.UShort:
                // Values above 32767 wrap to negative, the same way as in SetValue.
                this.Value((short)((UShortValue)other).Value());
                break;
            case ValueKind.Double2:
                this.Value((short)((DoubleValue2)other).Value());
                break;
            case ValueKind.Char:
                this.Value((short)((CharValue)other).Value());
                break;
            case ValueKind.DoubleNode:
                this.Value((short)((DoubleNode)other).Value());
                break;
            case ValueKind.FloatNode:
                this.Value((short)((FloatNode)other).Value());
                break;
            case ValueKind.IntPtr:
                // Narrowed in two steps, first to int and then to short, so the value must pass
                // the int conversion before being cut to 16 bits.
                this.Value((short)(int)((IntPtrValue)other).Value());
                break;
            case ValueKind.Bool:
                this.Value(Convert.ToInt16(((BoolValue)other).Value()));
                break;
            default:
                // Any kind not listed above, including Array, Method and Object, is rejected here.
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
