/*
 * Exercises the in-memory rotated dimension through its interop interface: where its extension and
 * dimension lines fall, how edits rewrite its four points, and which copies land in model space.
 * Each test builds its own Drawing through the field, since xUnit creates a new test-class
 * instance per test, so model-space counts start from zero. Points are read back through the
 * concrete DimRotated and rounded to nine places, so that small sine and cosine residues, such as
 * cos(π/2), compare equal to exact numbers.
 */
using System;
using System.Linq;
using ZWCAD;
using ZWCAD.StandIn;

public class DimRotatedTests
{
    readonly Drawing drawing = new Drawing();

    // Extension lines from (0,0,0) and (10,0,0) up to a dimension line along X at y = 5, z = 2.
    IZcadDimRotated Dimension() => drawing.AddDimRotated(new double[] { 0, 0, 0 }, new double[] { 10, 0, 0 }, new double[] { 3, 5, 2 }, 0);

    static double[] Rounded(object values) => ((double[])values).Select(v => Math.Round(v, 9)).ToArray();

    static double[] Point(object dimension, int index) => Rounded(((DimRotated)dimension).Points[index]);

    [Fact]
    public void EditsTransformItsPointsInPlace()
    {
        // At a right angle the dimension line runs along Y through x = 3, so both extension lines
        // end at (3, 0, 0): along = (0 - 5) * 1 = -5, which gives y = 5 - 5 = 0.
        var dimension = drawing.AddDimRotated(new double[] { 0, 0, 0 }, new double[] { 10, 0, 0 }, new double[] { 3, 5, 0 }, Math.PI / 2);
        Assert.Equal(new[] { 3.0, 0, 0 }, Point(dimension, 2));
        dimension = Dimension();
        Assert.Equal(new[] { new double[] { 0, 0, 0 }, new double[] { 10, 0, 0 }, new double[] { 0, 5, 2 }, new double[] { 10, 5, 2 } },
            Enumerable.Range(0, 4).Select(i => Point(dimension, i)));
        // Each edit acts on the result of the one before; point 3 goes from (10,5,2) to (11,7,3),
        // and the quarter turn about (1,2) takes its offset (10,5) to (-5,10), which lands at
        // (-4,12).
        dimension.Move(new double[] { 0, 0, 0 }, new double[] { 1, 2, 1 });
        Assert.Equal(new[] { 11.0, 7, 3 }, Point(dimension, 3));
        dimension.Rotate(new double[] { 1, 2, 0 }, Math.PI / 2);
        Assert.Equal(new[] { -4.0, 12, 3 }, Point(dimension, 3));
        // A quarter turn about the X axis maps (y, z) to (-z, y), so (12, 3) becomes (-3, 12).
        dimension.Rotate3D(new double[] { 0, 0, 0 }, new double[] { 1, 0, 0 }, Math.PI / 2);
        Assert.Equal(new[] { -4.0, -3, 12 }, Point(dimension, 3));
        // Scaling about (0,0,2) doubles each offset from that point: z = 2 + 2 * (12 - 2) = 22.
        dimension.ScaleEntity(new double[] { 0, 0, 2 }, 2);
        Assert.Equal(new[] { -8.0, -6, 22 }, Point(dimension, 3));
        // This matrix swaps x and y and then adds 1 to the new x, so (-8,-6,22) becomes
        // (-5,-8,22); point 0 has followed the same chain from the origin to (2,-2,2) and ends at
        // (-1,2,2).
        dimension.TransformBy(new double[,] { { 0, 1, 0, 1 }, { 1, 0, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } });
        Assert.Equal(new[] { -5.0, -8, 22 }, Point(dimension, 3));
        Assert.Equal(new[] { -1.0, 2, 2 }, Point(dimension, 0));
    }

    [Fact]
    public void CopiesMirrorsAndArraysAreNewDimensionsInModelSpace()
    {
        var dimension = Dimension();
        var copy = (IZcadDimRotated)dimension.Copy();
        copy.Move(new double[] { 0, 0, 0 }, new double[] { 0, 0, 1 });
        Assert.Equal(new[] { 10.0, 5, 2 }, Point(dimension, 3));
        // Mirroring across y = x swaps x and y, and mirroring across the plane z = 1 sends z = 2
        // to 0; both results are new dimensions, and the original keeps its points.
        Assert.Equal(new[] { 5.0, 10, 2 }, Point(dimension.Mirror(new double[] { 0, 0, 0 }, new double[] { 1, 1, 0 }), 3));
        Assert.Equal(new[] { 10.0, 5, 0 },
            Point(dimension.Mirror3D(new double[] { 0, 0, 1 }, new double[] { 1, 0, 1 }, new double[] { 0, 1, 1 }), 3));
        // A full circle spaces 4 items by 2π/4, while an open arc of π spaces 3 items by π/2; the
        // original counts as the first item, so 3 and 2 copies come back.
        var full = (object[])dimension.ArrayPolar(4, 2 * Math.PI, new double[] { 0, 0, 0 });
        Assert.Equal(new[] { new[] { -5.0, 10, 2 }, new[] { -10.0, -5, 2 }, new[] { 5.0, -10, 2 } }, full.Select(d => Point(d, 3)));
        var half = (object[])dimension.ArrayPolar(3, Math.PI, new double[] { 0, 0, 0 });
        Assert.Equal(new[] { new[] { -5.0, 10, 2 }, new[] { -10.0, -5, 2 } }, half.Select(d => Point(d, 3)));
        // Two rows, three columns and two levels make 12 positions, less the original's own, so 11
        // copies; the last is shifted by (2 * 20, 1 * 10, 1 * 30).
        var grid = (object[])dimension.ArrayRectangular(2, 3, 2, 10, 20, 30);
        Assert.Equal(11, grid.Length);
        Assert.Equal(new[] { 50.0, 15, 32 }, Point(grid[^1], 3));
        // One original, one copy, two mirrors, 3 + 2 polar copies and 11 grid copies make 20
        // entities.
        Assert.Equal(20, drawing.ModelSpace.Count);
        copy.Delete();
        Assert.DoesNotContain(copy, drawing.ModelSpace);
    }

    [Fact]
    public void BoundingBoxAndIntersectionsMeasureItsLines()
    {
        var dimension = Dimension();
        dimension.GetBoundingBox(out var min, out var max);
        Assert.Equal(new double[] { 0, 0, 0, 10, 5, 2 }, Rounded(min).Concat(Rounded(max)));
        // Extension lines y = 3 (x 5 to 8) and y = 8 (x -3 to 5), dimension line x = 5 (y 3 to 8).
        var other = drawing.AddDimRotated(new double[] { 8, 3, 0 }, new double[] { -3, 8, 0 }, new double[] { 5, 0, 0 }, Math.PI / 2);
        // Crossings are found in XY, and each point is taken on this dimension's line, so its z
        // comes from this dimension; with no extension only the two dimension lines cross, at x =
        // 5, y = 5.
        Assert.Equal(new double[] { 5, 5, 2 }, Rounded(dimension.IntersectWith(other, ZcExtendOption.zcExtendNone)));
        // Extending the extension line at x = 0 reaches y = 8 at t = 8 / 5 = 1.6, which gives z =
        // 1.6 * 2 = 3.2; points come in the order of this dimension's lines.
        Assert.Equal(new double[] { 0, 8, 3.2, 5, 5, 2 }, Rounded(dimension.IntersectWith(other, ZcExtendOption.zcExtendThisEntity)));
        // Extending the other dimension's lines lets y = 3 cut both extension lines at t = 0.6, so
        // z = 1.2.
        Assert.Equal(new double[] { 0, 3, 1.2, 10, 3, 1.2, 5, 5, 2 }, Rounded(dimension.IntersectWith(other, ZcExtendOption.zcExtendOtherEntity)));
        Assert.Equal(new double[] { 0, 3, 1.2, 0, 8, 3.2, 10, 3, 1.2, 10, 8, 3.2, 5, 5, 2 },
            Rounded(dimension.IntersectWith(other, ZcExtendOption.zcExtendBoth)));
        // Its own copy meets it only where its lines meet, each point once.
        Assert.Equal(new double[] { 0, 5, 2, 10, 5, 2 }, Rounded(dimension.IntersectWith(dimension.Copy(), ZcExtendOption.zcExtendNone)));
    }

    [Fact]
    public void HighlightAndUpdateShowIt()
    {
        var dimension = Dimension();
        dimension.Highlight(true);
        dimension.Update();
        dimension.Update();
        // Highlight and Update leave only a flag and a call count behind, so the test reads them
        // from the concrete type.
        Assert.True(((DimRotated)dimension).Highlighted);
        Assert.Equal(2, ((DimRotated)dimension).Updates);
        dimension.Highlight(false);
        Assert.False(((DimRotated)dimension).Highlighted);
    }
}
