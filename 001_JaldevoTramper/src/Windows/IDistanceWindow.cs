/*
 * Lets a window take distance data given as an RdmlData object.
 */
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows
{
	public interface IDistanceWindow
	{
		void FromDistance(RdmlData rdmlData);
	}
}
