/*
 * Partial value converter that returns itself from ProvideValue, so XAML can declare it inline as
 * a markup extension.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Jaldevo.Tramper.Converters{
	public partial class ScaleConverter : MarkupExtension, IValueConverter{

		#region MarkupExtension 成员

		public override object ProvideValue(IServiceProvider serviceProvider){
			return this; 
		}

		#endregion
	}
}
