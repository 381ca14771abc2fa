/*
 * One chart point: a timestamp paired with a numeric amount.
 */
using System;

namespace ChartTest.ViewModel;

public class Model
{
    public DateTime Date { get; set; }
    public float Amount { get; set; }
}
