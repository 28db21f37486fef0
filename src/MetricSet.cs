/// <summary>
/// Holds twelve integer values. Each value has a getter and setter overload pair and a Has check
/// that counts any negative value as absent and zero or more as present. The parameterless
/// constructor runs Initialize and then Prepare, while the twelve-argument constructor runs only
/// the twelve-argument Initialize, so Prepare never runs for it. InstanceCount is one static
/// counter shared by the whole type and starts at zero.
/// </summary>
internal sealed class MetricSet
{
	/// <summary>
	/// Public and static, so all instances and any outside code read and write the same count.
	/// </summary>
	public static int InstanceCount = 0;

	private int firstValue;

	private int secondValue;

	private int thirdValue;

	private int fourthValue;

	private int fifthValue;

	private int sixthValue;

	private int seventhValue;

	private int eighthValue;

	private int ninthValue;

	private int tenthValue;

	private int eleventhValue;

	private int twelfthValue;

	/// <summary>
	/// The getter and setter share a name and differ only by parameter: FirstValue() reads the
	/// field and FirstValue(5) writes it. The other eleven pairs follow the same scheme.
	/// </summary>
	public int FirstValue()
	{
		return firstValue;
	}

	public void FirstValue(int value)
	{
		firstValue = value;
	}

	public int SecondValue()
	{
		return secondValue;
	}

	public void SecondValue(int value)
	{
		secondValue = value;
	}

	public int ThirdValue()
	{
		return thirdValue;
	}

	public void ThirdValue(int value)
	{
		thirdValue = value;
	}

	public int FourthValue()
	{
		return fourthValue;
	}

	public void FourthValue(int value)
	{
		fourthValue = value;
	}

	public int FifthValue()
	{
		return fifthValue;
	}

	public void FifthValue(int value)
	{
		fifthValue = value;
	}

	public int SixthValue()
	{
		return sixthValue;
	}

	public void SixthValue(int value)
	{
		sixthValue = value;
	}

	public int SeventhValue()
	{
		return seventhValue;
	}

	public void SeventhValue(int value)
	{
		seventhValue = value;
	}

	public int EighthValue()
	{
		return eighthValue;
	}

	public void EighthValue(int value)
	{
		eighthValue = value;
	}

	public int NinthValue()
	{
		return ninthValue;
	}

	public void NinthValue(int value)
	{
		ninthValue = value;
	}

	public int TenthValue()
	{
		return tenthValue;
	}

	public void TenthValue(int value)
	{
		tenthValue = value;
	}

	public int EleventhValue()
	{
		return eleventhValue;
	}

	public void EleventhValue(int value)
	{
		eleventhValue = value;
	}

	public int TwelfthValue()
	{
		return twelfthValue;
	}

	public void TwelfthValue(int value)
	{
		twelfthValue = value;
	}

	public bool HasFirstValue()
	{
		// Zero counts as present: a FirstValue of 0 gives true and -1 gives false. The other
		// eleven checks apply the same rule to their own fields.
		return FirstValue() >= 0;
	}

	public bool HasSecondValue()
	{
		return SecondValue() >= 0;
	}

	public bool HasThirdValue()
	{
		return ThirdValue() >= 0;
	}

	public bool HasFourthValue()
	{
		return FourthValue() >= 0;
	}

	public bool HasFifthValue()
	{
		return FifthValue() >= 0;
	}

	public bool HasSixthValue()
	{
		return SixthValue() >= 0;
	}

	public bool HasSeventhValue()
	{
		return SeventhValue() >= 0;
	}

	public bool HasEighthValue()
	{
		return EighthValue() >= 0;
	}

	public bool HasNinthValue()
	{
		return NinthValue() >= 0;
	}

	public bool HasTenthValue()
	{
		return TenthValue() >= 0;
	}

	public bool HasEleventhValue()
	{
		return EleventhValue() >= 0;
	}

	public bool HasTwelfthValue()
	{
		return TwelfthValue() >= 0;
	}

	private void Prepare()
	{
		// Passes only this instance with its key; no values go in.
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "pqM`JNK'![", new object[] { this });
	}

	private void Initialize()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "YIodSNK'![", new object[] { this });
	}

	private void Initialize(int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth, int eleventh, int twelfth)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "$,2=YNK'![", new object[] { this, first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth, eleventh, twelfth });
	}

	/// <summary>
	/// Runs once, before first use of the type, and passes null instead of an argument array.
	/// </summary>
	static MetricSet()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "DRk[dNK'![", null);
	}

	public MetricSet()
	{
		Initialize();
		Prepare();
	}

	public MetricSet(int first, int second, int third, int fourth, int fifth, int sixth, int seventh, int eighth, int ninth, int tenth, int eleventh, int twelfth)
	{
		// The twelve arguments follow this in the array, in parameter order.
		Initialize(first, second, third, fourth, fifth, sixth, seventh, eighth, ninth, tenth, eleventh, twelfth);
	}
}
