// Stand-in for the program's interpreter, which runs the hidden method bodies from its resource
// stream; that stream is not part of this project, so no hidden body runs. A routine handed in
// under a method's name runs in its place; the program hands in none, only tests do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

internal sealed class Invoker
{
    /// <summary>
    /// Routines by the name the caller passes; each gets the caller's argument array.
    /// </summary>
    public readonly Dictionary<string, Func<object[], object>> Routines = new Dictionary<string, Func<object[], object>>();

    public void bwp(Stream stream, string name, object[] args)
    {
        Func<object[], object> routine;
        if (this.Routines.TryGetValue(name, out routine))
        {
            routine(args);
        }
    }

    /// <summary>
    /// Returns the routine's result or, with none, the default value of the type that the calling
    /// method returns, so the caller's cast holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public object bft(Stream stream, string name, object[] args)
    {
        Func<object[], object> routine;
        if (this.Routines.TryGetValue(name, out routine))
        {
            return routine(args);
        }
        Type type = ((MethodInfo)new System.Diagnostics.StackFrame(1).GetMethod()).ReturnType;
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
