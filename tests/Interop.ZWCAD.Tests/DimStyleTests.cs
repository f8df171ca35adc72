/*
 * Exercises the dimension-style table and the object services each style inherits:
 * case-insensitive lookup by name or position, copying of settings, extended data kept per
 * application, the extension dictionary and deletion. Each test starts from a fresh Drawing's
 * table, since xUnit creates a new test-class instance per test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZWCAD;
using ZWCAD.StandIn;

public class DimStyleTests
{
    readonly IZcadDimStyles styles = new Drawing().DimStyles;

    static string Name(object style) => ((DimStyle)style).Name;

    [Fact]
    public void StyleTableAddsFindsAndListsStylesInOrder()
    {
        var metric = styles.Add("Metric");
        styles.Add("Imperial");
        // Adding a name that differs only in case returns the existing style instead of a second
        // one, so the table still holds two styles.
        Assert.Same(metric, styles.Add("METRIC"));
        Assert.Equal("Imperial", Name(styles.Item(1)));
        Assert.Same(metric, styles.Item("metric"));
        Assert.Equal(new[] { "Metric", "Imperial" }, styles.Cast<object>().Select(Name));
        Assert.Throws<ArgumentException>(() => styles.Add(" "));
        Assert.Throws<ArgumentException>(() => styles.Item("Architectural"));
        // Index 2 is past the two styles, so the lookup gives null and Item throws, as it does for
        // a missing name.
        Assert.Throws<ArgumentException>(() => styles.Item(2));
    }

    [Fact]
    public void CopyFromReplacesSettingsWithACopy()
    {
        var source = styles.Add("Source");
        var target = styles.Add("Target");
        ((DimStyle)source).Variables["DIMTXT"] = 2.5;
        ((DimStyle)target).Variables["DIMASZ"] = 1.0;
        // CopyFrom replaces the whole dictionary, so the target's DIMASZ is gone, and it takes a
        // copy, so the later change to the source's DIMTXT does not reach the target.
        target.CopyFrom(source);
        ((DimStyle)source).Variables["DIMTXT"] = 5.0;
        Assert.Equal(new Dictionary<string, object> { ["DIMTXT"] = 2.5 }, ((DimStyle)target).Variables);
        Assert.Throws<ArgumentException>(() => target.CopyFrom(styles));
    }

    [Fact]
    public void ExtendedDataIsKeptByApplication()
    {
        var style = styles.Add("Standard");
        style.GetXData("", out var codes, out var values);
        Assert.Null(codes);
        Assert.Null(values);
        style.SetXData(new short[] { 1001, 1000 }, new object[] { "FIRST", "a" });
        style.SetXData(new short[] { 1001, 1040 }, new object[] { "SECOND", 2.0 });
        // Setting FIRST again replaces its entry where it stood, so with an empty name FIRST's new
        // codes still come before SECOND's.
        style.SetXData(new short[] { 1001, 1070 }, new object[] { "FIRST", (short)3 });
        style.GetXData("SECOND", out codes, out values);
        Assert.Equal(new object[] { "SECOND", 2.0 }, values);
        style.GetXData("", out codes, out values);
        Assert.Equal(new short[] { 1001, 1070, 1001, 1040 }, codes);
        Assert.Equal(new object[] { "FIRST", (short)3, "SECOND", 2.0 }, values);
        // Extended data must begin with code 1001 and the application name, so this call throws.
        Assert.Throws<ArgumentException>(() => style.SetXData(new short[] { 1000 }, new object[] { "a" }));
    }

    [Fact]
    public void ExtensionDictionaryIsCreatedOnce()
    {
        var style = styles.Add("Standard");
        var dictionary = style.GetExtensionDictionary();
        Assert.Same(dictionary, style.GetExtensionDictionary());
        Assert.NotSame(dictionary, styles.Add("Other").GetExtensionDictionary());
    }

    [Fact]
    public void DeleteTakesTheStyleOutOfTheTable()
    {
        styles.Add("Kept");
        // Delete removes the style from the table it joined when it was added, so it is no longer
        // listed or found by name.
        styles.Add("Gone").Delete();
        Assert.Equal(new[] { "Kept" }, styles.Cast<object>().Select(Name));
        Assert.Throws<ArgumentException>(() => styles.Item("Gone"));
    }
}
