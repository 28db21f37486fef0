/// <summary>
/// Compares index paths into an array.
/// </summary>
internal static class ArrayComparer
{
    /// <summary>
    /// True when both paths have the same length and the same index at each position.
    /// </summary>
    public static bool AreEqual(int[] first, int[] second)
    {
        if (first.Length != second.Length)
        {
            return false;
        }
        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }
        return true;
    }
}
