/// <summary>
/// Stand-in for the program's hidden texts of these suggestions. It holds none of the hidden values:
/// each member is its own name.
/// </summary>
public static class CallSigns06
{
	public static readonly string awvr = nameof(awvr);

	public static readonly string ayyh = nameof(ayyh);

	public static readonly string ayyn = nameof(ayyn);
}
