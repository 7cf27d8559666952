/// <summary>
/// Stand-in for the program's hidden texts of these suggestions. It holds none of the hidden values:
/// each member is its own name.
/// </summary>
public static class CallSigns05
{
	public static readonly string aysw = nameof(aysw);

	public static readonly string bbrv = nameof(bbrv);

	public static readonly string bbrt = nameof(bbrt);

	public static readonly string bbrn = nameof(bbrn);
}
