/*
 * Gives two ways to wait while keeping a Windows Forms UI responsive. MyDoEvents runs its own
 * Win32 message loop through the user32 imports and the Msg struct, and checks the clock after
 * each message. yanshi instead polls Application.DoEvents until a one-shot System.Timers.Timer
 * calls theout, which sets the shared ysexit flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

public class Yanshi
{
    [DllImport("user32.dll", EntryPoint = "GetMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool GetMessage(ref Msg lpMsg, int hWnd, int wMsgFilterMin, int wMsgFilterMax);

    [DllImport("user32.dll", EntryPoint = "TranslateAcceleratorA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool TranslateAccelerator(IntPtr hWnd, int hAccTable, ref Msg lpMsg);

    [DllImport("user32.dll", EntryPoint = "TranslateMessage", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern bool TranslateMessage(ref Msg lpMsg);

    [DllImport("user32.dll", EntryPoint = "DispatchMessageA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern int DispatchMessage(ref Msg lpMsg);

    public bool ysexit = false;

    /// <summary>
    /// 延时t秒，期间继续处理消息
    /// </summary>
    public static void MyDoEvents(float t)
    {
        Msg msg = default(Msg);
        // The start time is seconds since the tick origin as a double, so t may be fractional; for
        // example, 0.5 waits half a second.
        double start = TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds;
        //计时器不断发来 WM_TIMER 消息，没有别的消息时 GetMessage 也会返回，好检查时间
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 10;
        timer.Start();
        // GetMessage returns false on WM_QUIT, which ends the wait early.
        while (GetMessage(ref msg, 0, 0, 0))
        {
            // With no accelerator table nothing is translated, so each message goes on to
            // TranslateMessage and DispatchMessage.
            if (!TranslateAccelerator(msg.hWnd, 0, ref msg))
            {
                TranslateMessage(ref msg);
                DispatchMessage(ref msg);
            }
            if (start + t <= TimeSpan.FromTicks(DateTime.UtcNow.Ticks).TotalSeconds)
            {
                timer.Dispose();
                return;
            }
        }
        timer.Dispose();
    }

    /// <summary>
    /// 延时tm毫秒，期间继续处理界面事件
    /// </summary>
    public void yanshi(double tm)
    {
        // The flag is reset before starting so that an earlier call's flag does not end this wait
        // at once.
        ysexit = false;
        System.Timers.Timer timer = new System.Timers.Timer(tm);
        timer.Elapsed += new System.Timers.ElapsedEventHandler(theout);
        // The timer fires once after tm milliseconds on a thread-pool thread. theout runs there,
        // and the loop below sees the flag within about 10 ms.
        timer.AutoReset = false;
        timer.Enabled = true;
        while (!ysexit)
        {
            Thread.Sleep(10);
            Application.DoEvents();
        }
    }

    public void theout(object source, System.Timers.ElapsedEventArgs e)
    {
        ysexit = true;
    }

    /// <summary>
    /// Field order and types follow the Win32 MSG layout that GetMessage fills in.
    /// </summary>
    public struct Msg
    {
        public IntPtr hWnd;
        public int message;
        public IntPtr wParam;
        public IntPtr lParam;
        public int time;
        public POINTAPI pt;
    }

    public struct POINTAPI
    {
        public int x;
        public int y;
    }
}
