using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Hook
{
    /// <summary>
    /// A Windows low-level keyboard hook: installed when created, released when finalized. KeyDown
    /// is raised for a key in HookedKeys on a key-down message, and every call is passed on.
    /// </summary>
    public class globalKeyboardHook
    {
        public delegate IntPtr keyboardHookProc(int code, IntPtr wParam, ref keyboardHookStruct lParam);

        public struct keyboardHookStruct
        {
            public int vkCode;
            public int scanCode;
            public int flags;
            public int time;
            public IntPtr dwExtraInfo;
        }

        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        public List<Keys> HookedKeys = new List<Keys>();

        private IntPtr hhook = IntPtr.Zero;

        // Held in a field so the delegate that Windows calls is not collected.
        private readonly keyboardHookProc hookProcDelegate;

        public event KeyEventHandler KeyDown;

        public globalKeyboardHook()
        {
            hookProcDelegate = hookProc;
            hhook = SetWindowsHookEx(WH_KEYBOARD_LL, hookProcDelegate, Marshal.GetHINSTANCE(typeof(globalKeyboardHook).Module), 0);
        }

        ~globalKeyboardHook()
        {
            UnhookWindowsHookEx(hhook);
        }

        public IntPtr hookProc(int code, IntPtr wParam, ref keyboardHookStruct lParam)
        {
            if (code >= 0 && ((int)wParam == WM_KEYDOWN || (int)wParam == WM_SYSKEYDOWN))
            {
                Keys key = (Keys)lParam.vkCode;
                if (HookedKeys.Contains(key))
                    KeyDown?.Invoke(this, new KeyEventArgs(key));
            }
            return CallNextHookEx(hhook, code, wParam, ref lParam);
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, keyboardHookProc callback, IntPtr hInstance, uint threadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr hInstance);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr idHook, int nCode, IntPtr wParam, ref keyboardHookStruct lParam);
    }
}
