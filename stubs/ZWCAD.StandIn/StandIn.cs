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
        public DimStyle(string name, IList table) : base(table) => Name = name;

        public string Name { get; }

        /// <summary>The style's dimension settings, variable name to value.</summary>
        public Dictionary<string, object> Variables { get; private set; } = new Dictionary<string, object>();

        public void CopyFrom(object StyleSource) =>
            Variables = StyleSource is DimStyle source ? new Dictionary<string, object>(source.Variables)
                : throw new ArgumentException("A style copies only from another dimension style.", nameof(StyleSource));
    }
}
