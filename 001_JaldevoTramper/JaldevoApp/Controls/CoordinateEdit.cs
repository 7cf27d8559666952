/*
 * A text editor that holds a coordinate as its edit value and keeps its latitude and longitude
 * apart as numbers.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.Types;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// An editor for a coordinate.
    /// </summary>
    public class CoordinateEdit : TextEdit
    {

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }

        public void SetValue(Coordinate coordinate)
        {
            // Only SetValue sets these two, so typed edits leave them unchanged.
            Latitude = coordinate.Latitude;
            Longitude = coordinate.Longitude;
            EditValue = coordinate;
        }
    }
}
