// Works through the ZWCAD interfaces as a caller's program would, on a stand-in drawing.
using System;
using System.Linq;
using ZWCAD;
using ZWCAD.StandIn;

var drawing = new Drawing();
IZcadDimStyles styles = drawing.DimStyles;

// The interop declares no properties, so a style's Name and Variables are read off the stand-in.
var metric = (DimStyle)styles.Add("Metric");
// The DIMTXT value set here on Metric is what the CopyFrom call further down is expected to carry
// into Imperial.
metric.Variables["DIMTXT"] = 2.5;
styles.Add("Imperial");
Console.WriteLine($"added: {metric.Name}, {((DimStyle)styles.Item(1)).Name}");
// The lookup is asked with a lowercase name, while the style was added as "Imperial".
Console.WriteLine($"by name: {((DimStyle)styles.Item("imperial")).Name}; by index 0: {((DimStyle)styles.Item(0)).Name}");
foreach (ZcadDimStyle style in styles)
    Console.WriteLine($"style: {((DimStyle)style).Name}");

ZcadDimStyle imperial = styles.Item("Imperial");
imperial.CopyFrom(metric);
Console.WriteLine($"Imperial after CopyFrom(Metric): DIMTXT = {((DimStyle)imperial).Variables["DIMTXT"]}");

// Codes and values are parallel arrays paired by position, so 1001 goes with "SURVEY" and 1000
// with "checked"; GetXData below asks for them by that same "SURVEY" name.
imperial.SetXData(new short[] { 1001, 1000 }, new object[] { "SURVEY", "checked" });
imperial.GetXData("SURVEY", out object codes, out object values);
Console.WriteLine($"extended data: {string.Join(", ", (short[])codes)} = {string.Join(", ", (object[])values)}");

// ReferenceEquals tests whether both calls hand back the very same object, not merely equal ones.
Console.WriteLine($"same extension dictionary twice: {ReferenceEquals(imperial.GetExtensionDictionary(), imperial.GetExtensionDictionary())}");

imperial.Delete();
// Cast<DimStyle> throws InvalidCastException if any remaining style is not a DimStyle.
Console.WriteLine($"after deleting Imperial: {string.Join(", ", styles.Cast<DimStyle>().Select(s => s.Name))}");

// A rotated dimension, worked through IZcadDimRotated.
IZcadDimRotated dimension = drawing.AddDimRotated(new double[] { 0, 0, 0 }, new double[] { 10, 0, 0 }, new double[] { 0, 5, 0 }, 0);
// Rotate and ScaleEntity below both use (1, 1, 0), the point this Move targets, as their base
// point.
dimension.Move(new double[] { 0, 0, 0 }, new double[] { 1, 1, 0 });
dimension.Rotate(new double[] { 1, 1, 0 }, Math.PI / 2);
dimension.ScaleEntity(new double[] { 1, 1, 0 }, 2);
// Text rounds each coordinate to six places, so leftovers such as Math.Cos(Math.PI / 2), about
// 6.1e-17, print as 0.
Console.WriteLine($"moved, rotated, scaled: {string.Join("; ", ((DimRotated)dimension).Points.Select(Text))}");
dimension.Copy();
dimension.Mirror(new double[] { 0, 0, 0 }, new double[] { 0, 1, 0 });
// The returned copies come back typed as object and must be cast to object[] to count them.
Console.WriteLine($"polar array copies: {((object[])dimension.ArrayPolar(4, 2 * Math.PI, new double[] { 0, 0, 0 })).Length}");
Console.WriteLine($"rectangular array copies: {((object[])dimension.ArrayRectangular(2, 3, 1, 30, 20, 0)).Length}");
Console.WriteLine($"dimensions in model space: {drawing.ModelSpace.Count}");
dimension.GetBoundingBox(out object min, out object max);
Console.WriteLine($"bounding box: {Text(min)} to {Text(max)}");
IZcadDimRotated other = drawing.AddDimRotated(new double[] { -12, 5, 0 }, new double[] { 5, 5, 0 }, new double[] { 0, 15, 0 }, 0);
// The result goes through Text, which throws InvalidCastException unless it is a double[].
Console.WriteLine($"crossings: {Text(dimension.IntersectWith(other, ZcExtendOption.zcExtendNone))}");
Console.WriteLine($"crossings, both extended: {Text(dimension.IntersectWith(other, ZcExtendOption.zcExtendBoth))}");
dimension.Highlight(true);
dimension.Update();
Console.WriteLine($"highlighted: {((DimRotated)dimension).Highlighted}, redrawn {((DimRotated)dimension).Updates} time(s)");

// Static local functions can be called from earlier top-level statements, so Text is usable
// throughout the program.
static string Text(object values) => $"({string.Join(", ", ((double[])values).Select(v => Math.Round(v, 6)))})";
