/*
 * Exercises Surface through AcadSurfaceClass and the sub-entity and swept-surface classes, as
 * served by Host.Serve. Each test gets a fresh raw Surface with corners (0, 0, 0) and (1, 2, 3).
 * Calls go through the served wrapper, while flags and counters are read from raw directly. New
 * entities come back as plain objects and are served again before AssertBox checks their bounding
 * box.
 */
namespace ValteNor.Tests
{
    using System;
    using System.Linq;
    using ValteNor.Stubs;
    using Xunit;

    public class SurfaceTests
    {
        readonly Surface raw = new Surface(P(0, 0, 0), P(1, 2, 3));
        readonly AcadSurfaceClass surface;

        public SurfaceTests() { surface = Host.Serve<AcadSurfaceClass>(raw); }

        static double[] P(double x, double y, double z) => new[] { x, y, z };

        /// <summary>
        /// Rounds to nine places so that trigonometric residue, such as cos(π/2) ≈ 6e-17, does not
        /// fail the exact comparison; min and max are compared as one six-value sequence.
        /// </summary>
        static void AssertBox(IAcadSurface s, double[] min, double[] max)
        {
            s.GetBoundingBox(out var low, out var high);
            Assert.Equal(min.Concat(max), ((double[])low).Concat((double[])high).Select(v => Math.Round(v, 9)));
        }

        static AcadSurfaceClass Served(object made) => Host.Serve<AcadSurfaceClass>(made);

        [Fact]
        public void OnModifiedReachesTheHostThroughEachSubEntityClass()
        {
            var entity = new SubEntity();
            Host.Serve<AcadSubEntSolidEdgeClass>(entity).OnModified();
            Host.Serve<AcadSubEntSolidFaceClass>(entity).OnModified();
            Host.Serve<AcadSubEntSolidVertexClass>(entity).OnModified();
            Host.Serve<AcadSubEntityClass>(entity).OnModified();
            Assert.Equal(4, entity.Modified);
        }

        [Fact]
        public void ExtendedDataIsKeptPerApplication()
        {
            surface.SetXData(new short[] { 1001, 1000 }, new object[] { "APP1", "first" });
            surface.SetXData(new short[] { 1001, 1070 }, new object[] { "APP2", (short)7 });
            surface.GetXData("APP1", out var types, out var values);
            Assert.Equal(new short[] { 1001, 1000 }, types);
            Assert.Equal(new object[] { "APP1", "first" }, values);
            surface.GetXData("NONE", out types, out values);
            Assert.Empty((Array)values);
            Assert.ThrowsAny<ArgumentException>(() => surface.SetXData(new short[] { 1001 }, new object[] { "APP3", "x" }));
        }

        [Fact]
        public void DeleteAndEraseMarkTheSurfaceErased()
        {
            surface.Delete();
            Assert.True(raw.Erased);
            var other = new Surface(P(0, 0, 0));
            Served(other).Erase();
            Assert.True(other.Erased);
        }

        [Fact]
        public void ExtensionDictionaryIsMadeOnce()
        {
            Assert.Same(surface.GetExtensionDictionary(), surface.GetExtensionDictionary());
        }

        [Fact]
        public void ArraysPlaceTheirCopies()
        {
            // A full turn of 2π is split by the count and a partial one by count - 1, so both
            // cases step by π/2. The original is not returned, which leaves 3 and 2 copies.
            // copies[1] is turned by π, taking (1, 2, 3) to (-1, -2, 3).
            foreach (var (polar, count) in new[] { (surface.ArrayPolar(4, 2 * Math.PI, P(0, 0, 0)), 3), (surface.ArrayPolar(3, Math.PI, P(0, 0, 0)), 2) })
            {
                var copies = (object[])polar;
                Assert.Equal(count, copies.Length);
                AssertBox(Served(copies[1]), P(-1, -2, 0), P(0, 0, 3));
            }
            var grid = (object[])surface.ArrayRectangular(2, 3, 2, 10, 20, 30);
            // 2 rows × 3 columns × 2 levels gives 12 cells; minus the original at 0, 0, 0 that
            // leaves 11. The last, grid[10], is level 1, row 1, column 2, shifted by (2·20, 10,
            // 30) = (40, 10, 30).
            Assert.Equal(11, grid.Length);
            AssertBox(Served(grid[10]), P(40, 10, 30), P(41, 12, 33));
            AssertBox(surface, P(0, 0, 0), P(1, 2, 3));
        }

        [Fact]
        public void CopiesLeaveTheOriginalInPlace()
        {
            AssertBox(Served(surface.Copy()), P(0, 0, 0), P(1, 2, 3));
            // Mirror reflects in the plane holding the line and the vertical through its first
            // point, here y = 0, so (1, 2, 3) goes to (1, -2, 3); Mirror3D through z = 0 negates z
            // instead.
            AssertBox(Served(surface.Mirror(P(0, 0, 0), P(1, 0, 0))), P(0, -2, 0), P(1, 0, 3));
            AssertBox(Served(surface.Mirror3D(P(0, 0, 0), P(1, 0, 0), P(0, 1, 0))), P(0, 0, -3), P(1, 2, 0));
            AssertBox(surface, P(0, 0, 0), P(1, 2, 3));
        }

        [Fact]
        public void TransformsMoveThePoints()
        {
            var matrix = new double[,] { { 2, 0, 0, 5 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };
            // Worked for (1, 2, 3): a quarter turn about z gives (-2, 1, 3) and one about x gives
            // (1, -3, 2); scaling by 2 about (1, 1, 1) gives (1, 3, 5); the matrix maps x to 2x +
            // 5.
            var cases = new (Action<AcadSurfaceClass> Transform, double[] Min, double[] Max)[]
            {
                (s => s.Move(P(0, 0, 0), P(1, 1, 1)), P(1, 1, 1), P(2, 3, 4)),
                (s => s.Rotate(P(0, 0, 0), Math.PI / 2), P(-2, 0, 0), P(0, 1, 3)),
                (s => s.Rotate3D(P(0, 0, 0), P(1, 0, 0), Math.PI / 2), P(0, -3, 0), P(1, 0, 2)),
                (s => s.ScaleEntity(P(1, 1, 1), 2), P(-1, -1, -1), P(1, 3, 5)),
                (s => s.TransformBy(matrix), P(5, 0, 0), P(7, 2, 3)),
            };
            foreach (var c in cases)
            {
                var s = Served(new Surface(P(0, 0, 0), P(1, 2, 3)));
                c.Transform(s);
                AssertBox(s, c.Min, c.Max);
            }
        }

        [Fact]
        public void HighlightAndUpdateReachTheHost()
        {
            surface.Highlight(true);
            surface.Update();
            surface.Update();
            Assert.True(raw.Highlighted);
            Assert.Equal(2, raw.Updates);
        }

        [Fact]
        public void IntersectWithGivesTheOverlapOfTheBoxes()
        {
            var near = Served(new Surface(P(0.5, 1, 1), P(5, 5, 5)));
            var far = Served(new Surface(P(5, 5, 5), P(6, 6, 6)));
            // The boxes [0, 1]×[0, 2]×[0, 3] and [0.5, 5]×[1, 5]×[1, 5] overlap from (0.5, 1, 1)
            // to (1, 2, 3); far starts at 5 on every axis, past 1, so its result is empty whatever
            // the option.
            Assert.Equal(new[] { 0.5, 1, 1, 1, 2, 3 }, (double[])surface.IntersectWith(near, AcExtendOption.acExtendNone));
            Assert.Empty((double[])surface.IntersectWith(far, AcExtendOption.acExtendBoth));
        }

        [Fact]
        public void SweptSurfaceTransformsAndCopies()
        {
            var swept = Host.Serve<AcadSweptSurfaceClass>(new SweptSurface(P(0, 0, 0), P(1, 2, 3)));
            swept.Move(P(0, 0, 0), P(1, 1, 1));
            AssertBox(swept, P(1, 1, 1), P(2, 3, 4));
            // New creates the copy through GetType(), so a SweptSurface copies as a SweptSurface
            // and can be served as AcadSweptSurfaceClass.
            AssertBox(Host.Serve<AcadSweptSurfaceClass>(swept.Copy()), P(1, 1, 1), P(2, 3, 4));
        }
    }
}
