/*
 * Nudges the system cursor two pixels left, then back right, with a one-second pause after each
 * move, in an endless loop through user32 cursor calls, and logs each move to a small console
 * window.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace MouseJiggler
{
    class Program
    {
        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint);
        [DllImport("user32.dll")]
        public static extern bool SetCursorPos(int x, int y);
        /// <summary>
        /// Field order must stay x then y so the layout matches the two-int structure that
        /// GetCursorPos fills.
        /// </summary>
        public struct POINT
        {
            public int x;
            public int y;
        }
        static void Main(string[] args)
        {
            Console.SetWindowSize(40, 5);
            while (true)
            {
                POINT pt;

                // Each move is relative to the cursor's current spot, so any move the user makes
                // during a pause is kept.
                GetCursorPos(out pt);
                SetCursorPos(pt.x - 2, pt.y);
                Console.WriteLine("Moving the (-x-) position to <<-2>");
                GetCursorPos(out pt);
                Thread.Sleep(1000);
                GetCursorPos(out pt);
                // Adding 2 undoes the earlier -2, so the cursor oscillates instead of drifting,
                // for example 100 to 98 and back to 100.
                SetCursorPos(pt.x + 2, pt.y);
                Console.WriteLine("Moving the (-x-) position to <+2>>");
                GetCursorPos(out pt);
                Thread.Sleep(1000);
                GetCursorPos(out pt);
            }
        }
    }
}
