/*
 * Wraps one non-null Enum as a value node of kind Enum; a null argument throws ArgumentException.
 */
using System;

internal sealed class EnumHolder : ValueNode
{
	private Enum value;

	public EnumHolder(Enum value)
	{
		if (value == null)
		{
			throw new ArgumentException();
		}
		this.value = value;
	}

	public Enum Value()
	{
		return this.value;
	}

	public override ValueKind GetKind()
	{
		return ValueKind.Enum;
	}
}
