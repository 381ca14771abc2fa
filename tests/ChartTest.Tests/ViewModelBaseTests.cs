/*
 * Checks that ViewModelBase.OnPropertyChanged can run with no handler attached, and that once one
 * is attached it passes the property name with the object as sender.
 */
using System.Collections.Generic;
using Xunit;
using ZalroNo.DataHandling;

namespace ChartTest.Tests;

public class ViewModelBaseTests
{
    private class Person : ViewModelBase
    {
        public void Rename() => OnPropertyChanged("Name");
    }

    [Fact]
    public void OnPropertyChanged_ReachesSubscribers_AndNeedsNone()
    {
        var person = new Person();
        // Raised before subscribing, so only the second call is recorded.
        person.Rename();

        var names = new List<string>();
        person.PropertyChanged += (sender, e) =>
        {
            Assert.Same(person, sender);
            names.Add(e.PropertyName);
        };
        person.Rename();

        Assert.Equal(new[] { "Name" }, names);
    }
}
