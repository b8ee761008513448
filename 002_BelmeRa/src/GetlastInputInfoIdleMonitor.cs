/*
 * Polls the system's last-input tick once a second on a DispatcherTimer. Once the idle time
 * reaches the limit given at construction, it raises TimeoutEventHandler on the UI thread. Nothing
 * runs until Start is called.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Threading;

namespace BelmeRa
{
    /// <summary>
    /// Watches the time since the user's last keyboard or mouse input (GetLastInputInfo) and raises
    /// TimeoutEventHandler on the UI thread once it reaches the idle limit.
    /// </summary>
    public class GetlastInputInfoIdleMonitor
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }

        [DllImport("user32.dll")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        private readonly TimeSpan _IdleLimit;
        private readonly DispatcherTimer _Timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };

        public event EventHandler TimeoutEventHandler;

        public GetlastInputInfoIdleMonitor(TimeSpan vIdleLimit)
        {
            _IdleLimit = vIdleLimit;
            _Timer.Tick += Timer_Tick;
        }

        public void Start()
        {
            _Timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // cbSize must be set before the call, or GetLastInputInfo fails.
            var info = new LASTINPUTINFO { cbSize = (uint)Marshal.SizeOf(typeof(LASTINPUTINFO)) };
            if (!GetLastInputInfo(ref info))
                return;
            // Unchecked uint subtraction survives TickCount wrap-around: tick 100 minus dwTime
            // 4294967196 gives 200 ms.
            var idle = TimeSpan.FromMilliseconds(unchecked((uint)Environment.TickCount - info.dwTime));
            if (idle >= _IdleLimit)
            {
                // Stopping first makes the event fire once; calling Start again rearms it.
                _Timer.Stop();
                TimeoutEventHandler?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
