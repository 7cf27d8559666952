namespace Jaldevo.Tramper.Types.CargoRelet;

public class CargoReletCargoItem : RouteCargoItem
{
	public string Name { get => CargoName; set => CargoName = value; }

	public Jaldevo.Types.IPort LoadingPort { get; set; }

	public Jaldevo.Types.IPort DischargingPort { get; set; }

	/// <summary>
	/// A row with no cargo, port or account entered yet.
	/// </summary>
	public bool IsEmptyItem()
	{
		return string.IsNullOrEmpty(CargoName) && LoadingPort == null && DischargingPort == null;
	}

	/// <summary>
	/// The head charter party's terms of the cargo.
	/// </summary>
	public CargoReletCargoCp HeadCp { get; set; } = new CargoReletCargoCp();

	/// <summary>
	/// The sub charter party's terms of the cargo.
	/// </summary>
	public CargoReletCargoCp SubCp { get; set; } = new CargoReletCargoCp();

	/// <summary>
	/// The owner side is the sub charter party; every other party reads the head charter party.
	/// </summary>
	/// <summary>
	/// The charter parties' terms under the names the operation cargo grid binds: the head
	/// charterer and the sub owner, freight, address commission and brokerage rates, net freight.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore]
	public string HeadCpCharterer => HeadCp.Account;

	[Newtonsoft.Json.JsonIgnore]
	public double? HeadFreight { get => HeadCp.Freight; set => HeadCp.Freight = value; }

	[Newtonsoft.Json.JsonIgnore]
	public double? HeadAddComm { get => HeadCp.AddComm.Rate; set => HeadCp.AddComm.Rate = value; }

	[Newtonsoft.Json.JsonIgnore]
	public double? HeadBrokerage { get => HeadCp.Brokerage.Rate; set => HeadCp.Brokerage.Rate = value; }

	[Newtonsoft.Json.JsonIgnore]
	public double HeadNetFreight => HeadCp.NetFreight;

	[Newtonsoft.Json.JsonIgnore]
	public string SubCpOwner => SubCp.Account;

	[Newtonsoft.Json.JsonIgnore]
	public double? SubFreight { get => SubCp.Freight; set => SubCp.Freight = value; }

	[Newtonsoft.Json.JsonIgnore]
	public double? SubAddComm { get => SubCp.AddComm.Rate; set => SubCp.AddComm.Rate = value; }

	[Newtonsoft.Json.JsonIgnore]
	public double SubNetFreight => SubCp.NetFreight;

	/// <summary>
	/// The unit the quantity is given in.
	/// </summary>
	public UnitType? QuantityUnit { get; set; }

	public CargoReletCargoCp GetCp(CharterPartyType cpType) => cpType == CharterPartyType.Owner || cpType == CharterPartyType.Sub || cpType == CharterPartyType.SubCp ? SubCp : HeadCp;

	public Jaldevo.Types.IPort GetEffectiveLoadingPort() => LoadingPort;

	public Jaldevo.Types.IPort GetEffectiveDischargingPort() => DischargingPort;

	public string LoadingPortSyncId { get; set; }

	public string DischargingPortSyncId { get; set; }

	public ConnectState HaveConnectedCargoTask { get; set; }

	public string GetCaption() => CargoName;

	/// <summary>
	/// Whether the cargo is being loaded.
	/// </summary>
	public bool? isLoading { get; set; }

	public double? Quantity { get; set; }

	/// <summary>
	/// The most the charter party allows to be carried.
	/// </summary>
	public double? MaxQuantity { get; set; }

	public string GetCargoName() => CargoName;
}
