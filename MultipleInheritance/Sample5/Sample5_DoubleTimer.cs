using System;
using System.Windows.Forms;

namespace Sample5
{
	/// <summary>
	/// Wraps a Windows Forms timer and a threading timer in one component; the Start, Stop and
	/// property members go to the Windows timer, and only Change goes to the threading timer.
	/// </summary>
	public class DoubleTimer: System.MarshalByRefObject, System.ComponentModel.IComponent, System.IDisposable
	{
		Timer WindowsTimer;
		System.Threading.Timer ThreadTimer;

		public void Dispose()
		{
			// Both timers are disposed here, so a Dispose call on either one elsewhere would
			// dispose it a second time; callers hand over ownership of both.
			ThreadTimer.Dispose();
			WindowsTimer.Dispose();
		}
		public DoubleTimer(System.Windows.Forms.Timer windowsTimer, System.Threading.Timer threadTimer)
		{
			WindowsTimer = windowsTimer;
			ThreadTimer = threadTimer;
		}
		/// <summary>
		/// Timerに関連付ける情報を取得/設定します。
		/// </summary>
		/// <returns>Timerに関連付ける情報を含むオブジェクト。デフォルトはnullです。
		/// </returns>
		/// <remarks>Tagプロパティは、呼び出し側のプログラミングで必要な追加情報を格納するために使用します。</remarks>
		public object Tag
		{
			get { return WindowsTimer.Tag; }
			set { WindowsTimer.Tag = value; }
		}
		/// <summary>
		/// Timerコントロールを一時的にオフにするかどうかを取得/設定します。
		/// </summary>
		/// <returns>Timerコントロールが有効であればtrue。それ以外の場合はfalse。デフォルトはfalseです。
		/// </returns>
		/// <remarks>Timerコントロールを一時的にオフにできます。</remarks>
		public bool Enabled
		{
			// Changing this only turns the Windows timer on or off; the threading timer keeps its
			// own schedule set through Change.
			get { return WindowsTimer.Enabled; }
			set { WindowsTimer.Enabled = value; }
		}
		/// <summary>
		/// イベントの発生間隔（ミリ秒）を取得/設定します。
		/// </summary>
		/// <returns>
		/// 1000分の1秒単位の時間。デフォルトは100です。
		/// </returns>
		public int Interval
		{
			get { return WindowsTimer.Interval; }
			set { WindowsTimer.Interval = value; }
		}
		/// <summary>
		/// ISite を取得および設定します。
		/// </summary>
		/// <returns>Component の ISite。</returns>
		public System.ComponentModel.ISite Site
		{
			get { return WindowsTimer.Site; }
			set { WindowsTimer.Site = value; }
		}
		/// <summary>
		/// Componentを含むIContainerを取得します。
		/// </summary>
		/// <returns>Componentを含むIContainerへの参照。Componentが実際にIContainerに格納されていない場合はnull。
		/// </returns>
		public System.ComponentModel.IContainer Container { get { return WindowsTimer.Container; } }
		/// <summary>
		/// 一定の時間間隔が経過したときに発生するイベントです。
		/// </summary>
		public event System.EventHandler Tick
		{
			add { WindowsTimer.Tick += value;}
			remove { WindowsTimer.Tick -= value;}
		}
		/// <summary>
		/// コンポーネントが破棄されたときに発生するイベントです。
		/// </summary>
		public event System.EventHandler Disposed
		{
			// Handlers are attached to the Windows timer, so they run when that timer is disposed,
			// which Dispose does second, after the threading timer.
			add { WindowsTimer.Disposed += value;}
			remove { WindowsTimer.Disposed -= value;}
		}
		/// <summary>
		/// Timerを有効にします。
		/// </summary>
		/// <remarks>Startメソッドを呼び出してもTimerが有効にならない場合は、Intervalの値を確認します。</remarks>
		public void Start()
		{
			WindowsTimer.Start();
		}
		/// <summary>
		/// Timerを無効にします。
		/// </summary>
		public void Stop()
		{
			WindowsTimer.Stop();
		}
		/// <param name='dueTime'>
		/// 1 番目の timerEventHandler 呼び出しの開始を遅らせる時間の量 (ミリ秒単位)。
		/// 進行中の呼び出しをすべて止めるには、Timeout.Infinite を指定して進行中の呼び出しを無限に遅延させます。
		/// または
		/// 0 を指定して、定期的な呼び出しをすぐに開始します。
		/// </param>
		/// <param name='period'>
		/// timerEventHandler の各呼び出し間の時間 (ミリ秒単位)。
		/// 定期的な呼び出しを行わない場合は、値 Timeout.Infinite を指定します。
		/// </param>
		/// <exception cref='OverflowException'>
		/// <paramref name="dueTime"/> または <paramref name="period"/> のいずれかが正の値で、
		/// <paramref name="dueTime"/> または <paramref name="period"/> のいずれかが Int32.MaxValue より大きくなっています。
		/// </exception>
		/// <exception cref='ArgumentOutOfRangeException'>
		/// <paramref name="dueTime"/> が -1 より小さい。または
		/// <paramref name="period"/> が -1 より小さい。
		/// </exception>
		/// <filterpriority>2</filterpriority>
		public bool Change(int dueTime, int period)
		{
			return ThreadTimer.Change(dueTime, period);
		}
		/// <summary>
		/// Each overload forwards to the matching threading timer overload, so the range checks and
		/// exceptions listed above come from that timer.
		/// </summary>
		public bool Change(System.TimeSpan dueTime, System.TimeSpan period)
		{
			return ThreadTimer.Change(dueTime, period);
		}
		public bool Change(uint dueTime, uint period)
		{
			return ThreadTimer.Change(dueTime, period);
		}
		public bool Change(long dueTime, long period)
		{
			return ThreadTimer.Change(dueTime, period);
		}
	}
}
