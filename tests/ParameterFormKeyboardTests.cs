using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    public class ParameterFormKeyboardTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;

        /// <summary>
        /// Presses keys on the focused control as the keyboard does. Mono's SendKeys sends to the
        /// window manager's active window, which Xvfb lacks; the key events it parses are queued
        /// here to the X11 driver, which hands them to the focused control.
        /// </summary>
        private static void Press(Control any, string keys)
        {
            typeof(SendKeys).GetMethod("Parse", Hidden).Invoke(null, new object[] { keys });
            Queue queue = (Queue)typeof(SendKeys).GetField("keys", Hidden).GetValue(null);
            typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("SendInput", Hidden).Invoke(null, new object[] { any.Handle, queue });
            queue.Clear();
            Application.DoEvents();
        }

        [Fact]
        public void A_max_step_chosen_with_the_keyboard_reaches_the_module_on_OK()
        {
            List<string> boxes = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                typeof(GarsaTia_MainFrm).GetMethod("Default_TU", Hidden).Invoke(main, new object[] { (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0 });
                ParameterFormJobsTests.OpenSlot(main, GarsaTia_MainFrm.MachineType.DVP02TUN, 0, form =>
                {
                    ((TabControl)form.Controls.Find("cxTabSheet_TKCH1", true)[0]).SelectedIndex = 1;
                    Control maxStep = form.Controls.Find("cxComboBox_TKCH1_MaxStep0", true)[0];
                    maxStep.Focus();
                    Press(maxStep, "{DOWN}{DOWN}{ENTER}");
                    ((Button)form.Controls.Find("cxButton_TK_OK", true)[0]).PerformClick();
                }, boxes);
                Assert.Empty(boxes);
                Assert.Equal(2, main.get_curTUstr(0).Page2_CH1.Type0_MaxStepNum);
            }
        }
    }
}
