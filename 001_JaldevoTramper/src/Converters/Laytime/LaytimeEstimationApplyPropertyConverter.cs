/*
 * Derives the visibility, enabled state and tooltip text of laytime estimation fields from the
 * view model and a field name passed as the converter parameter. Convert picks the helper by the
 * binding's target type: Visibility, bool, or anything else for a tooltip. Each helper branches
 * first on whether a rotation is selected, then on the selected rotation's read-only and
 * field-mode state. The converter is one-way, and ConvertBack throws.
 */
using Jaldevo.Tramper.Elements.EstimationLaytime;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Laytime;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters.Laytime
{
     public class LaytimeEstimationApplyPropertyConverter : MarkupExtension, IMultiValueConverter
     {
          public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
          {
               // Unless the first value is the view model and the parameter is a string,
               // Binding.DoNothing leaves the target's current value in place.
               if (values[0] is LaytimeEstimationVM viewModel && parameter is string paramString)
               {
                    if (targetType == typeof(Visibility))
                    {
                         return GetVisibility(viewModel, paramString);
                    }
                    else if (targetType == typeof(bool))
                    {
                         return GetIsEnabled(viewModel, paramString);
                    }
                    else
                    {
                         return GetToolTip(viewModel, paramString);
                    }
               }

               return Binding.DoNothing;
          }

          private object GetVisibility(LaytimeEstimationVM viewModel, string paramString)
          {
               // Origin is always shown. LoadOrigin and LoadRemain are hidden when no rotation is
               // selected or the rotation is a loading port, and any other name is collapsed.
               if (paramString == "Origin")
               {
                    return Visibility.Visible;
               }
               else if (paramString == "LoadOrigin" || paramString == "LoadRemain")
               {
                    if (viewModel.SelectedRotation.IsNull() || viewModel.SelectedRotation?.PortType == CharterPartyType.Loading)
                    {
                         return Visibility.Collapsed;
                    }

                    return Visibility.Visible;
               }

               return Visibility.Collapsed;
          }

          private bool GetIsEnabled(LaytimeEstimationVM viewModel, string paramString)
          {
               // With no rotation, or further down when the selected term is not in field mode,
               // every field's enabled state simply follows the view model's read-only flag.
               if (viewModel.SelectedRotation.IsNull())
               {
                    return !viewModel.IsReadOnly;
               }

               // Computed but not used below. Note that SelectedRotation is dereferenced here and
               // on the next line.
               var laytimeGroup = viewModel.CharterParty?.GetLaytimeGroup(viewModel.SelectedRotation.GetLaytimeTermsInfomation().UnitCode);

               var isFieldMode = viewModel.SelectedRotation.GetLaytimeTermsInfomation().GetLaytimeTerm(viewModel.SelectedLaytimeTerm, viewModel.SelectedOperation)?.IsFieldMode;

               if (isFieldMode == null || (bool)isFieldMode == false)
               {
                    return !viewModel.IsReadOnly;
               }

               // In field mode only these three names can be enabled, and only when the rotation's
               // terms allow editing and the view model is not read-only. Every other name returns
               // false.
               if (paramString == "IsUnitPeriod" || paramString == "IsCountDay" || paramString == "IsLayday")
               {
                    if (viewModel.SelectedRotation.GetLaytimeTermsInfomation().GetIsAlloAlowedToEdit() != false)
                    {
                         return !viewModel.IsReadOnly;
                    }
               }
               return false;
          }

          private string GetToolTip(LaytimeEstimationVM viewModel, string paramString)
          {
               // Without a selected rotation no field gets a tooltip, and names other than the
               // three handled below get none either.
               if (viewModel.SelectedRotation.IsNull())
               {
                    return null;
               }

               if (paramString == "IsUnitPeriod")
               {
                    return GetToolTip1(viewModel);
               }
               else if (paramString == "IsCountDay" || paramString == "IsLayday")
               {
                    return GetToolTip2(viewModel);
               }

               return null;
          }

          private string GetToolTip1(LaytimeEstimationVM viewModel)
          {
               string toolTip = null;

               // Field mode here is read from the charter party's laytime group for the rotation's
               // unit code, not from the selected term as in GetIsEnabled, so the two checks can
               // disagree.
               var isFieldMode = viewModel.CharterParty?.GetLaytimeGroup(viewModel.SelectedRotation.GetLaytimeTermsInfomation().UnitCode)?.IsFieldMode;

               if (isFieldMode == true)
               {
                    toolTip = "Value supplied / copied through Fields or Voyage Functions. Not Editable.";
               }
               else if (viewModel.SelectedRotation.IsReadOnly)
               {
                    toolTip = "Also possible via Input Tolerances in header ";
               }

               return toolTip;
          }

          private string GetToolTip2(LaytimeEstimationVM viewModel)
          {
               string toolTip = null;

               // The read-only check takes priority, so a read-only rotation never shows the
               // editing hint.
               if (viewModel.SelectedRotation.IsReadOnly)
               {
                    toolTip = "Value supplied / copied through Fields or Voyage Functions. Not Editable.";
               }
               else if (viewModel.SelectedRotation.GetLaytimeTermsInfomation().GetIsAlloAlowedToEdit())
               {
                    toolTip = "On Berth at Load becomes relevant at Discharge and vice versa";
               }

               return toolTip;
          }

          public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
          public override object ProvideValue(IServiceProvider serviceProvider) => this;
     }
}
