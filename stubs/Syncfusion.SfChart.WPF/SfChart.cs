// Stand-in for the licensed Syncfusion SfChart control, which no registry here serves: it holds
// what MainWindow.xaml sets and draws nothing. The real control can take its place.
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.UI.Xaml.Charts
{
    public class SfChart : ContentControl
    {
        public object PrimaryAxis { get; set; }
        public object SecondaryAxis { get; set; }
    }

    public class DateTimeAxis
    {
    }

    public class NumericalAxis
    {
    }

    public class CandleSeries : FrameworkElement
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(CandleSeries));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string XBindingPath { get; set; }
        public string High { get; set; }
        public string Low { get; set; }
        public string Open { get; set; }
        public string Close { get; set; }
    }
}
