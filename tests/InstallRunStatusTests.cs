/*
 * Takes an InstallRunStatus through adding steps with and without ids, changing their status, and
 * reading progress.
 */
using VALRELIO.Services.AccessGate.ServiceInterface.Model;
using Xunit;

namespace VALRELIO.Services.AccessGate.ServiceInterface.Tests
{
    public class InstallRunStatusTests
    {
        [Fact]
        public void StepsAreAddedFoundAndModifiedAndProgressCounted()
        {
            var status = new InstallRunStatus { Completion = 1 };
            Assert.Equal(0, status.Progress);

            status.Add(10, "create database");
            // In this sequence, the steps added without an id get ids 1 and 2, and CurrentIndex
            // ends at 2.
            status.Add("create tables");
            status.Add("load data", true);
            status.Modify(10, true);
            // Modify without an id changes the current step, id 2, so its status goes from true to
            // false.
            status.Modify(false);
            status.TotalCount = 3;

            Assert.Equal(new[] { 10, 1, 2 }, status.Items.ConvertAll(a => a.Id));
            Assert.Equal(2, status.CurrentIndex);
            Assert.True(status[10].Status);
            Assert.Equal("create tables", status[1].Msg);
            Assert.False(status[2].Status);
            Assert.Null(status[3]);
            // With TotalCount 3 the progress comes out as 0.33, rounded to two decimal places.
            Assert.Equal(0.33, status.Progress);
        }
    }
}
