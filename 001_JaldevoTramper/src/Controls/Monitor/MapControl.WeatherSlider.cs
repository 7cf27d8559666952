/*
 * Drives weather time navigation on the map. A change of the outer time slider shows a loading
 * indicator, reloads the available weather times and then the weather data through the view model,
 * and hides the indicator. Weather slider moves step the web map forward or back. Every web map
 * call waits for IsWebMapReady and is skipped when it reports false.
 */
using DevExpress.Xpf.Charts;
using JaldevoApp;
using JaldevoCore;
using Jaldevo.Tramper.Charts.Monitor;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.Converters.VesselRoute;
using Jaldevo.Tramper.ViewModel.Monitor;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Monitor
{
	public partial class MapControl : UserControl
    {
        private async void OuterTimeSlider_ValueChanged(object sender, EventArgs e)
        {
            ShowWeatherLoading();
            await ViewModel.LoadWeatherTimesAsync();
            await ViewModel.LoadWeatherAsync();
            HideWeatherLoading();
        }

        private async void WeatherSlider_ValueChanged(int value)
        {
            // Slider changes that arrive while isWaitingInput is set are dropped, not queued.
            if (isWaitingInput)
                return;

            // Only the sign counts: 1 steps forward, while both 0 and -1 step back.
            if (value > 0)
            {
                await WeatherSliderNext(true);
            }
            else
            {
                await WeatherSliderPrev(true);
            }
        }

        private async Task WeatherSliderNext(bool useAnchor)
        {
            if (await IsWebMapReady())
            {
                webMap.NextWeather(useAnchor);
            }
        }

        private async Task WeatherSliderPrev(bool useAnchor)
        {
            if (await IsWebMapReady())
            {
                webMap.PrevWeather(useAnchor);
            }
        }

        private async Task WeatherSliderSet()
        {
            if (await IsWebMapReady())
            {
                webMap.SetWeatherTime();
            }
        }

    }
}
