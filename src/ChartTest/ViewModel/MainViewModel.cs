/*
 * Builds the chart's point collection once, when constructed, from Viewmodel.GetData.
 */
using System.Collections.ObjectModel;

namespace ChartTest.ViewModel;

public class MainViewModel
{
    public ObservableCollection<Model> ChartData { get; set; }

    public MainViewModel()
    {
        ChartData = new Viewmodel().GetData();
    }
}
