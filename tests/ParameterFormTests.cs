using System;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    /// <summary>
    /// The parameter form as the main window opens it: for the TK host by its double-click
    /// handler, for a TU slot by OpenParameterForm after the slot got its range-file defaults.
    /// </summary>
    public class ParameterFormTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static GarsaTia_MainFrm StartMainWindow()
        {
            typeof(GarsaTia_MainFrm).Assembly.GetType("GarsaTia.TK.Program")
                .GetMethod("GetArguments", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return new GarsaTia_MainFrm();
        }

        /// <summary>Runs open (which shows the form modally), reads the open form's module page, closes it.</summary>
        private static (string moduleType, bool rs485Shown) OpenAndRead(Action open)
        {
            (string, bool) seen = (null, false);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is TKParaSetFrm)) continue;
                    timer.Stop();
                    ((TabControl)form.Controls.Find("cxPageControl_TKModule", true)[0]).SelectedIndex = 2;
                    seen = (form.Controls.Find("cxLabel_TKModuleType_E", true)[0].Text,
                            form.Controls.Find("gCl_RS485Setting", true)[0].Visible);
                    form.Close();
                    return;
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }

        [Fact]
        public void The_TK_host_form_shows_the_host_model_and_its_RS485_settings()
        {
            using (GarsaTia_MainFrm main = StartMainWindow())
            {
                var seen = OpenAndRead(() => typeof(GarsaTia_MainFrm).GetMethod("cxImage_SL_TKHost_DoubleClick", Private)
                    .Invoke(main, new object[] { null, EventArgs.Empty }));
                Assert.Equal("DVP02TKN-S", seen.moduleType);
                Assert.True(seen.rs485Shown);
            }
        }

        [Fact]
        public void A_TU_form_shows_the_TU_model_and_hides_the_RS485_settings()
        {
            using (GarsaTia_MainFrm main = StartMainWindow())
            {
                Type type = typeof(GarsaTia_MainFrm);
                type.GetMethod("Default_TU", Private).Invoke(main, new object[] { (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0 });
                type.GetField("CurTUModuleID", Private).SetValue(main, 0);
                var seen = OpenAndRead(() => type.GetMethod("OpenParameterForm", Private)
                    .Invoke(main, new object[] { GarsaTia_MainFrm.MachineType.DVP02TUN, 1 }));
                Assert.Equal("DVP02TUN-S", seen.moduleType);
                Assert.False(seen.rs485Shown);
            }
        }
    }
}
