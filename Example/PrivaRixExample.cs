using System;
using System.Windows;
using System.Windows.Controls;
using PrivaRix;
using PrivaRix.Graphs;

namespace Example
{
    /// <summary>
    /// Opens a window with the controls of PrivaRix (on Windows; WPF does not run under Mono).
    /// </summary>
    internal static class PrivaRixExample
    {
        public static int Run(string[] args)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                Console.Error.WriteLine("PrivaRix: the control window needs WPF, which runs on Windows only.");
                return 1;
            }

            return ShowWindow();
        }

        // Apart from Run, so that Mono, which compiles a whole method at once, can run Run's check without WPF.
        // Program.Main runs on a single-threaded apartment, as WPF windows need.
        private static int ShowWindow()
        {
            StackPanel controls = new StackPanel { Margin = new Thickness(8) };
            controls.Children.Add(new HorizontalGain { Minimum = -20, Maximum = 10, Value = -3 });
            controls.Children.Add(new SmartGainControl { Minimum = -20, Maximum = 10, RangeMin = -10, RangeMax = 5, IsValueRestrictedByRange = true, InValue = 2 });
            controls.Children.Add(new CoarseGain());
            controls.Children.Add(new LedToggleButton { ActiveState = ControlsCommon.EActiveState.On });
            controls.Children.Add(new StatusButton { ActiveState = ControlsCommon.EActiveState.Indeterminate });

            StackPanel meters = new StackPanel { Orientation = Orientation.Horizontal, Height = 200 };
            meters.Children.Add(new NewMeterControl { Caption = "New meter", Level = -6, IsActive = true });
            meters.Children.Add(new PeakMeter { Caption = "Peak", Level = 3, IsActive = true });
            meters.Children.Add(new CompressorGraph { Width = 300, Threshold = -20, Ratio = 4, Title = "Compressor", XLabel = "In (dB)", YLabel = "Out (dB)" });
            controls.Children.Add(meters);

            Window window = new Window { Title = "PrivaRix controls", Content = new ScrollViewer { Content = controls }, SizeToContent = SizeToContent.WidthAndHeight };
            return new Application().Run(window);
        }
    }
}
