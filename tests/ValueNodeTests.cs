using System;
using System.Reflection;
using Xunit;

public class ValueNodeTests
{
    private enum Wide
    {
        /// <summary>
        /// 40000 is above short.MaxValue (32767).
        /// </summary>
        PastShort = 40000
    }

    [Fact]
    public void ShortValueSetValueNarrows()
    {
        ShortValue node = new ShortValue();
        // Int narrowing wraps without a check: 70000 - 65536 = 4464.
        node.SetValue(70000);
        Assert.Equal((short)4464, node.Value());
        // A double truncates toward zero, so 2.9 gives 2.
        node.SetValue(2.9);
        Assert.Equal((short)2, node.Value());
        node.SetValue(2.5m);
        Assert.Equal((short)2, node.Value());
        // Decimal narrowing is checked, unlike int, so 40000m throws.
        Assert.Throws<OverflowException>(() => node.SetValue(40000m));
    }

    [Fact]
    public void ShortValueMergeConvertsOrRejectsEachKind()
    {
        ShortValue node = new ShortValue();
        BoolNode flag = new BoolNode();
        flag.Value(true);
        // True merges as 1.
        node.Merge(flag);
        Assert.Equal((short)1, node.Value());

        // An enum value outside the short range throws on merge.
        Assert.Throws<OverflowException>(() => node.Merge(new EnumHolder(Wide.PastShort)));

        MethodValue method = new MethodValue();
        method.ge(7);
        // A MethodValue is rejected, but only after ge has been copied, so it reads 7 afterwards.
        Assert.Throws<ArgumentOutOfRangeException>(() => node.Merge(method));
        Assert.Equal(7, node.ge());
    }

    [Fact]
    public void ShortValueCloneCarriesValueAndStateApart()
    {
        ShortValue node = new ShortValue();
        node.Value(12);
        node.ge(3);
        ShortValue copy = (ShortValue)node.Clone();
        Assert.Equal((short)12, copy.Value());
        Assert.Equal(3, copy.ge());
        // The clone keeps its own value and ge once the source changes.
        node.Value(13);
        node.ge(4);
        Assert.Equal((short)12, copy.Value());
        Assert.Equal(3, copy.ge());
    }

    [Fact]
    public void ArrayValueReadsAndWritesOneElement()
    {
        int[,] grid = new int[2, 3];
        ArrayValue node = new ArrayValue();
        node.Array(grid);
        node.Indices(new int[] { 1, 2 });
        node.WriteValue(9);
        Assert.Equal(9, node.ReadValue());
        Assert.Equal(9, ((ArrayValue)node.Clone()).ReadValue());
        // Writes go into the caller's array itself.
        Assert.Equal(9, grid[1, 2]);

        ArrayValue same = new ArrayValue();
        same.Array(grid);
        same.Indices(new int[] { 1, 2 });
        // Sameness needs the same array instance and the same indices. An equal copy does not
        // count.
        Assert.True(node.RefersToSame(same));
        ArrayValue separate = new ArrayValue();
        separate.Array((int[,])grid.Clone());
        separate.Indices(new int[] { 1, 2 });
        Assert.False(node.RefersToSame(separate));

        // Merging an ObjectValue into an ArrayValue throws.
        Assert.Throws<ArgumentOutOfRangeException>(() => node.Merge(new ObjectValue()));
    }

    [Fact]
    public void MethodValueRejectsWhatIsNoMethod()
    {
        MethodValue node = new MethodValue();
        Assert.Throws<InvalidCastException>(() => node.SetValue("not a method"));
        // With no method set, FunctionPointer throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => node.FunctionPointer());
        MethodValue other = new MethodValue();
        MethodBase method = typeof(ValueNodeTests).GetMethod("MethodValueRejectsWhatIsNoMethod");
        other.Method(method);
        node.Merge(other);
        Assert.Same(method, node.Method());
    }

    [Fact]
    public void ObjectValueMergeAndCloneShareTheTarget()
    {
        ObjectValue other = new ObjectValue();
        other.Target(new ShortValue());
        ObjectValue node = new ObjectValue();
        // Merge and Clone share the target by reference and do not copy it.
        node.Merge(other);
        Assert.Same(other.Target(), node.Target());
        Assert.Same(other.Target(), ((ObjectValue)other.Clone()).Target());
    }

    [Fact]
    public void EnumHolderRejectsNullWithArgumentException()
    {
        Assert.Throws<ArgumentException>(() => new EnumHolder(null));
    }
}
