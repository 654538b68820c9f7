/*
 * Runs the basket's tasks once when started, then again on each timer tick until stopped. Basket
 * must be assigned and an EggDataEvent handler attached before _Start, which then reports running
 * status and raises one data event.
 */
using System.Xml;
using Sdp.InterfaceFramework.Common;
using System.Timers;
namespace taskScan
{
	public class TaskScan : IEgg
	{
		EggStatus _status;
		IBasket _basket;
		public IBasket Basket
		{
			set { _basket =  value; }
			get { return _basket;}
		}
		public event EggDataEventHandler EggDataEvent;
		public event EggMessageEventHandler EggMessageEvent;
		public EggStatus Status
		{
			get { return _status; }
		}

		private System.Timers.Timer timer = new System.Timers.Timer();		

		public TaskScan(XmlNode node)
		{
		}

		public void _ProcessMessage(string s)
		{
		}
		public void _Start(XmlNode node)
		{
			_basket.runningTasks();

			// 3600 × 0.5 × 1000 gives 1,800,000 milliseconds.
			timer.Interval =3600*0.5*1000;//每0.5小时刷新数据表一次
			// Ticks fire on a thread-pool thread, so later runningTasks calls run off the caller's
			// thread.
			timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
			timer.Start();
			_status = EggStatus.Running;
			
			//进行数据通知
			this.EggDataEvent.Invoke(this, new EggDataEventArgs("TaskScan", "TaskRecord"));
		}

		public void _Stop()
		{
			timer.Stop();
			_status = EggStatus.Stopped;
		}

		void timer_Elapsed(object sender, ElapsedEventArgs e)
		{
			_basket.runningTasks();
		}
	}

} 
