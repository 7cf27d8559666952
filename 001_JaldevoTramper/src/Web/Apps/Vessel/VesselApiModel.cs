/*
 * Defines the request and result shapes that pass between the vessel web app and its handlers.
 * They cover vessel search, add, import and export, folders, owner accounts, voyage performance,
 * yearly CII figures, and EU ETS and FuelEU figures. Most request fields are nullable, so an
 * omitted value stays distinct from zero or false. Several request families share a base class
 * that supplies the vessel input or the item being edited. Nearly all types are plain property
 * bags. Only VesselListItem and OwnerAccount do work: their constructors copy values from domain
 * items, and OwnerAccount also cleans the alias list when built from full account data.
 */
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using FolderPermission = Jaldevo.App.Data.FolderPermission; // both Jaldevo.App.Data and Jaldevo.Tramper.Types now have one

namespace Jaldevo.Tramper.Web.Apps.Vessel
{
  internal class VesselBunkerName
  {
    public string Name { get; set; }
    public string Description { get; set; }
    public bool IsBlended { get; set; }
  }

  internal class VesselBunkerColumn
  {
    public string Name { get; set; }
    public string DuplicatedNotice { get; set; }
  }

  /// <summary>
  /// CiiVesselType is nullable, so it can be left unset, while Dwt and Grt fall back to 0 when a
  /// caller sends nothing.
  /// </summary>
  internal class CiiVesselInput
  {
    public CiiVesselType? CiiVesselType { get; set; }
    public double Dwt { get; set; }
    public double Grt { get; set; }
  }

  internal class VesselCiiRequest
  {
    public CiiVesselInput Vessel { get; set; }
  }

  internal class CiiBunkerSpecRequest
  {
    public CiiVesselInput Vessel { get; set; }
    /// <summary>
    /// The toggle is nullable so a request may omit it; VesselCiiResult carries the same setting as
    /// a non-nullable bool.
    /// </summary>
    public bool? UseSpecFromUserBunker { get; set; }
  }

  /// <summary>
  /// Index and Year are independent optional values, and nothing in this type ties one to the
  /// other.
  /// </summary>
  internal class CiiComparisonYearRequest
  {
    public CiiVesselInput Vessel { get; set; }
    public int? Index { get; set; }
    public int? Year { get; set; }
  }

  internal class CiiEstimatedBaseYearRequest
  {
    public CiiVesselInput Vessel { get; set; }
    public int? Year { get; set; }
  }

  /// <summary>
  /// Gathers what one CII view needs: bunker column headings, per-year rows, notices, a comparison,
  /// the rating scale and the estimated chart.
  /// </summary>
  internal class VesselCiiResult
  {
    public List<VesselBunkerColumn> Bunkers { get; set; }
    public List<CiiYearItem> Items { get; set; }
    public bool UseSpecFromUserBunker { get; set; }
    public CiiNotices Notices { get; set; }
    public CiiComparison Comparison { get; set; }
    public List<string> RatingScale { get; set; }
    public CiiEstimatedChart EstimatedChart { get; set; }
  }

  internal class CiiEstimatedChart
  {
    public List<CiiEstimatedBaseYear> BaseYears { get; set; }
    /// <summary>
    /// Nullable, so no base year need be set; the candidate years and their descriptions are in
    /// BaseYears.
    /// </summary>
    public int? BaseYear { get; set; }
    public List<CiiEstimatedItem> Items { get; set; }
  }

  internal class CiiEstimatedBaseYear
  {
    public int Year { get; set; }
    public string Description { get; set; }
  }

  internal class CiiEstimatedItem
  {
    public int Year { get; set; }
    public double AttainedCii { get; set; }
    public double RequiredCii { get; set; }
    public string CiiRating { get; set; }
  }

  internal class CiiComparison
  {
    public List<CiiComparisonItem> Items { get; set; }
    public CiiDiffItem Diff { get; set; }
  }

  internal class CiiComparisonItem
  {
    /// <summary>
    /// Nullable, so an entry may carry no year even when Values is set.
    /// </summary>
    public int? Year { get; set; }
    public CiiYearItem Values { get; set; }
  }

  /// <summary>
  /// Every figure is a nullable double, unlike the plain doubles of CiiYearItem, so any single
  /// difference can be absent while the others are present.
  /// </summary>
  internal class CiiDiffItem
  {
    public double? SeaDays { get; set; }
    public double? PortDays { get; set; }
    public double? TotalDays { get; set; }
    public double? Distance { get; set; }
    public double? Speed { get; set; }
    /// <summary>
    /// Nullable entries let one bunker's difference be missing without removing its position from
    /// the list.
    /// </summary>
    public List<double?> Consumptions { get; set; }
    public double? Co2Emission { get; set; }
    public double? AttainedCii { get; set; }
  }

  internal class CiiYearItem
  {
    public int Year { get; set; }
    public double SeaDays { get; set; }
    public double PortDays { get; set; }
    public double TotalDays { get; set; }
    public double Distance { get; set; }
    public double Speed { get; set; }
    /// <summary>
    /// Nullable entries let a consumption be missing while the list keeps the same positions.
    /// </summary>
    public List<double?> Consumptions { get; set; }
    public double Co2Emission { get; set; }
    public double AttainedCii { get; set; }
    public double RequiredCii { get; set; }
    public string CiiRating { get; set; }
  }

  internal class CiiNotices
  {
    public string BlendedBunker { get; set; }
    public string BunkerSpec { get; set; }
    public string RequiredData { get; set; }
    public string ModifyVessel { get; set; }
  }

  /// <summary>
  /// Holds the editable inputs for one CII year and is carried by every CiiItemChangeRequest.
  /// Unlike CiiItemPanel, it has no TotalDays, attained or required CII, or rating.
  /// </summary>
  internal class CiiItemInput
  {
    public double SeaDays { get; set; }
    public double PortDays { get; set; }
    public double Distance { get; set; }
    public double Speed { get; set; }
    public double Co2Emission { get; set; }
    /// <summary>
    /// Starts as an empty list, so code that adds bunkers to a newly constructed instance needs no
    /// null check.
    /// </summary>
    public List<CiiItemBunkerInput> Bunkers { get; set; } = new List<CiiItemBunkerInput>();
  }

  internal class CiiItemBunkerInput
  {
    public string BunkerName { get; set; }
    public double Consumption { get; set; }
  }

  internal class CiiItemRequest
  {
    public CiiVesselInput Vessel { get; set; }
    public int? Year { get; set; }
  }

  /// <summary>
  /// Base of the item edit requests: the mode, split time and apply variants each add their own
  /// fields on top of Item.
  /// </summary>
  internal class CiiItemChangeRequest
  {
    public CiiItemInput Item { get; set; }
  }

  internal class CiiItemModeRequest: CiiItemChangeRequest
  {
    public bool? IsManual { get; set; }
    public bool? UseSplit { get; set; }
  }

  /// <summary>
  /// The split time travels as a string, and CiiItemResult returns the allowed range as
  /// MinSplitTime and MaxSplitTime strings as well.
  /// </summary>
  internal class CiiItemSplitTimeRequest: CiiItemChangeRequest
  {
    public string SplitTime { get; set; }
  }

  /// <summary>
  /// Among the item edit requests, only this apply variant carries the vessel input alongside the
  /// edited item.
  /// </summary>
  internal class CiiItemApplyRequest: CiiItemChangeRequest
  {
    public CiiVesselInput Vessel { get; set; }
  }

  /// <summary>
  /// Describes one CII year editor through three panels, Manual, Operation and Total, plus a bunker
  /// count limit. IsManual and UseSplit are plain bools here, while CiiItemModeRequest sends them
  /// as nullable.
  /// </summary>
  internal class CiiItemResult
  {
    public int Year { get; set; }
    public bool IsManual { get; set; }
    public bool UseSplit { get; set; }
    public string SplitTime { get; set; }
    public string MinSplitTime { get; set; }
    public string MaxSplitTime { get; set; }
    public string MaxSplitTimeText { get; set; }
    public int MaxBunkerCount { get; set; }
    public CiiItemPanel Manual { get; set; }
    public CiiItemPanel Operation { get; set; }
    public CiiItemPanel Total { get; set; }
  }

  internal class CiiItemPanel
  {
    public double SeaDays { get; set; }
    public double PortDays { get; set; }
    public double TotalDays { get; set; }
    public double Distance { get; set; }
    public double Speed { get; set; }
    public double Co2Emission { get; set; }
    public double AttainedCii { get; set; }
    public double RequiredCii { get; set; }
    public string CiiRating { get; set; }
    public List<CiiItemBunker> Bunkers { get; set; }
  }

  /// <summary>
  /// Adds a DuplicatedNotice to the bunker name and consumption inherited from the input type,
  /// matching the field of the same name on VesselBunkerColumn.
  /// </summary>
  internal class CiiItemBunker : CiiItemBunkerInput
  {
    public string DuplicatedNotice { get; set; }
  }

  /// <summary>
  /// Every filter, sort and paging field is nullable or a string, so a search may leave any of them
  /// unset. DwtMin/DwtMax and BuiltMin/BuiltMax are separate bounds that may be given one at a
  /// time.
  /// </summary>
  internal class VesselSearchRequest
  {
    public int? FolderId { get; set; }
    public string VesselName { get; set; }
    public string Flag { get; set; }
    public int? DwtMin { get; set; }
    public int? DwtMax { get; set; }
    public int? BuiltMin { get; set; }
    public int? BuiltMax { get; set; }
    public string Owner { get; set; }
    public bool? HasPerformance { get; set; }
    public string OrderBy { get; set; }
    public string OrderDir { get; set; }
    public int? Skip { get; set; }
    public int? Fetch { get; set; }
  }

  internal class VesselSearchResult
  {
    public List<VesselListItem> Items { get; set; }
    public int Total { get; set; }
  }

  /// <summary>
  /// A flattened list row that is filled only by this constructor, copying from a
  /// Tramper.Types.VesselItem.
  /// </summary>
  internal class VesselListItem
  {
    public VesselListItem(Jaldevo.Tramper.Types.VesselItem item)
    {
      // The key always uses VesselSource.Visioline with null as the last argument, so each row
      // built here is keyed by its item Id under that source.
      Key = VesselKey.Build(VesselSource.Visioline, item.Id, null);
      OriginVesselId = item.OriginVesselId;
      RightType = item.RightType;
      VesselName = item.VesselName;
      Dwt = item.Dwt;
      Draft = item.Draft;
      // Maps the unit type to a one-letter code: UnitType.English gives "F", and every other value
      // gives "M", not just one alternative.
      DraftType = item.DraftType == UnitType.English ? "F" : "M";
      Flag = item.Flag;
      Grt = item.Grt;
      Built = item.Built;
      IsExistVesselPerformance = item.IsExistVesselPerformance;
      CreatorId = item.CreatorId;
      CreatorName = item.CreatorName;
      Owner = item.Owner;
    }

    public string Key { get; set; }
    public int? OriginVesselId { get; set; }
    public VesselRightType RightType { get; set; }
    public string VesselName { get; set; }
    public double Dwt { get; set; }
    public double Draft { get; set; }
    public string DraftType { get; set; }
    public string Flag { get; set; }
    public double Grt { get; set; }
    public int Built { get; set; }
    public bool IsExistVesselPerformance { get; set; }
    public int CreatorId { get; set; }
    public string CreatorName { get; set; }
    public string Owner { get; set; }
  }

  internal class AddVesselRequest
  {
    public VesselData Vessel { get; set; }
    public int? FolderId { get; set; }
  }

  /// <summary>
  /// Carries either a single Key or a list in Keys. Keys starts empty rather than null, so a
  /// request built in code with only Key set still has a list to iterate.
  /// </summary>
  internal class VesselRequest
  {
    public string Key { get; set; }
    public int? FolderId { get; set; }
    public List<string> Keys { get; set; } = new List<string>();
  }

  internal class AddVesselResult
  {
    public VesselData Vessel { get; set; }
    public string Key { get; set; }
  }

  /// <summary>
  /// Pairs a vessel key with the message for an operation that did not succeed on that vessel.
  /// </summary>
  internal class VesselOperationFailure
  {
    public string Key { get; set; }
    public string Message { get; set; }
  }

  /// <summary>
  /// Both fields are non-nullable here, so IceClassType takes the enum default and WapRatio takes 0
  /// when unset. The section requests further down use nullable copies of both.
  /// </summary>
  internal class EuVesselInput
  {
    public IceClassType IceClassType { get; set; }
    public double WapRatio { get; set; }
  }

  /// <summary>
  /// Base of the EU request family: every derived request carries this vessel input. EuYearRequest
  /// adds the year that the exchange-rate, manual-input and section requests build on.
  /// </summary>
  internal class VesselEuRequest
  {
    public EuVesselInput Vessel { get; set; }
  }

  internal class EuBunkerSpecRequest : VesselEuRequest
  {
    public bool? UseSpecFromUserBunker { get; set; }
  }

  internal class EuTcOutExcludedRequest : VesselEuRequest
  {
    public bool? IsTcOutExcluded { get; set; }
  }

  internal class EuOffHireExcludedRequest : VesselEuRequest
  {
    public bool? IsOffHireExcluded { get; set; }
  }

  internal class EuYearRequest : VesselEuRequest
  {
    public int? Year { get; set; }
  }

  /// <summary>
  /// All three values are sent independently. VesselEuViewItem.SetExchangeRateData derives Amount
  /// as LocalAmount times ExchangeRate, giving null when either is null; for example, 200 and 1.5
  /// give 300.
  /// </summary>
  internal class EuExchangeRateRequest : EuYearRequest
  {
    public double? LocalAmount { get; set; }
    public double? ExchangeRate { get; set; }
    public double? Amount { get; set; }
  }

  internal class EuManualInputRequest : EuYearRequest
  {
    public bool? UseManualInput { get; set; }
    public double? UnitAllowance { get; set; }
    public double? DiscountRate { get; set; }
  }

  internal class EuEtsSectionRequest : EuYearRequest
  {
    public IpccReportType? IpccReportType { get; set; }
    public IceClassType? IceClassType { get; set; }
  }

  /// <summary>
  /// Inherits Year, IpccReportType, IceClassType and the vessel input from the ETS section request
  /// and adds only WapRatio, so one FuelEU request also carries every ETS section field.
  /// </summary>
  internal class FuelEuSectionRequest : EuEtsSectionRequest
  {
    public double? WapRatio { get; set; }
  }

  /// <summary>
  /// The EU view result. Each per-year item holds exchange rate, ETS and FuelEU parts; the result
  /// also carries the three toggles as non-nullable bools and the main currency.
  /// </summary>
  internal class VesselEuResult
  {
    public List<EuYearItem> Items { get; set; }
    public bool UseSpecFromUserBunker { get; set; }
    public bool IsTcOutExcluded { get; set; }
    public bool IsOffHireExcluded { get; set; }
    public string MainCurrency { get; set; }
    public EuNotices Notices { get; set; }
  }

  internal class EuYearItem
  {
    public int Year { get; set; }
    public EuExchangeRate ExchangeRate { get; set; }
    public EuEtsYearItem EuEts { get; set; }
    public FuelEuYearItem FuelEu { get; set; }
  }

  internal class EuExchangeRate
  {
    public double? LocalAmount { get; set; }
    public double? ExchangeRate { get; set; }
    public double? Amount { get; set; }
  }

  /// <summary>
  /// Unlike EuExchangeRate, it has no rate, only the local and converted amounts, and both are
  /// nullable.
  /// </summary>
  internal class EuAmount
  {
    public double? LocalAmount { get; set; }
    public double? Amount { get; set; }
  }

  internal class EuEtsAllowanceDetail
  {
    public double UnitAllowance { get; set; }
    public double DiscountRate { get; set; }
    public double Amount { get; set; }
  }

  internal class EuEtsYearItem
  {
    public IpccReportType IpccReportType { get; set; }
    public IceClassType IceClassType { get; set; }
    public EuAmount Allowance { get; set; }
    public EuEtsAllowanceDetail AllowanceDetail { get; set; }
    /// <summary>
    /// The manual values are nullable and kept apart from AllowanceDetail, whose UnitAllowance and
    /// DiscountRate are non-nullable.
    /// </summary>
    public bool UseManualInput { get; set; }
    public double? ManualUnitAllowance { get; set; }
    public double? ManualDiscountRate { get; set; }
    public List<VesselBunkerColumn> Bunkers { get; set; }
    public List<EuEtsVoyageItem> Voyages { get; set; }
  }

  internal class EuEtsVoyageItem
  {
    /// <summary>
    /// Nullable, so a voyage row can exist without a workbook id.
    /// </summary>
    public int? WorkbookId { get; set; }
    public string WorkbookName { get; set; }
    public List<double?> EuEmissions { get; set; }
    public EuAmount Allowance { get; set; }
    public EuEtsAllowanceDetail AllowanceDetail { get; set; }
  }

  internal class FuelEuYearItem
  {
    public IpccReportType IpccReportType { get; set; }
    public IceClassType IceClassType { get; set; }
    public double WapRatio { get; set; }
    public EuAmount Penalty { get; set; }
    public double TargetGhgIntensity { get; set; }
    public double ActualGhgIntensity { get; set; }
    public double ComplianceBalance { get; set; }
    public List<VesselBunkerColumn> Bunkers { get; set; }
    public List<FuelEuVoyageItem> Voyages { get; set; }
  }

  internal class FuelEuVoyageItem
  {
    public int? WorkbookId { get; set; }
    public string WorkbookName { get; set; }
    public List<double?> Consumptions { get; set; }
    public double ActualGhgIntensity { get; set; }
    public double ComplianceBalance { get; set; }
    public EuAmount Penalty { get; set; }
  }

  internal class EuNotices
  {
    public string BlendedBunker { get; set; }
    public string BunkerSpec { get; set; }
  }

  internal class FolderRequest
  {
    public int? FolderId { get; set; }
    public int? ParentFolderId { get; set; }
    public string Name { get; set; }
  }

  internal class VesselFolder
  {
    public int Id { get; set; }
    public string Name { get; set; }
    public int? ParentId { get; set; }
    /// <summary>
    /// Resolves through the using alias to Jaldevo.App.Data.FolderPermission, not the Tramper.Types
    /// type of the same name; null leaves the permission unset.
    /// </summary>
    public FolderPermission? Permission { get; set; }
  }

  internal class ExportRequest
  {
    public string DirectoryPath { get; set; }
    public string Key { get; set; }
    public string VesselName { get; set; }
    public string Action { get; set; }
    public string NewName { get; set; }
  }

  internal class ExportResult
  {
    public string Result { get; set; }
    public string Path { get; set; }
    public string VesselName { get; set; }
  }

  /// <summary>
  /// Holds the fields shared by the file and vessel-data import variants. DuplicatedVesselId is a
  /// non-nullable int, so it reads 0 when no id is sent.
  /// </summary>
  internal class ImportRequest
  {
    public string VesselName { get; set; }
    public string Action { get; set; }
    public string NewName { get; set; }
    public int DuplicatedVesselId { get; set; }
    public int? FolderId { get; set; }
  }

  internal class ImportFileRequest : ImportRequest
  {
    public string FilePath { get; set; }
  }

  internal class ImportVesselDataRequest : ImportRequest
  {
    public VesselData Vessel { get; set; }
  }

  internal class ImportVesselListRequest
  {
    public List<VesselData> Vessels { get; set; }
    public int? FolderId { get; set; }
  }

  internal class ImportResult
  {
    public string Result { get; set; }
    public string Path { get; set; }
    public string VesselName { get; set; }
    public int DuplicatedVesselId { get; set; }
    public bool FailedByMaxVesselCount { get; set; }
  }

  internal class OwnerAccountRequest
  {
    public int? Id { get; set; }
    public string Name { get; set; }
  }

  internal class OwnerAccount
  {
    /// <summary>
    /// Takes Aliases from the item exactly as given, with no filtering of blank or repeated names.
    /// </summary>
    public OwnerAccount(Tramper.Types.Account.AccountItem account)
    {
      Id = account.Id;
      Name = account.Name;
      Aliases = account.Aliases;
    }

    public OwnerAccount(Tramper.Types.Account.AccountData account)
    {
      Id = account.Id;
      Name = account.Name;
      // Drops null, empty and whitespace-only aliases, then removes exact duplicates using the
      // default string comparer, which is case-sensitive. For example, "North", " ", "North",
      // "north" leaves "North" and "north". A null Aliases makes Where throw
      // ArgumentNullException.
      Aliases = account.Aliases.Where(alias => !string.IsNullOrWhiteSpace(alias)).Distinct().ToList();
    }

    public int? Id { get; set; }
    public string Name { get; set; }
    public List<string> Aliases { get; set; }
  }

  internal class PerformanceRequest
  {
    public int? WorkbookId { get; set; }
  }

  internal class VesselPerformanceResult
  {
    public PerformanceSummary Total { get; set; }
    public List<PerformedVoyage> Voyages { get; set; }
  }

  internal class OperationPerformanceResult
  {
    public PerformanceSummary Summary { get; set; }
    public List<PerformanceDetail> Details { get; set; }
  }

  internal class PerformedVoyage
  {
    public int WorkbookId { get; set; }
    public string Name { get; set; }
    public string SheetType { get; set; }
    public string CompletedDate { get; set; }
  }

  internal class PerformanceSummary
  {
    public string StartDate { get; set; }
    public string EndDate { get; set; }
    public double Distance { get; set; }
    public PerformanceDuration SeaDays { get; set; }
    public PerformanceDuration PortDays { get; set; }
    public List<PerformanceSpeed> Speeds { get; set; }
    public List<PerformanceConsumption> Consumptions { get; set; }
  }

  internal class PerformanceDuration
  {
    public double Gross { get; set; }
    public double OffHire { get; set; }
    public double Net { get; set; }
  }

  internal class PerformanceSpeed
  {
    public string Type { get; set; }
    public double Gross { get; set; }
    public double Net { get; set; }
  }

  internal class PerformanceConsumption
  {
    public string BunkerName { get; set; }
    public double SeaGross { get; set; }
    public double SeaNet { get; set; }
    public double PortGross { get; set; }
    public double PortNet { get; set; }
  }

  internal class PerformanceDetail
  {
    public string Port { get; set; }
    public string RotationType { get; set; }
    public double? TotalDistance { get; set; }
    public double? EcaDistance { get; set; }
    public double? SeaDays { get; set; }
    public double? PortDays { get; set; }
    public double? AverageSpeed { get; set; }
    public bool IsTcOut { get; set; }
    public List<PerformanceDetailBunker> Bunkers { get; set; }
  }

  internal class PerformanceDetailBunker
  {
    public string BunkerName { get; set; }
    public double? SeaTotal { get; set; }
    public double? SeaDaily { get; set; }
    public double? PortTotal { get; set; }
    public double? PortDaily { get; set; }
  }

  internal class WindowRequest
  {
    public string Key { get; set; }
    public string Mode { get; set; }
    public string Action { get; set; }
    public string Tab { get; set; }
    public VesselData Vessel { get; set; }
    public PrintParams Params { get; set; }
  }

  internal class PrintParams
  {
    public int? WorkbookId { get; set; }
    public int? Year { get; set; }
    public string ChartImage { get; set; }
  }

  internal class CiiChartRequest
  {
    public string Image { get; set; }
    public string RequestId { get; set; }
    public string Token { get; set; }
  }

  internal class ShareLinkRequest
  {
    public bool? ReadOnly { get; set; }
  }

  /// <summary>
  /// Users starts empty rather than null, so a request that sets only UnlinkAll still has a list to
  /// read.
  /// </summary>
  internal class VesselUnlinkRequest
  {
    public bool UnlinkAll { get; set; }
    public List<SharedUser> Users { get; set; } = new List<SharedUser>();
  }

  /// <summary>
  /// FolderId, ReadOnly and ConnectedId are nullable, so an edit request may leave each of them
  /// unset.
  /// </summary>
  internal class EditRequest
  {
    public string Mode { get; set; }
    public string Action { get; set; }
    public string Key { get; set; }
    public int? FolderId { get; set; }
    public bool? ReadOnly { get; set; }
    public int? ConnectedId { get; set; }
  }

  internal class SelectRequest
  {
    public string Mode { get; set; }
    public string Key { get; set; }
  }

  internal class VesselDetailRequest
  {
    public int? VesselId { get; set; }
  }
}
