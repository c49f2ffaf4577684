/*
 * Serves a SummaryInfo and a two-point Surface as their COM class types, adds two custom entries
 * and prints them back by index, then moves and rotates the surface and prints its bounding box.
 */
namespace ValteNor.Example
{
    using System;
    using System.Linq;
    using ValteNor.Stubs;

    public static class Program
    {
        static string Show(object point) => "(" + string.Join(", ", ((double[])point).Select(v => v.ToString("0.###"))) + ")";

        public static void Main()
        {
            var info = Host.Serve<AcadSummaryInfoClass>(new SummaryInfo());
            info.AddCustomInfo("Author", "Ada");
            info.AddCustomInfo("Project", "Bridge");
            for (int i = 0; i < info.NumCustomInfo(); i++)
            {
                info.GetCustomByIndex(i, out var key, out var value);
                Console.WriteLine(key + " = " + value);
            }

            var surface = Host.Serve<AcadSurfaceClass>(new Surface(new double[] { 0, 0, 0 }, new double[] { 1, 2, 3 }));
            surface.Move(new double[] { 0, 0, 0 }, new double[] { 10, 0, 0 });
            surface.Rotate(new double[] { 10, 0, 0 }, Math.PI / 2);
            surface.GetBoundingBox(out var min, out var max);
            // Point (1, 2, 3) moves to (11, 2, 3) and then turns to (8, 1, 3), while (0, 0, 0)
            // ends at (10, 0, 0), so this prints (8, 0, 0) to (10, 1, 3).
            Console.WriteLine("Surface moved and rotated, bounding box " + Show(min) + " to " + Show(max));
        }
    }
}
