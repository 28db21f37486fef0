/*
 * Wraps a reflected method or constructor as a value node; GetValue, SetValue, Merge and Clone all
 * pass the MethodBase reference itself, alongside ge, without copying the method.
 */
using System;
using System.Reflection;

internal sealed class MethodValue : ValueNode
{
    private MethodBase method;

    public MethodBase Method()
    {
        return this.method;
    }

    public void Method(MethodBase value)
    {
        this.method = value;
    }

    /// <summary>
    /// Resolved through the method handle each time it is called, so Method must be set first or
    /// the call throws.
    /// </summary>
    public IntPtr FunctionPointer()
    {
        return this.Method().MethodHandle.GetFunctionPointer();
    }

    public override object GetValue()
    {
        return this.Method();
    }

    public override void SetValue(object value)
    {
        // The cast accepts null, which clears the method, and throws InvalidCastException for any
        // non-MethodBase value.
        this.Method((MethodBase)value);
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Method;
    }

    public override ValueNode Merge(ValueNode other)
    {
        this.ge(other.ge());
        ValueKind kind = other.GetKind();
        if (kind == ValueKind.Method)
        {
            // The cast is safe only because the kind was checked on the line above.
            this.Method(((MethodValue)other).Method());
        }
        else
        {
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }

    public override ValueNode Clone()
    {
        MethodValue copy = new MethodValue();
        copy.Method(this.method);
        copy.ge(this.ge());
        return copy;
    }
}
