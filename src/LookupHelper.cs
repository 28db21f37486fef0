internal sealed class LookupHelper
{
    public void ProcessLabelOne()
    {
        // The instance is the only argument. The executor picks the operation from the name
        // string, so each string must stay paired with its method.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "9a$K;NK'![", new object[] { this });
    }

    public void ProcessLabelTwo()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "T)jt5NK'![", new object[] { this });
    }

    /// <summary>
    /// Passes the buffer by reference through the executor. On return, a points to whatever buffer
    /// the executor left in the argument array, which may be a different array from the one passed
    /// in.
    /// </summary>
    private void UpdateBuffer1(ref byte[] a)
    {
        // Slot 0 is always the instance and slot 1 the buffer. The executor finds arguments by
        // position, so reordering them breaks the call, and the copy-back below reads slot 1.
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "k5^O'NK'![", array);
        }
        finally
        {
            // Runs in finally, so the caller's reference is refreshed even when the executor
            // throws. The executor may put a new array into slot 1 rather than edit the old one,
            // and only this copy-back lets the caller see that replacement. If the slot is left
            // holding something other than a byte array, the cast throws here and hides any
            // earlier exception.
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer2(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ")$>n[NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer3(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Yl]rHNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer4(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "D$#`YNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer5(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "#p#%eNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer6(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "V&YMVNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer7(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "#To(fNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer8(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "cl%k)NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer9(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "M&;86NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer10(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "-5_c(NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer11(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "h]%T:NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer12(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "N#I_;NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer13(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "9,`hONK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer14(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "S.q!ENK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer15(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ":DAhMNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer16(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "#T&M^NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer17(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "=r*-ZNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer18(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "BG$8cNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer19(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ">7cgUNK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    private void UpdateBuffer20(ref byte[] a)
    {
        object[] array = new object[] { this, a };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "OV3\\8NK'![", array);
        }
        finally
        {
            a = (byte[])array[1];
        }
    }

    /// <summary>
    /// Like the single-buffer updates, but also passes an int ahead of the buffer. The buffer
    /// reference is refreshed from the argument array even if the call fails.
    /// </summary>
    private void UpdateIndexedBuffer1(int a, ref byte[] array)
    {
        // The buffer sits in slot 2 after the boxed int, so the copy-back reads slot 2. The int is
        // boxed as a copy, and any change the executor makes to it never reaches the caller.
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "4Y;\\TNK'![", array2);
        }
        finally
        {
            // Reads slot 2 to match the position of the buffer in array2.
            array = (byte[])array2[2];
        }
    }

    private void UpdateIndexedBuffer2(int a, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ";CmihNK'![", array2);
        }
        finally
        {
            array = (byte[])array2[2];
        }
    }

    private void UpdateIndexedBuffer3(int a, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "1G=cLNK'![", array2);
        }
        finally
        {
            array = (byte[])array2[2];
        }
    }

    /// <summary>
    /// Passes a bool and an int along with the buffer. The buffer reference is written back from
    /// slot 3 whether or not the executor throws.
    /// </summary>
    private void UpdateFlagBuffer1(bool a, int num, ref byte[] array)
    {
        // The bool and int come before the buffer, so the buffer is in slot 3. Both values are
        // boxed copies.
        object[] array2 = new object[] { this, a, num, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "dNsp7NK'![", array2);
        }
        finally
        {
            array = (byte[])array2[3];
        }
    }

    private void UpdateFlagBuffer2(bool a, int num, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, num, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "/gQI<NK'![", array2);
        }
        finally
        {
            array = (byte[])array2[3];
        }
    }

    private void UpdateIndexedBuffer4(int a, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "?S7A\"NK'![", array2);
        }
        finally
        {
            array = (byte[])array2[2];
        }
    }

    private void UpdateIndexedBuffer5(int a, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "kU;IPNK'![", array2);
        }
        finally
        {
            array = (byte[])array2[2];
        }
    }

    private void UpdateIndexedBuffer6(int a, ref byte[] array)
    {
        object[] array2 = new object[] { this, a, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "D_$j/NK'![", array2);
        }
        finally
        {
            array = (byte[])array2[2];
        }
    }

    /// <summary>
    /// Passes a decimal and an int with the buffer, which is refreshed from slot 3 afterward, even
    /// on failure.
    /// </summary>
    private void UpdateDecimalBuffer(decimal a, int num, ref byte[] array)
    {
        // The decimal is boxed as a copy; only the buffer in slot 3 is copied back to the caller.
        object[] array2 = new object[] { this, a, num, array };
        try
        {
            InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "fHuW>NK'![", array2);
        }
        finally
        {
            array = (byte[])array2[3];
        }
    }

    /// <summary>
    /// Computes a byte from the buffer and passes the buffer without write-back.
    /// </summary>
    private byte ComputeByte(byte[] a)
    {
        // The executor returns object, so this cast unboxes and needs a boxed byte exactly; a
        // boxed int or other numeric type throws InvalidCastException instead of converting.
        return (byte)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "\"<iedNK'![", new object[] { this, a });
    }

    public void ProcessLabelFour()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "[K)>KNK'![", new object[] { this });
    }

    /// <summary>
    /// The bool is boxed into slot 1 after the instance, and nothing is read back.
    /// </summary>
    public void ProcessFlag(bool a)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "V]_\"\\NK'![", new object[] { this, a });
    }

    /// <summary>
    /// Hands the buffer over without ref, so only in-place edits by the executor can reach the
    /// caller's array.
    /// </summary>
    private void ApplyBuffer1(byte[] array)
    {
        // There is no copy-back here. The caller sees only changes made inside this same array,
        // and a replacement array put into array2 is dropped.
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "B-<4qNK'![", array2);
    }

    private void ApplyBuffer2(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ";^7<`NK'![", array2);
    }

    private void ApplyBuffer3(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "f-669NK'![", array2);
    }

    private void ApplyBuffer4(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ">9])gNK'![", array2);
    }

    private void ApplyBuffer5(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "r]Q:&NK'![", array2);
    }

    private void ApplyBuffer6(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "FZkbGNK'![", array2);
    }

    private void ApplyBuffer7(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "q)j[uNK'![", array2);
    }

    private void ApplyBuffer8(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "\"@%p-NK'![", array2);
    }

    private void ApplyBuffer9(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Kg(NXNK'![", array2);
    }

    private void ApplyBuffer10(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ".R&lRNK'![", array2);
    }

    private void ApplyBuffer11(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "1-(AUNK'![", array2);
    }

    private void ApplyBuffer12(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "(-%>8NK'![", array2);
    }

    private void ApplyBuffer13(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "qE'^uNK'![", array2);
    }

    private void ApplyBuffer14(byte[] array)
    {
        object[] array2 = new object[] { this, array };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "ffG.SNK'![", array2);
    }

    /// <summary>
    /// Passes an int and the buffer in that order, with no write-back of the buffer.
    /// </summary>
    private void ApplyIndexedBuffer1(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "oJMYiNK'![", array2);
    }

    private void ApplyIndexedBuffer2(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "cSUZCNK'![", array2);
    }

    private void ApplyIndexedBuffer3(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "N]2uZNK'![", array2);
    }

    private void ApplyIndexedBuffer4(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Yr7W'NK'![", array2);
    }

    private void ApplyIndexedBuffer5(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "$8@L$NK'![", array2);
    }

    private void ApplyIndexedBuffer6(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Betd1NK'![", array2);
    }

    private void ApplyIndexedBuffer7(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "&5A1GNK'![", array2);
    }

    private void ApplyIndexedBuffer8(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "HE<$cNK'![", array2);
    }

    private void ApplyIndexedBuffer9(int a, byte[] array)
    {
        object[] array2 = new object[]
        {
            this,
            a,
            array
        };
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "\"KmZDNK'![", array2);
    }

    /// <summary>
    /// Reads a decimal from the buffer, with the int passed ahead of it.
    /// </summary>
    private decimal ReadDecimal(int a, byte[] array)
    {
        // Unboxing requires the executor to return a boxed decimal exactly; any other numeric type
        // throws.
        return (decimal)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "qP]=5NK'![", new object[] { this, a, array });
    }

    /// <summary>
    /// Static, so no instance goes in the argument array and the byte is the only slot.
    /// </summary>
    public static int ConvertByteToInt(byte a)
    {
        // Succeeds only if the executor returns a boxed int; a boxed byte would not widen during
        // unboxing.
        return (int)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "f;jgjNK'![", new object[] { a });
    }

    /// <summary>
    /// Static, so the short is the only argument. The result is whatever array the executor
    /// returns, and a null return passes through the cast.
    /// </summary>
    private static byte[] ConvertShortToBytes(short a)
    {
        return (byte[])InvokerProvider.aqo().bft(InvokerProvider.aqp(), "@&o3HNK'![", new object[] { a });
    }

    /// <summary>
    /// Static, with the buffer in slot 0 and the int in slot 1. The int result must come back as a
    /// boxed int.
    /// </summary>
    private static int ReadInt(byte[] a, int num)
    {
        // The cast throws NullReferenceException if the executor returns null, since null cannot
        // unbox to int.
        return (int)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "FfL@\\NK'![", new object[] { a, num });
    }
}
