/*
 * Builds shared default drawing settings for vessel map objects and works out a vessel's heading
 * in degrees: a stored angle is converted from radians, otherwise the bearing between two
 * positions is used, otherwise 0.
 */
using Jaldevo.Geo.Types;
using Jaldevo.WebMap.Types;
using System.Drawing;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// Interaction logic for MapControl.xaml
    /// </summary>
    public partial class MapControl : UserControl
    {
        #region classes


        internal partial class VesselMapObject
        {
            /// <summary>
            /// Runs once, before first use, so every vessel object shares one title colour, font
            /// and point option.
            /// </summary>
            static VesselMapObject()
            {
                defaultTitleColor = Color.FromArgb(0xDD, 0x0, 0x0, 0x0);
                defaultFont = new Font(defaultFontFamily, 7.5F, System.Drawing.FontStyle.Regular);
                // Must follow the font and colour assignments, since it takes both values.
                defaultPointOption = new PointOption(0, (Color?)null, (Color?)null,
                    default(IconType), "", TitleAlignment.Center, defaultTitleColor,
                    defaultFont, false, false, 0, false, false);

            }


            #region function
            private double GetDirection()
            {
                if (angle.HasValue)
                {
                    // 57.295776 is about 180/π, so an angle of 1.5708 radians gives about 90
                    // degrees.
                    return angle.Value * 57.295776;
                }
                else
                {
                    // If either position is missing, the heading falls back to 0.
                    if (directionFrom == null || directionTo == null)
                        return 0;
                    else
                        return directionFrom.BearingTo(directionTo);
                }
            }
            #endregion function

        }


        #endregion classes
    }
}
