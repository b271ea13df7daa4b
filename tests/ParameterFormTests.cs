using System;
using System.Collections.Generic;
using System.Linq;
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

        /// <summary>
        /// Runs open with a timer that closes each modal form: the parameter form after reading
        /// its module page, any other box after keeping its text in errors, so nothing waits for a click.
        /// </summary>
        private static (string moduleType, bool rs485Shown) Run(Action open, List<string> errors)
        {
            (string, bool) seen = (null, false);
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(shown => shown.Modal).ToList())
                    {
                        if (form is TKParaSetFrm)
                        {
                            ((TabControl)form.Controls.Find("cxPageControl_TKModule", true)[0]).SelectedIndex = 2;
                            seen = (form.Controls.Find("cxLabel_TKModuleType_E", true)[0].Text,
                                    form.Controls.Find("gCl_RS485Setting", true)[0].Visible);
                        }
                        else
                            errors.Add(string.Join(" ", form.Controls.Cast<Control>().Select(control => control.Text)));
                        form.Close();
                    }
                };
                timer.Start();
                open();
            }
            return seen;
        }

        [Fact]
        public void The_TK_host_form_shows_the_host_model_and_its_RS485_settings()
        {
            List<string> errors = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(errors))
            {
                var seen = Run(() => typeof(GarsaTia_MainFrm).GetMethod("cxImage_SL_TKHost_DoubleClick", Private)
                    .Invoke(main, new object[] { null, EventArgs.Empty }), errors);
                Assert.Empty(errors);
                Assert.Equal("DVP02TKN-S", seen.moduleType);
                Assert.True(seen.rs485Shown);
            }
        }

        [Fact]
        public void A_TU_form_shows_the_TU_model_and_hides_the_RS485_settings()
        {
            List<string> errors = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(errors))
            {
                Type type = typeof(GarsaTia_MainFrm);
                type.GetMethod("Default_TU", Private).Invoke(main, new object[] { (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0 });
                type.GetField("CurTUModuleID", Private).SetValue(main, 0);
                var seen = Run(() => type.GetMethod("OpenParameterForm", Private)
                    .Invoke(main, new object[] { GarsaTia_MainFrm.MachineType.DVP02TUN, 1 }), errors);
                Assert.Empty(errors);
                Assert.Equal("DVP02TUN-S", seen.moduleType);
                Assert.False(seen.rs485Shown);
            }
        }
    }
}
