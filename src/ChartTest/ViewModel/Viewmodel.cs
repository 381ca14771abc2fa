/*
 * Generates twenty chart points with random amounts from 100 to 399, starting at the current time.
 */
using System;
using System.Collections.ObjectModel;

namespace ChartTest.ViewModel;

public class Viewmodel
{
    public ObservableCollection<Model> GetData()
    {
        ObservableCollection<Model> chartData = new ObservableCollection<Model>();
        Random random = new Random();
        DateTime dateTime = DateTime.Now;
        for (int i = 0; i < 20; i++)
        {
            chartData.Add(new Model { Date = dateTime, Amount = random.Next(100, 400) });
            // Advancing after the add by i minutes puts point k at k(k-1)/2 minutes past the
            // start, so points 0 and 1 share a timestamp.
            dateTime = dateTime.AddMinutes(i);
        }           
        return chartData;
    }
}
