/*
 * Checks that starting a TaskScan refreshes the basket once, raises a TaskRecord data event and
 * sets Running, then that its private timer repeats refreshes and stopping disables it.
 */
#:package xunit.v3@3.2.2
#:project ../src
namespace taskScan;
using System.Reflection;
using Sdp.InterfaceFramework.Common;
using Xunit;
public class TaskScanTests
{
	[Fact]
	public void StartRefreshesNotifiesRepeatsAndStops()
	{
		var basket = new Basket();
		var egg = new TaskScan(null) { Basket = basket };
		string? table = null;
		egg.EggDataEvent += (sender, e) => table = e.TableName;
		egg._Start(null);
		Assert.Equal(1, basket.Refreshes);
		Assert.Equal("TaskRecord", table);
		Assert.Equal(EggStatus.Running, egg.Status);
		var timer = (System.Timers.Timer)typeof(TaskScan).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(egg)!;
		Assert.Equal(1800000, timer.Interval);
		// Shortens the half-hour interval to 10 ms so a repeat refresh shows within the
		// five-second wait.
		timer.Interval = 10;
		Assert.True(SpinWait.SpinUntil(() => basket.Refreshes > 1, 5000));
		egg._Stop();
		Assert.False(timer.Enabled);
		Assert.Equal(EggStatus.Stopped, egg.Status);
	}
}
