// Stand-in for the ZWCAD program, which implements these interfaces on Windows.
// A plain in-memory drawing that lets a caller's calls through the interop run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ZWCAD.StandIn
{
    /// <summary>The host's document.</summary>
    public class Drawing
    {
        public DimStyles DimStyles { get; } = new DimStyles();
        public List<IZcadEntity> ModelSpace { get; } = new List<IZcadEntity>();

        /// <summary>Adds a rotated dimension whose dimension line runs through DimLineLocation at RotationAngle.</summary>
        public IZcadDimRotated AddDimRotated(object ExtLine1Point, object ExtLine2Point, object DimLineLocation, double RotationAngle)
        {
            double[] origin1 = (double[])ExtLine1Point, origin2 = (double[])ExtLine2Point, location = (double[])DimLineLocation;
            double cos = Math.Cos(RotationAngle), sin = Math.Sin(RotationAngle);
            // An extension line ends where its origin, projected in XY, meets the dimension line.
            double[] End(double[] origin)
            {
                double along = (origin[0] - location[0]) * cos + (origin[1] - location[1]) * sin;
                return new[] { location[0] + along * cos, location[1] + along * sin, location[2] };
            }
            // The new dimension gets no dimension style in this stub, while the host gives a new
            // dimension the drawing's current dimension style.
            return new DimRotated(this, new[] { (double[])origin1.Clone(), (double[])origin2.Clone(), End(origin1), End(origin2) });
        }
    }

    /// <summary>What every object of the drawing does: extended data, an extension dictionary, deletion.</summary>
    public class ZcadObject : IZcadObject
    {
        readonly IList owner;
        readonly List<(string App, short[] Codes, object[] Values)> xdata = new List<(string, short[], object[])>();
        ExtensionDictionary dictionary;

        /// <summary>Joins the collection that holds the object, if any.</summary>
        protected ZcadObject(IList owner)
        {
            this.owner = owner;
            owner?.Add(this);
        }

        public void SetXData(object XDataType, object XDataValue)
        {
            if (XDataType is not short[] codes || XDataValue is not object[] values || codes.Length != values.Length
                || codes.Length == 0 || codes[0] != 1001 || values[0] is not string app)
                throw new ArgumentException("Extended data is a short[] of group codes and an object[] of values of one length, led by 1001 and the application name.");
            var entry = (app, (short[])codes.Clone(), (object[])values.Clone());
            int at = xdata.FindIndex(e => string.Equals(e.App, app, StringComparison.OrdinalIgnoreCase));
            if (at < 0) xdata.Add(entry); else xdata[at] = entry;
        }

        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            var found = xdata.Where(e => AppName == "" || string.Equals(e.App, AppName, StringComparison.OrdinalIgnoreCase)).ToList();
            XDataType = found.Count == 0 ? null : found.SelectMany(e => e.Codes).ToArray();
            XDataValue = found.Count == 0 ? null : found.SelectMany(e => e.Values).ToArray();
        }

        public ZcadDictionary GetExtensionDictionary() => dictionary ??= new ExtensionDictionary();

        public void Delete() => owner?.Remove(this);

        public void Erase() => Delete();
    }

    public class ExtensionDictionary : ZcadObject, ZcadDictionary
    {
        public ExtensionDictionary() : base(null) { }
    }

    /// <summary>The table of dimension styles.</summary>
    public class DimStyles : ZcadObject, IZcadDimStyles
    {
        readonly List<DimStyle> styles = new List<DimStyle>();

        public DimStyles() : base(null) { }

        public ZcadDimStyle Add(string Name)
        {
            if (string.IsNullOrWhiteSpace(Name)) throw new ArgumentException("A dimension style needs a name.", nameof(Name));
            return Find(Name) ?? new DimStyle(Name, styles);
        }

        public ZcadDimStyle Item(object Index) => (Index switch
        {
            int i when i >= 0 && i < styles.Count => styles[i],
            string name => Find(name),
            _ => null,
        }) ?? throw new ArgumentException($"No dimension style {Index}.", nameof(Index));

        public IEnumerator GetEnumerator() => styles.GetEnumerator();

        DimStyle Find(string name) => styles.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class DimStyle : ZcadObject, ZcadDimStyle
    {
        internal DimStyle(string name, IList table) : base(table) => Name = name;

        public string Name { get; }

        /// <summary>The style's dimension settings, variable name to value.</summary>
        public Dictionary<string, object> Variables { get; private set; } = new Dictionary<string, object>();

        public void CopyFrom(object StyleSource) =>
            Variables = StyleSource is DimStyle source ? new Dictionary<string, object>(source.Variables)
                : throw new ArgumentException("A style copies only from another dimension style.", nameof(StyleSource));
    }

    /// <summary>A rotated dimension: its lines and no text or arrows.</summary>
    public class DimRotated : ZcadObject, IZcadDimRotated
    {
        static readonly double[] ZAxis = { 0, 0, 1 };
        const double Tolerance = 1e-9;
        readonly Drawing drawing;

        internal DimRotated(Drawing drawing, double[][] points) : base(drawing.ModelSpace)
        {
            this.drawing = drawing;
            Points = points;
        }

        /// <summary>The two extension-line origins, then the two ends of the dimension line.</summary>
        public double[][] Points { get; }

        public bool Highlighted { get; private set; }

        /// <summary>How often it was redrawn.</summary>
        public int Updates { get; private set; }

        public void Move(object FromPoint, object ToPoint) => TransformBy(Shift(Minus((double[])ToPoint, (double[])FromPoint)));

        public void Rotate(object BasePoint, double RotationAngle) => TransformBy(Turn((double[])BasePoint, ZAxis, RotationAngle));

        public void Rotate3D(object Point1, object Point2, double RotationAngle) =>
            TransformBy(Turn((double[])Point1, Minus((double[])Point2, (double[])Point1), RotationAngle));

        public void ScaleEntity(object BasePoint, double ScaleFactor) => TransformBy(About((double[])BasePoint, (i, j) => i == j ? ScaleFactor : 0));

        public void TransformBy(object TransformationMatrix)
        {
            var m = (double[,])TransformationMatrix;
            for (int k = 0; k < Points.Length; k++)
            {
                var p = Points[k];
                Points[k] = Enumerable.Range(0, 3).Select(i => m[i, 0] * p[0] + m[i, 1] * p[1] + m[i, 2] * p[2] + m[i, 3]).ToArray();
            }
        }

        public object Copy() => new DimRotated(drawing, Points.Select(p => (double[])p.Clone()).ToArray());

        public object Mirror(object Point1, object Point2)
        {
            var line = Minus((double[])Point2, (double[])Point1);
            return CopyBy(Reflect((double[])Point1, new[] { -line[1], line[0], 0 }));
        }

        public object Mirror3D(object Point1, object Point2, object point3)
        {
            double[] a = (double[])Point1, u = Minus((double[])Point2, a), v = Minus((double[])point3, a);
            return CopyBy(Reflect(a, new[] { u[1] * v[2] - u[2] * v[1], u[2] * v[0] - u[0] * v[2], u[0] * v[1] - u[1] * v[0] }));
        }

        public object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint)
        {
            double step = Math.Abs(AngleToFill - 2 * Math.PI) < Tolerance ? AngleToFill / NumberOfObjects : AngleToFill / (NumberOfObjects - 1);
            return Enumerable.Range(1, NumberOfObjects - 1).Select(k => (object)CopyBy(Turn((double[])CenterPoint, ZAxis, k * step))).ToArray();
        }

        public object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels) =>
            (from level in Enumerable.Range(0, NumberOfLevels)
             from row in Enumerable.Range(0, NumberOfRows)
             from column in Enumerable.Range(0, NumberOfColumns)
             where level + row + column > 0
             select (object)CopyBy(Shift(new[] { column * DistBetweenCols, row * DistBetweenRows, level * DistBetweenLevels }))).ToArray();

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            MinPoint = Enumerable.Range(0, 3).Select(i => Points.Min(p => p[i])).ToArray();
            MaxPoint = Enumerable.Range(0, 3).Select(i => Points.Max(p => p[i])).ToArray();
        }

        /// <summary>
        /// In this stub only another DimRotated can be intersected, because the argument is cast to
        /// that type, while the host also accepts other kinds of entities.
        /// </summary>
        public object IntersectWith(object IntersectObject, ZcExtendOption option)
        {
            bool extendThis = (option & ZcExtendOption.zcExtendThisEntity) != 0, extendOther = (option & ZcExtendOption.zcExtendOtherEntity) != 0;
            var found = new List<double[]>();
            foreach (var (a, b) in Lines())
                foreach (var (c, d) in ((DimRotated)IntersectObject).Lines())
                {
                    double[] ab = Minus(b, a), cd = Minus(d, c), ac = Minus(c, a);
                    double across = ab[0] * cd[1] - ab[1] * cd[0];
                    if (Math.Abs(across) < Tolerance) continue; // parallel in XY, or a line of no length
                    double t = (ac[0] * cd[1] - ac[1] * cd[0]) / across, s = (ac[0] * ab[1] - ac[1] * ab[0]) / across;
                    if (!extendThis && (t < -Tolerance || t > 1 + Tolerance) || !extendOther && (s < -Tolerance || s > 1 + Tolerance)) continue;
                    var point = Enumerable.Range(0, 3).Select(i => a[i] + t * ab[i]).ToArray();
                    if (!found.Any(q => Enumerable.Range(0, 3).All(i => Math.Abs(q[i] - point[i]) < Tolerance))) found.Add(point);
                }
            return found.SelectMany(p => p).ToArray();
        }

        /// <summary>
        /// In this stub the call only stores the flag so that tests can read it back; nothing
        /// changes on screen, unlike the host, where highlighting changes how the entity is
        /// displayed.
        /// </summary>
        public void Highlight(bool HighlightFlag) => Highlighted = HighlightFlag;

        /// <summary>
        /// In this stub the call only counts itself and redraws nothing, unlike the host, where
        /// Update redraws the entity.
        /// </summary>
        public void Update() => Updates++;

        /// <summary>The two extension lines, origin to end, then the dimension line.</summary>
        IEnumerable<(double[] From, double[] To)> Lines() => new[] { (Points[0], Points[2]), (Points[1], Points[3]), (Points[2], Points[3]) };

        DimRotated CopyBy(double[,] matrix)
        {
            var copy = (DimRotated)Copy();
            copy.TransformBy(matrix);
            return copy;
        }

        static double[] Minus(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };

        /// <summary>The 4x4 matrix of x -> A(x - c) + c, translation in the last column, A given by its entries.</summary>
        static double[,] About(double[] c, Func<int, int, double> a)
        {
            var m = new double[4, 4];
            m[3, 3] = 1;
            for (int i = 0; i < 3; i++)
            {
                m[i, 3] = c[i];
                for (int j = 0; j < 3; j++)
                {
                    m[i, j] = a(i, j);
                    m[i, 3] -= m[i, j] * c[j];
                }
            }
            return m;
        }

        static double[,] Shift(double[] by)
        {
            var m = About(new double[3], (i, j) => i == j ? 1 : 0);
            for (int i = 0; i < 3; i++) m[i, 3] = by[i];
            return m;
        }

        /// <summary>A turn by angle about the axis through c, right-handed (Rodrigues' formula).</summary>
        static double[,] Turn(double[] c, double[] axis, double angle)
        {
            double[] u = Unit(axis);
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            return About(c, (i, j) => (i == j ? cos : (j - i + 3) % 3 == 1 ? -sin * u[3 - i - j] : sin * u[3 - i - j]) + (1 - cos) * u[i] * u[j]);
        }

        /// <summary>A reflection across the plane through c with the given normal.</summary>
        static double[,] Reflect(double[] c, double[] normal)
        {
            double[] n = Unit(normal);
            return About(c, (i, j) => (i == j ? 1 : 0) - 2 * n[i] * n[j]);
        }

        static double[] Unit(double[] v)
        {
            double length = Math.Sqrt(v.Sum(x => x * x));
            return v.Select(x => x / length).ToArray();
        }
    }
}
