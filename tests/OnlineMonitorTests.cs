using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    /// <summary>
    /// The parameter form of a TU-N in slot 1, online against the relay stand-in: the monitor
    /// toggle and the online writes, driven through the form's own controls and handlers.
    /// </summary>
    public class OnlineMonitorTests
    {
        /// <summary>
        /// Reflection reaches the form's and main window's non-public instance members; none of
        /// them are public.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Register base of the module in slot 1 on the relay. Device addresses below are offsets
        /// from it, e.g. Slot1 + 590 = 4096 + 590 = 4686.
        /// </summary>
        private const int Slot1 = 0x1000;

        /// <summary>
        /// Opens the form as the main window does and runs steps on it inside its modal loop;
        /// each message box is answered with Answer. The monitor is turned off before the form closes.
        /// </summary>
        private static void OnForm(Func<TKParaSetFrm, Task> steps)
        {
            List<string> errors = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(errors))
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Start reports load-time errors into the list, so the form is only tested on a
                // clean start.
                Assert.Empty(errors);
                Exception failure = null;
                bool started = false;
                // Every 100 ms: the parameter form starts the steps once, and every other modal
                // form gets Answer as its DialogResult, which closes it.
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(shown => shown.Modal).ToList())
                        if (form is TKParaSetFrm parameters && !started)
                        {
                            // Set before BeginInvoke, so the ticks that come while the steps run
                            // never start them a second time.
                            started = true;
                            // Not inside this tick: the boxes the steps open need the timer to tick again.
                            parameters.BeginInvoke(new Action(() => steps(parameters).ContinueWith(done =>
                            {
                                // The task's AggregateException is unwrapped to its first inner
                                // exception; it stays null when the steps succeed.
                                failure = done.Exception?.InnerException;
                                // Clicking the checked online button turns the monitor off before
                                // Close.
                                if (Button(parameters, "dxBarButton_TU_Online").Checked)
                                    Button(parameters, "dxBarButton_TU_Online").PerformClick();
                                // Closing ends the modal loop, so OpenParameterForm returns.
                                parameters.Close();
                            }, TaskScheduler.FromCurrentSynchronizationContext())));
                        }
                        else if (!(form is TKParaSetFrm))
                            form.DialogResult = Answer;
                };
                // Started before the form opens, because OpenParameterForm blocks in the form's
                // modal loop until it closes.
                timer.Start();
                Type type = typeof(GarsaTia_MainFrm);
                // The slot is 0-based for Default_TU and CurTUModuleID, but 1-based for
                // OpenParameterForm.
                type.GetMethod("Default_TU", Private).Invoke(main, new object[] { (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0 });
                type.GetField("CurTUModuleID", Private).SetValue(main, 0);
                type.GetMethod("OpenParameterForm", Private).Invoke(main, new object[] { GarsaTia_MainFrm.MachineType.DVP02TUN, 1 });
                // Rethrown on the test's own call path once the form has closed, so xUnit reports
                // the step that failed.
                if (failure != null)
                    throw failure;
            }
        }

        /// <summary>
        /// Read by the tick. A test sets it before the click that opens the box it answers.
        /// </summary>
        private static DialogResult Answer = DialogResult.No;

        private static ToolStripButton Button(TKParaSetFrm form, string name) => (ToolStripButton)typeof(TKParaSetFrm).GetField(name, Private).GetValue(form);

        /// <summary>
        /// Searches all descendants and takes the first match; a missing name throws.
        /// </summary>
        private static Control Find(TKParaSetFrm form, string name) => form.Controls.Find(name, true)[0];

        /// <summary>
        /// "ON" answered No: online without sending the form first.
        /// </summary>
        private static void GoOnline(TKParaSetFrm form)
        {
            // No is set on every call, so an earlier Yes is never carried into the ON prompt.
            Answer = DialogResult.No;
            Button(form, "dxBarButton_TU_Online").PerformClick();
            // PerformClick returns only after the prompt has been answered in its nested loop, so
            // the check state is already final here.
            Assert.Equal(CheckState.Checked, Button(form, "dxBarButton_TU_Online").CheckState);
        }

        /// <summary>
        /// Waits while the monitor runs (its cycle takes a second or two) until the condition holds.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            // At most 80 × 100 ms = 8 s. The await gives the UI loop back, so the monitor and the
            // answering timer keep running.
            for (int i = 0; i < 80 && !condition(); i++)
                await Task.Delay(100);
            // Checked once more so that a timeout fails here, not silently.
            Assert.True(condition());
        }

        [Fact]
        public void One_monitor_cycle_puts_the_device_PV_and_status_on_the_form_until_the_monitor_is_turned_off()
        {
            using (RelayTests.Relay relay = new RelayTests.Relay("--tu 1:591"))
                OnForm(async form =>
                {
                    // PV and status are set before going online, so the first cycle already reads
                    // them.
                    relay.Device("set " + (Slot1 + 590) + " 253");
                    relay.Device("set " + (Slot1 + 6) + " 1");
                    GoOnline(form);
                    await Until(() => Find(form, "cxLabel_TKCH1_MoniPVE").Text == "253");
                    await Until(() => Find(form, "cxLabel_TKCH1_MoniStatus").Text.StartsWith("1:"));

                    Button(form, "dxBarButton_TU_Online").PerformClick();
                    // Changed after the monitor is off. The 3 s wait is longer than a cycle, so a
                    // monitor still running would have shown 77.
                    relay.Device("set " + (Slot1 + 590) + " 77");
                    await Task.Delay(3000);
                    Assert.Equal("253", Find(form, "cxLabel_TKCH1_MoniPVE").Text);
                    Assert.True(Button(form, "dxBarButton_TU_Upload").Enabled);
                });
        }

        [Fact]
        public void An_SV_entered_lands_in_the_device_and_comes_back_on_the_monitor()
        {
            using (RelayTests.Relay relay = new RelayTests.Relay("--tu 1:591"))
                OnForm(async form =>
                {
                    GoOnline(form);
                    Control setValue = Find(form, "cxTextEdit_TKCH1_SetSVE");
                    setValue.Text = "123";
                    // Setting Text alone sends nothing; the Return key is what commits the SV.
                    // OnKeyDown is protected, hence reflection.
                    typeof(Control).GetMethod("OnKeyDown", Private).Invoke(setValue, new object[] { new KeyEventArgs(Keys.Return) });
                    // The entered SV is written to offset 4 of the slot.
                    await Until(() => relay.Device("get " + (Slot1 + 4)) == 123);
                    await Until(() => Find(form, "cxLabel_TKCH1_MoniSVE").Text == "123");
                });
        }

        [Fact]
        public void SET_OUT1_then_RESET_OUT1_sets_and_clears_the_output_bit_and_the_lamp_follows()
        {
            using (RelayTests.Relay relay = new RelayTests.Relay("--tu 1:591"))
                OnForm(async form =>
                {
                    relay.Device("set " + (Slot1 + 587) + " 32832"); // outputs by hand, and bit 15
                    GoOnline(form);
                    // Waited for, not clicked at once: the button is enabled only after a monitor
                    // cycle has read the output word.
                    await Until(() => Find(form, "cxButton_TKCH1_SETOUT1").Enabled);
                    ((Button)Find(form, "cxButton_TKCH1_SETOUT1")).PerformClick();
                    // SET OUT1 sets bit 0 and RESET OUT1 clears it; the other bits are not
                    // checked.
                    await Until(() => (relay.Device("get " + (Slot1 + 4)) & 1) == 1);
                    await Until(() => Find(form, "cxLabel_TKCH1_Output1").BackColor == Color.Red);

                    ((Button)Find(form, "cxButton_TKCH1_RESETOUT1")).PerformClick();
                    await Until(() => (relay.Device("get " + (Slot1 + 4)) & 1) == 0);
                    await Until(() => Find(form, "cxLabel_TKCH1_Output1").BackColor == SystemColors.ButtonShadow);
                });
        }

        [Fact]
        public void When_the_device_ends_an_auto_tune_the_monitor_shows_the_tuned_alpha_and_beta_and_goes_on()
        {
            using (RelayTests.Relay relay = new RelayTests.Relay("--tu 1:591"))
                OnForm(async form =>
                {
                    GoOnline(form);
                    relay.Device("set " + (Slot1 + 8) + " 1");
                    await Until(() => ((ComboBox)Find(form, "cxComboBox_TKCH1_AutoTuneE")).SelectedIndex == 1);
                    // Alpha and beta are written before offset 8 is cleared, so they are already
                    // in place when the monitor sees the tune end.
                    relay.Device("set " + (Slot1 + 45) + " 7");
                    relay.Device("set " + (Slot1 + 58) + " 9");
                    relay.Device("set " + (Slot1 + 8) + " 0");
                    await Until(() => Find(form, "cxTextEdit_TKCH1_Alpha").Text == "7" && Find(form, "cxTextEdit_TKCH1_Beta").Text == "9");
                    // A new PV shows that the monitor keeps cycling after the auto-tune.
                    relay.Device("set " + (Slot1 + 590) + " 42");
                    await Until(() => Find(form, "cxLabel_TKCH1_MoniPVE").Text == "42");
                });
        }

        [Fact]
        public void PID_auto_tune_writes_its_command_word()
        {
            using (RelayTests.Relay relay = new RelayTests.Relay("--tu 1:591"))
                OnForm(async form =>
                {
                    GoOnline(form);
                    // Set after GoOnline, which resets Answer to No, and before the click whose
                    // confirmation box it answers.
                    Answer = DialogResult.Yes;
                    Button(form, "dxBarButton_TU_PIDAuto").PerformClick();
                    await Until(() => relay.Device("get " + (Slot1 + 589)) == 0x51DD);
                });
        }
    }
}
