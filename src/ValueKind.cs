/// <summary>
/// The kinds of value node, as GetKind reports them.
/// </summary>
internal enum ValueKind
{
    Array,
    Method,
    Object,
    Short,
    BoolNode,
    Int16,
    SByte,
    Double,
    Decimal,
    Enum,
    UShort,
    Double2,
    Char,
    DoubleNode,
    FloatNode,
    IntPtr,
    Bool
}
