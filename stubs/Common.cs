// Stands in for the Sdp interface framework, the host that loads eggs.
namespace Sdp.InterfaceFramework.Common;
public interface IEgg
{
}
public enum EggStatus
{
	Stopped, Running
}
public delegate void EggDataEventHandler(object sender, EggDataEventArgs e);
public delegate void EggMessageEventHandler(object sender, System.EventArgs e);
public record EggDataEventArgs(string EggName, string TableName);
public interface IBasket
{
	void runningTasks();
}
public class Basket : IBasket
{
	public int Refreshes;
	public void runningTasks()
	{
		Refreshes++;
	}
}
