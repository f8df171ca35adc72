// Works through the ZWCAD interfaces as a caller's program would, on a stand-in drawing.
using System;
using System.Linq;
using ZWCAD;
using ZWCAD.StandIn;

var drawing = new Drawing();
IZcadDimStyles styles = drawing.DimStyles;

// The interop declares no properties, so a style's Name and Variables are read off the stand-in.
var metric = (DimStyle)styles.Add("Metric");
metric.Variables["DIMTXT"] = 2.5;
styles.Add("Imperial");
Console.WriteLine($"added: {metric.Name}, {((DimStyle)styles.Item(1)).Name}");
Console.WriteLine($"by name: {((DimStyle)styles.Item("imperial")).Name}; by index 0: {((DimStyle)styles.Item(0)).Name}");
foreach (ZcadDimStyle style in styles)
    Console.WriteLine($"style: {((DimStyle)style).Name}");

ZcadDimStyle imperial = styles.Item("Imperial");
imperial.CopyFrom(metric);
Console.WriteLine($"Imperial after CopyFrom(Metric): DIMTXT = {((DimStyle)imperial).Variables["DIMTXT"]}");

imperial.SetXData(new short[] { 1001, 1000 }, new object[] { "SURVEY", "checked" });
imperial.GetXData("SURVEY", out object codes, out object values);
Console.WriteLine($"extended data: {string.Join(", ", (short[])codes)} = {string.Join(", ", (object[])values)}");

Console.WriteLine($"same extension dictionary twice: {ReferenceEquals(imperial.GetExtensionDictionary(), imperial.GetExtensionDictionary())}");

imperial.Delete();
Console.WriteLine($"after deleting Imperial: {string.Join(", ", styles.Cast<DimStyle>().Select(s => s.Name))}");
