namespace Jaldevo.Tramper.Types.CargoRelet;

/// <summary>
/// A value of a cargo's charter party terms: the default the charter party gives and the value
/// entered over it, if any.
/// </summary>
public class CargoReletCpValue
{
	public double? DefaultValue { get; set; }

	public double? Value { get; set; }

	/// <summary>
	/// True while no value is entered over the default.
	/// </summary>
	public bool IsDefault() => Value == null;

	/// <summary>
	/// True when a value other than the default is entered.
	/// </summary>
	public bool IsOverridden() => Value != null && Value != DefaultValue;

	/// <summary>
	/// The value in force: the entered one, else the default.
	/// </summary>
	public double? ToNullable() => Value ?? DefaultValue;
}
