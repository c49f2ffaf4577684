// Stand-in for the CAD system that serves these COM objects. The host program is not rebuilt here:
// these plain classes play its part, and Host.Serve hands each one to callers as the project's own
// Acad...Class, so that every call crosses a real COM vtable into it.
namespace ValteNor.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public static class Host
    {
        public static T Serve<T>(object obj) => (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(obj), typeof(T));
    }

    public class SummaryInfo : IAcadSummaryInfo
    {
        readonly List<string[]> entries = new List<string[]>();

        int At(string key)
        {
            int i = entries.FindIndex(e => e[0] == key);
            if (i < 0) throw new ArgumentException("No custom entry with key " + key);
            return i;
        }

        public int NumCustomInfo() => entries.Count;
        public void GetCustomByIndex(int Index, out string pKey, out string pValue) { pKey = entries[Index][0]; pValue = entries[Index][1]; }
        public void GetCustomByKey(string key, out string pValue) => pValue = entries[At(key)][1];
        public void SetCustomByIndex(int Index, string key, string Value) => entries[Index] = new[] { key, Value };
        public void SetCustomByKey(string key, string Value) => entries[At(key)][1] = Value;
        public void AddCustomInfo(string key, string Value) => entries.Add(new[] { key, Value });
        public void RemoveCustomByIndex(int Index) => entries.RemoveAt(Index);
        public void RemoveCustomByKey(string key) => entries.RemoveAt(At(key));
    }

    public class SubEntity : IAcadSubEntSolidEdge, IAcadSubEntSolidFace, IAcadSubEntSolidVertex
    {
        public int Modified;
        public void OnModified() => Modified++;
    }

    public class ExtensionDictionary : AcadDictionary
    {
    }

    // A surface whose shape is a few 3D points; every call works on those points. Points travel as
    // boxed double[3], arrays of new objects as object[].
    public class Surface : IAcadSurface
    {
        double[][] points;
        readonly Dictionary<string, object[]> xdata = new Dictionary<string, object[]>();
        ExtensionDictionary dictionary;
        public bool Highlighted, Erased;
        public int Updates;

        public Surface(params double[][] points) { this.points = points; }

        static double[] Each(Func<int, double> f) => new[] { f(0), f(1), f(2) };
        static double[] Minus(object a, object b) => Each(i => ((double[])a)[i] - ((double[])b)[i]);
        static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];
        static double[] Unit(double[] a) => Each(i => a[i] / Math.Sqrt(Dot(a, a)));
        static double[] Cross(double[] a, double[] b) => Each(i => a[(i + 1) % 3] * b[(i + 2) % 3] - a[(i + 2) % 3] * b[(i + 1) % 3]);
        static double[] Up(object point) => Each(i => ((double[])point)[i] + (i == 2 ? 1 : 0));

        // The one helper behind every transform: it maps each point through f.
        Surface Apply(Func<double[], double[]> f) { points = points.Select(f).ToArray(); return this; }
        Surface New() => (Surface)Activator.CreateInstance(GetType(), new object[] { points });

        // Turns about the axis from a to b by the right-hand rule (Rodrigues' formula).
        static Func<double[], double[]> Turn(object a, object b, double angle) => p =>
        {
            double[] u = Unit(Minus(b, a)), v = Minus(p, a), c = Cross(u, v);
            double d = Dot(u, v) * (1 - Math.Cos(angle));
            return Each(i => ((double[])a)[i] + v[i] * Math.Cos(angle) + c[i] * Math.Sin(angle) + u[i] * d);
        };

        // Reflects in the plane through the points a, b and c.
        static Func<double[], double[]> Reflect(object a, object b, object c) => p =>
        {
            double[] n = Unit(Cross(Minus(b, a), Minus(c, a)));
            double d = 2 * Dot(Minus(p, a), n);
            return Each(i => p[i] - d * n[i]);
        };

        public void GetXData(string AppName, out object XDataType, out object XDataValue)
        {
            xdata.TryGetValue(AppName, out var data);
            XDataType = data?[0] ?? new short[0];
            XDataValue = data?[1] ?? new object[0];
        }

        public void SetXData(object XDataType, object XDataValue)
        {
            Array types = (Array)XDataType, values = (Array)XDataValue;
            if (types.Length != values.Length) throw new ArgumentException("XDataType and XDataValue differ in length");
            xdata[(string)values.GetValue(0)] = new object[] { types, values };
        }

        /// <summary>
        /// Delete and Erase only set a flag here, and the object keeps working, whereas the host
        /// removes the entity from the drawing.
        /// </summary>
        public void Delete() => Erased = true;
        public void Erase() => Erased = true;
        public AcadDictionary GetExtensionDictionary() => dictionary ?? (dictionary = new ExtensionDictionary());

        public object ArrayPolar(int NumberOfObjects, double AngleToFill, object CenterPoint)
        {
            double step = AngleToFill / (Math.Abs(AngleToFill - 2 * Math.PI) < 1e-9 ? NumberOfObjects : NumberOfObjects - 1);
            return Enumerable.Range(1, NumberOfObjects - 1).Select(k => (object)New().Apply(Turn(CenterPoint, Up(CenterPoint), k * step))).ToArray();
        }

        public object ArrayRectangular(int NumberOfRows, int NumberOfColumns, int NumberOfLevels, double DistBetweenRows, double DistBetweenCols, double DistBetweenLevels) =>
            (from level in Enumerable.Range(0, NumberOfLevels)
             from row in Enumerable.Range(0, NumberOfRows)
             from column in Enumerable.Range(0, NumberOfColumns)
             where level + row + column > 0
             select (object)New().Apply(p => new[] { p[0] + column * DistBetweenCols, p[1] + row * DistBetweenRows, p[2] + level * DistBetweenLevels })).ToArray();

        /// <summary>
        /// Highlight and Update only record the call here and nothing is redrawn, whereas in the
        /// host they change what is displayed.
        /// </summary>
        public void Highlight(bool HighlightFlag) => Highlighted = HighlightFlag;
        public object Copy() => New();
        public void Move(object FromPoint, object ToPoint) { var shift = Minus(ToPoint, FromPoint); Apply(p => Each(i => p[i] + shift[i])); }
        public void Rotate(object BasePoint, double RotationAngle) => Apply(Turn(BasePoint, Up(BasePoint), RotationAngle));
        public void Rotate3D(object Point1, object Point2, double RotationAngle) => Apply(Turn(Point1, Point2, RotationAngle));
        public object Mirror(object Point1, object Point2) => New().Apply(Reflect(Point1, Point2, Up(Point1)));
        public object Mirror3D(object Point1, object Point2, object point3) => New().Apply(Reflect(Point1, Point2, point3));
        public void ScaleEntity(object BasePoint, double ScaleFactor) { var b = (double[])BasePoint; Apply(p => Each(i => b[i] + ScaleFactor * (p[i] - b[i]))); }

        public void TransformBy(object TransformationMatrix)
        {
            var m = (double[,])TransformationMatrix;
            Apply(p => Each(i => m[i, 0] * p[0] + m[i, 1] * p[1] + m[i, 2] * p[2] + m[i, 3]));
        }

        public void Update() => Updates++;

        public void GetBoundingBox(out object MinPoint, out object MaxPoint)
        {
            MinPoint = Each(i => points.Min(p => p[i]));
            MaxPoint = Each(i => points.Max(p => p[i]));
        }

        // The corners of the box in which the two bounding boxes overlap; empty where they are apart.
        public object IntersectWith(object IntersectObject, AcExtendOption option)
        {
            ((IAcadSurface)IntersectObject).GetBoundingBox(out var otherMin, out var otherMax);
            // option is never read here, whereas in the host it picks which of the two entities
            // may be extended before they are intersected.
            GetBoundingBox(out var min, out var max);
            double[] low = Each(i => Math.Max(((double[])min)[i], ((double[])otherMin)[i])), high = Each(i => Math.Min(((double[])max)[i], ((double[])otherMax)[i]));
            return Enumerable.Range(0, 3).All(i => low[i] <= high[i]) ? low.Concat(high).ToArray() : new double[0];
        }
    }

    public class SweptSurface : Surface, IAcadSweptSurface
    {
        public SweptSurface(params double[][] points) : base(points) { }
    }
}
