/*
 * Calls the keyboard hook's callback directly with the data Windows would pass, so no system-wide
 * hook is installed, and checks which of those calls raise KeyDown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    [Collection("ObraTo")]
    public class HookTests
    {
        [Fact]
        public void OnlyAHookedKeyGoingDownRaisesKeyDown()
        {
            Hook.globalKeyboardHook hook = new Hook.globalKeyboardHook();
            hook.HookedKeys.Add(Keys.F5);
            List<Keys> raised = new List<Keys>();
            hook.KeyDown += (s, e) => raised.Add(e.KeyCode);

            // F5 with 0x100 is hooked and must raise KeyDown; F6 is not in HookedKeys; F5 with
            // 0x101 must not raise. So exactly one F5 is recorded.
            Send(hook, Keys.F5, 0x100);
            Send(hook, Keys.F6, 0x100);
            Send(hook, Keys.F5, 0x101);

            Assert.Equal(new[] { Keys.F5 }, raised.ToArray());
        }

        /// <summary>Hands a key message to the hook as Windows does.</summary>
        internal static void Send(Hook.globalKeyboardHook hook, Keys key, int message)
        {
            Hook.globalKeyboardHook.keyboardHookStruct data = new Hook.globalKeyboardHook.keyboardHookStruct { vkCode = (int)key };
            // Only vkCode is filled in; the first argument is 0, and the message value goes in as
            // the second.
            hook.hookProc(0, (IntPtr)message, ref data);
        }
    }
}
