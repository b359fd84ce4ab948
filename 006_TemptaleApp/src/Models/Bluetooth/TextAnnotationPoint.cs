using System;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace TemptaleApp.Models.Bluetooth;

/// <summary>
/// A text label placed on the graph at a time and value.
/// </summary>
public class TextAnnotationPoint
{
    public DateTime DateTime { get; set; }
    public double Value { get; set; }
    public string DisplayValue { get; set; }
    public Color TextColor { get; set; }
    public Thickness Margin { get; set; }
}
