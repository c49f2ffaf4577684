/*
 * Checks the custom entries of a SummaryInfo reached through AcadSummaryInfoClass. xUnit builds a
 * new instance for each test, so every test starts with Author, Project and Revision at indexes 0
 * to 2 and then reads, replaces, removes or misreads them.
 */
namespace ValteNor.Tests
{
    using System;
    using ValteNor.Stubs;
    using Xunit;

    public class SummaryInfoTests
    {
        readonly AcadSummaryInfoClass info = Host.Serve<AcadSummaryInfoClass>(new SummaryInfo());

        public SummaryInfoTests()
        {
            info.AddCustomInfo("Author", "Ada");
            info.AddCustomInfo("Project", "Bridge");
            info.AddCustomInfo("Revision", "3");
        }

        string[] At(int index)
        {
            info.GetCustomByIndex(index, out var key, out var value);
            return new[] { key, value };
        }

        [Fact]
        public void AddedEntriesAreReadByIndexAndByKey()
        {
            Assert.Equal(3, info.NumCustomInfo());
            Assert.Equal(new[] { "Project", "Bridge" }, At(1));
            info.GetCustomByKey("Revision", out var value);
            Assert.Equal("3", value);
        }

        [Fact]
        public void SetByIndexAndByKeyChangeTheEntry()
        {
            info.SetCustomByIndex(0, "Checker", "Bo");
            info.SetCustomByKey("Project", "Tunnel");
            Assert.Equal(new[] { "Checker", "Bo" }, At(0));
            Assert.Equal(new[] { "Project", "Tunnel" }, At(1));
            Assert.Equal(3, info.NumCustomInfo());
        }

        [Fact]
        public void RemovingMovesLaterEntriesUp()
        {
            info.RemoveCustomByIndex(0);
            Assert.Equal(new[] { "Project", "Bridge" }, At(0));
            info.RemoveCustomByKey("Project");
            Assert.Equal(1, info.NumCustomInfo());
            // Revision started at index 2 and sits at 0 after the two removals.
            Assert.Equal(new[] { "Revision", "3" }, At(0));
        }

        [Fact]
        public void IndexPastTheCountAndMissingKeyFail()
        {
            // Index 3 equals the count. Exceptions come back across COM from their HRESULT as
            // ArgumentException or a subclass such as ArgumentOutOfRangeException, hence
            // ThrowsAny.
            Assert.ThrowsAny<ArgumentException>(() => At(3));
            Assert.ThrowsAny<ArgumentException>(() => info.GetCustomByKey("Missing", out _));
        }
    }
}
