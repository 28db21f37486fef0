using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Routines handed to the interpreter stand-in under a method's own name show what each caller
/// puts into the argument slots and what it reads back.
/// </summary>
public class HandOffTests : IDisposable
{
    /// <summary>
    /// Action and Func cannot express ref parameters, so these delegates mirror the by-ref buffer
    /// signatures.
    /// </summary>
    private delegate void BufferUpdate(ref byte[] a);

    private delegate void IndexedBufferUpdate(int a, ref byte[] array);

    private delegate void FlagBufferUpdate(bool a, int num, ref byte[] array);

    /// <summary>
    /// The routine table is shared by all tests. Dispose clears it so that one test's entries never
    /// reach another.
    /// </summary>
    private readonly Dictionary<string, Func<object[], object>> routines = InvokerProvider.aqo().Routines;

    public void Dispose()
    {
        this.routines.Clear();
    }

    /// <summary>
    /// Binds a non-public instance method so that ref arguments go through a typed delegate.
    /// </summary>
    private static T Bind<T>(object target, string name) where T : class
    {
        MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
        return (T)(object)Delegate.CreateDelegate(typeof(T), target, method);
    }

    [Fact]
    public void LookupHelperCopiesBackTheBufferFromItsSlot()
    {
        LookupHelper helper = new LookupHelper();
        byte[] buffer = new byte[1];
        byte[] replacement = new byte[2];
        object[] seen = null;
        this.routines["k5^O'NK'!["] = args =>
        {
            // Copy the slots before writing, so the snapshot shows what the caller passed in.
            seen = (object[])args.Clone();
            args[1] = replacement;
            throw new InvalidOperationException();
        };
        Assert.Throws<InvalidOperationException>(() => Bind<BufferUpdate>(helper, "UpdateBuffer1")(ref buffer));
        // Slot 0 holds the instance and slot 1 holds the buffer.
        Assert.Equal(new object[] { helper, new byte[1] }, seen);
        // The buffer written to slot 1 comes back through the ref argument even though the routine
        // threw.
        Assert.Same(replacement, buffer);

        // The index takes slot 1, so the buffer moves to slot 2.
        this.routines["4Y;\\TNK'!["] = args => args[2] = new byte[3];
        Bind<IndexedBufferUpdate>(helper, "UpdateIndexedBuffer1")(5, ref buffer);
        Assert.Equal(3, buffer.Length);
        // Flag, count and then buffer, so the buffer is in slot 3.
        this.routines["dNsp7NK'!["] = args => args[3] = new byte[4];
        Bind<FlagBufferUpdate>(helper, "UpdateFlagBuffer1")(true, 5, ref buffer);
        Assert.Equal(4, buffer.Length);

        // ApplyBuffer1 takes the buffer by value, so the write to slot 1 is not seen and the
        // length stays 4.
        this.routines["B-<4qNK'!["] = args => args[1] = new byte[5];
        Bind<Action<byte[]>>(helper, "ApplyBuffer1")(buffer);
        Assert.Equal(4, buffer.Length);
    }

    [Fact]
    public void LookupHelperResultsMustComeBackInTheirOwnType()
    {
        LookupHelper helper = new LookupHelper();
        // A boxed int cannot be unboxed as byte, so the routine must return a byte.
        this.routines["\"<iedNK'!["] = args => 1;
        Assert.Throws<InvalidCastException>(() => Bind<Func<byte[], byte>>(helper, "ComputeByte")(new byte[1]));

        // A static method has no instance slot, so args holds one element: 1 * 100 + 7 = 107.
        this.routines["f;jgjNK'!["] = args => args.Length * 100 + (byte)args[0];
        Assert.Equal(107, LookupHelper.ConvertByteToInt(7));
    }

    [Fact]
    public void SettingsFormKeyGoesToItsRoutine()
    {
        using (SettingsForm form = new SettingsForm())
        {
            Message changed = Message.Create(IntPtr.Zero, 0x101, IntPtr.Zero, IntPtr.Zero);
            // Slot 1 holds the message. Whatever is written there is copied back to the ref
            // Message argument.
            this.routines["2(afKNK'!["] = args =>
            {
                args[1] = changed;
                return true;
            };
            // Reflection writes the ref Message back into call[0], which is where the test reads
            // it.
            object[] call = new object[] { Message.Create(IntPtr.Zero, 0x100, IntPtr.Zero, IntPtr.Zero), Keys.A };
            MethodInfo method = typeof(SettingsForm).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            // The routine's bool return becomes the result of ProcessCmdKey.
            Assert.True((bool)method.Invoke(form, call));
            Assert.Equal(changed, call[0]);
        }
    }

    [Fact]
    public void MainForm2KeepsTheDefaultsItsRoutineLoads()
    {
        this.routines["Qf*pcNK'!["] = args =>
        {
            for (int i = 0; i < args.Length; i++)
            {
                args[i] = "default " + i;
            }
            return null;
        };
        // The order must match the slot order: field i should hold the string written to slot i.
        string[] fields = { "firstSelectionText", "inputText", "secondSelectionText", "patternText", "selectedValue", "auxiliaryText1", "auxiliaryText2", "auxiliaryText3", "displayPattern", "cellText", "resolvedText" };
        using (MainForm2 form = new MainForm2())
        {
            for (int i = 0; i < fields.Length; i++)
            {
                FieldInfo field = typeof(MainForm2).GetField(fields[i], BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.Equal("default " + i, field.GetValue(form));
            }
        }
    }
}
