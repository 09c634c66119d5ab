using System;

namespace UsbWirelessSecurity
{
	using System.Threading;

	/// <summary>
	/// This object represents one KeyFob.
	/// </summary>
	public class KeyFob : IDisposable
	{
		#region public properties

		public string SerialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}

		public DateTime LastHeartbeat
		{
			get { return _lastHeartbeat; }
			set { _lastHeartbeat = value; }
		}

		public DateTime LastAuthenticated
		{
			get { return _lastAuthenticated; }
			set { _lastAuthenticated = value; }
		}

		public KeyFobStatus Status
		{
			get { return _status; }
			set 
			{ 
				// StatusChanged fires only on a real change, not on every heartbeat.
				if(_status != value)
				{
					_status = value;
					OnStatusChanged();
				}
			}
		}
		public bool IsAuthorized
		{
			get { return _isAuthorized; }
			set { _isAuthorized = value; }
		}
		#endregion
		#region Events

		public event EventHandler Heartbeat;
		public event EventHandler StatusChanged;
		protected void OnStatusChanged()
		{
			if(StatusChanged != null)
			{
				// Handlers receive null instead of EventArgs.
				StatusChanged(this, null);
			}
		}

		protected void OnHeartbeat()
		{
			if(Heartbeat != null)
			{
				Heartbeat(this, null);
			}
		}

		#endregion
		#region Constructors/destructors

		public KeyFob(string serialNumber, KeyFobReceiver receiver)
		{
			// Must run before the assignments below, since it resets the serial number to empty.
			Initialize();
			_serialNumber = serialNumber;
			_receiver = receiver;
			// Without this, LastHeartbeat stays MinValue and the first timer tick would mark the
			// fob NotPresent.
			LastHeartbeat = DateTime.Now;
			StartTimer();
		}
		/// <summary>
		/// Each key fob will have its own thread start to acitvely takes its heart beat and begins
		/// timeout monitoring.
		/// </summary>
		protected void StartTimer()
			{
			TimerCallback timerDelegate = new TimerCallback(CheckHeartbeat);
			// The first check runs at once, then every 250 ms on a pool thread; state is this fob.
			_heartbeatMonitor = new Timer(timerDelegate, this, 0, 250);
			}
		protected void Initialize()
		{
			_isAuthorized = false;
			_serialNumber = string.Empty;
			_lastHeartbeat =  System.DateTime.MinValue; 
			_lastAuthenticated =  System.DateTime.MinValue; 
		}
		#endregion
		/// <summary>
		/// Handle a message received for this key fob.
		/// </summary>
		/// <returns></returns>
		public void HandleMessage(KeyFobMessage m)
		{
			switch(m.MessageType)
			{
				case KeyFobMessageType.Heartbeat:
				// Authenticate is handled exactly like a heartbeat here.
				case KeyFobMessageType.Authenticate:
					this.LastHeartbeat = System.DateTime.Now;
					this.Status = KeyFobStatus.Present;
					OnHeartbeat();
					break;
			}
			// If the timer has been disposed, then restart it.
			lock(this)
			{
				// CheckHeartbeat drops the timer after a timeout, so a new heartbeat must restart
				// monitoring.
				if(_heartbeatMonitor == null)
				{
					StartTimer();
				}
			}
		}

		/// <summary>
		/// Check the time of the last received heartbeat.  Needs to be called according to a schedule.
		/// </summary>
		private void CheckHeartbeat(object state)
		{
			// Local time is used on both sides; the gap is compared in seconds against
			// PresenceWindow.
			TimeSpan ts = System.DateTime.Now.Subtract(this.LastHeartbeat);
			
			// If it has been too long, then take action.
			if(ts.TotalSeconds > SettingsManager.Instance.PresenceWindow)
			{
				this.Status = KeyFobStatus.NotPresent;
				// A heartbeat that came meanwhile made it present again and keeps the timer.
				lock(this)
				{
					if(this._heartbeatMonitor != null && this.Status == KeyFobStatus.NotPresent)
					{
						this._heartbeatMonitor.Dispose();
						this._heartbeatMonitor = null;
					}
				}
			}
			
		}

		public void Dispose()
			{
			// Stop the timer.
			lock(this)
			{
				if(_heartbeatMonitor != null)
				{
					// Stopped before disposal so no further tick is scheduled.
					_heartbeatMonitor.Change(Timeout.Infinite, Timeout.Infinite);
					_heartbeatMonitor.Dispose();
				}
			}
			}
		protected string _serialNumber;

		protected DateTime _lastHeartbeat;
		protected DateTime _lastAuthenticated;

		protected KeyFobReceiver _receiver;


		protected KeyFobStatus _status;
		protected Timer _heartbeatMonitor;
		protected bool _isAuthorized;
	}
}
