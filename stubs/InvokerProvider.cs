// Stand-in for the program's interpreter, which runs the hidden method bodies from its resource
// stream; that stream is not part of this project, so nothing here reads or runs it.
using System.IO;

/// <summary>
/// Hands out the one Invoker and the resource stream it reads.
/// </summary>
internal static class InvokerProvider
{
    private static readonly Invoker invoker = new Invoker();

    public static Invoker aqo()
    {
        return invoker;
    }

    /// <summary>
    /// The resource stream is missing, so this is an empty stream.
    /// </summary>
    public static Stream aqp()
    {
        return Stream.Null;
    }
}
