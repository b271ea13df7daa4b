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
    /// The parameter form's jobs through its own handlers, the form opened as the main window
    /// opens it (TU slot double-click path, TK host double-click).
    /// </summary>
    public class ParameterFormJobsTests
    {
        /// <summary>
        /// Covers static and public members too, so one flag set serves every lookup.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Looks up the runtime type, so a private field declared on a base class is not found.
        /// </summary>
        private static T Get<T>(object target, string name) => (T)target.GetType().GetField(name, Members).GetValue(target);

        private static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, Members).Invoke(target, args);

        /// <summary>
        /// Handlers are called with a null sender, so they must not depend on it.
        /// </summary>
        private static void Click(TKParaSetFrm form, string handler) => Call(form, handler, null, EventArgs.Empty);

        /// <summary>
        /// Recursive, so a box's message in a child label is captured too.
        /// </summary>
        private static string Texts(Control control) => control.Text + " " + string.Concat(control.Controls.Cast<Control>().Select(Texts));

        /// <summary>
        /// Runs open (which shows the form modally) and, once the form is up, job on it. Every other
        /// modal box but the progress bar is answered Yes where it can be, else closed; its text is
        /// kept in boxes.
        /// </summary>
        internal static void Open(Action open, Action<TKParaSetFrm> job, List<string> boxes)
        {
            bool started = false;
            Exception failed = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    // Invisible modal forms are skipped.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(shown => shown.Modal && shown.Visible).ToList())
                    {
                        if (form is TKParaSetFrm frm)
                        {
                            if (started) continue;
                            started = true;
                            // Run outside the tick, so the tick goes on answering the job's boxes.
                            frm.BeginInvoke(new Action(() =>
                            {
                                // The job runs synchronously on the UI thread. The boxes it opens
                                // run nested loops in which this timer keeps ticking.
                                try { job(frm); }
                                catch (Exception e) { failed = e; frm.Close(); }
                            }));
                        }
                        else if (!(form is ProgressBarForm))
                        {
                            boxes.Add(Texts(form));
                            // Confirmations are accepted with Yes when the box offers it; other
                            // boxes are closed with OK.
                            bool yes = form.Controls.OfType<Button>().Any(button => button.DialogResult == DialogResult.Yes);
                            form.DialogResult = yes ? DialogResult.Yes : DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                open();
            }
            // Fails when the parameter form never appeared as a visible modal form.
            Assert.True(started);
            if (failed != null)
                throw new Exception("job failed; boxes: " + string.Join(" | ", boxes), failed);
        }

        /// <summary>
        /// Opens the form of TU slot (0-based) holding the model, as a slot double-click does.
        /// </summary>
        internal static void OpenSlot(GarsaTia_MainFrm main, GarsaTia_MainFrm.MachineType model, int slot, Action<TKParaSetFrm> job, List<string> boxes)
        {
            // CurTUModuleID takes the 0-based slot, while OpenParameterForm takes it 1-based: slot
            // 2 opens as 3.
            main.GetType().GetField("CurTUModuleID", Members).SetValue(main, slot);
            Open(() => Call(main, "OpenParameterForm", model, slot + 1), job, boxes);
        }

        /// <summary>The boxes shown hold these messages, in this order.</summary>
        private static void Shown(List<string> boxes, params int[] messages)
        {
            // The count must match exactly; then each box is paired in order. Shown(boxes, 193,
            // 187, 186) needs three boxes, the first holding MsgList[193].
            Assert.Equal(messages.Length, boxes.Count);
            Assert.All(messages.Zip(boxes, (message, box) => box.Contains(GarsaTia_MainFrm.MsgList[message])), Assert.True);
        }

        /// <summary>Types text into a box and leaves it, as the user does.</summary>
        private static void Enter(TKParaSetFrm form, string box, string text, string leave)
        {
            TextBox textBox = Get<TextBox>(form, box);
            textBox.Text = text;
            // The Leave handler is called directly because focus never moves in the test.
            Call(form, leave, textBox, EventArgs.Empty);
        }

        [Fact]
        public void An_out_of_range_step_time_is_refused_and_holds_the_tab_and_OK()
        {
            List<string> boxes = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                Call(main, "Default_TU", (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0);
                // Kept to prove that the refused value never reaches the stored unit.
                short before = main.get_curTUstr(0).Page3_CH1.ExeTypeType0[0];
                int tabAfter = -1;
                OpenSlot(main, GarsaTia_MainFrm.MachineType.DVP02TUN, 0, form =>
                {
                    TextBox time = Get<List<TextBox>>(form, "TKCH1_TimeList")[0];
                    time.Text = "10000";   // DVP02TUN_ValueRange.ini PAGE3 21: [0:9999]
                    Call(form, "cxTextEdit_TKCH1_000_Leave", time, EventArgs.Empty);
                    TabControl pages = Get<TabControl>(form, "cxPageControl_TKModule");
                    // The refused entry must keep the form on tab 0 even when tab 2 is selected.
                    pages.SelectedIndex = 2;
                    tabAfter = pages.SelectedIndex;
                    Click(form, "cxButton_TK_OK_Click");
                    // A refused OK leaves the form open, so the job closes it itself.
                    Assert.True(form.Visible);
                    form.Close();
                }, boxes);
                // Exactly one box is expected: the range message from the leave, not a second one
                // from OK.
                Assert.Contains(GarsaTia_MainFrm.MsgList[138], Assert.Single(boxes));
                Assert.Equal(0, tabAfter);
                Assert.Equal(before, main.get_curTUstr(0).Page3_CH1.ExeTypeType0[0]);
            }
        }

        [Fact]
        public void OK_keeps_an_edit_in_the_slot_it_came_from_and_Cancel_keeps_nothing()
        {
            List<string> boxes = new List<string>();
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                Call(main, "Default_TU", (int)GarsaTia_MainFrm.MachineType.DVP02TUR, 2);
                const string cycle = "cxTextEdit_TKCH1_Output1CycE";
                OpenSlot(main, GarsaTia_MainFrm.MachineType.DVP02TUR, 2, form =>
                {
                    Enter(form, cycle, "33", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "cxButton_TK_OK_Click");
                }, boxes);
                Assert.Equal(33, main.get_curTUstr(2).Page0_CH1.Output1HeatColdCyc);

                string reopened = null;
                OpenSlot(main, GarsaTia_MainFrm.MachineType.DVP02TUR, 2, form =>
                {
                    reopened = Get<TextBox>(form, cycle).Text;
                    Enter(form, cycle, "44", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "cxButton_TK_Cancel_Click");
                }, boxes);
                // The boxes list is shared by both opens, so neither OK nor Cancel may show a box.
                Assert.Empty(boxes);
                Assert.Equal("33", reopened);
                Assert.Equal(33, main.get_curTUstr(2).Page0_CH1.Output1HeatColdCyc);
                // Slot 0 was never loaded here; it must stay at 0, showing the edit did not spread
                // to another slot.
                Assert.Equal(0, main.get_curTUstr(0).Page0_CH1.Output1HeatColdCyc);
            }
        }

        [Fact]
        public void Download_then_Upload_against_the_device_gives_the_edited_value_back()
        {
            List<string> boxes = new List<string>();
            using (new RelayTests.Relay("--tk 1359 --tu 1:591"))
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                Call(main, "Default_TU", (int)GarsaTia_MainFrm.MachineType.DVP02TUN, 0);
                const string cycle = "cxTextEdit_TKCH1_Output1CycE";
                string uploaded = null;
                OpenSlot(main, GarsaTia_MainFrm.MachineType.DVP02TUN, 0, form =>
                {
                    Enter(form, cycle, "33", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "dxBarButton_TU_Download_Click");
                    // 44 is entered after the download, so getting 33 back proves the upload read
                    // the device.
                    Enter(form, cycle, "44", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "dxBarButton_TU_Upload_Click");
                    uploaded = Get<TextBox>(form, cycle).Text;
                    Click(form, "cxButton_TK_Cancel_Click");
                }, boxes);
                Shown(boxes, 193, 187, 186);   // download? / download completed / upload completed
                Assert.Equal("33", uploaded);
            }
        }

        [Fact]
        public void Reset_to_factory_leaves_the_defaults_in_the_device()
        {
            List<string> boxes = new List<string>();
            using (new RelayTests.Relay("--tk 1359"))
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                const string cycle = "cxTextEdit_TKCH1_Output1CycE";
                string reset = null, uploaded = null;
                // The host's form is opened by its double-click, not by a slot.
                Open(() => Call(main, "cxImage_SL_TKHost_DoubleClick", null, EventArgs.Empty), form =>
                {
                    Enter(form, cycle, "33", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "dxBarButton_TU_Download_Click");
                    Click(form, "cxButton_TKResetFactory_Click");
                    reset = Get<TextBox>(form, cycle).Text;
                    for (int i = 0; i < 20; i++)   // the reset command is sent from the form's message loop
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    // 44 is overwritten by the upload only if the device holds the factory
                    // default.
                    Enter(form, cycle, "44", "cxTextEdit_TKCH1_Output1CycE_Leave");
                    Click(form, "dxBarButton_TU_Upload_Click");
                    uploaded = Get<TextBox>(form, cycle).Text;
                    Click(form, "cxButton_TK_Cancel_Click");
                }, boxes);
                Shown(boxes, 193, 187, 194, 186);   // download? / download completed / reset? / upload completed
                Assert.Equal("2", reset);           // DVP02TUN_ValueRange.ini PAGE0 23: (D=2)
                Assert.Equal("2", uploaded);
            }
        }

        [Fact]
        public void RS485_settings_give_the_host_a_new_station_that_the_program_then_talks_to()
        {
            List<string> boxes = new List<string>();
            // The type is internal, so it is reached by name.
            Type commSetInfo = typeof(TUstruct).Assembly.GetType("GarsaTia.TK.Utility.CommSetInfo");
            using (new RelayTests.Relay("--tk 1359"))
            using (GarsaTia_MainFrm main = MainWindowTests.Start(boxes))
            {
                Open(() => Call(main, "cxImage_SL_TKHost_DoubleClick", null, EventArgs.Empty), form =>
                {
                    Get<NumericUpDown>(form, "UpDown_Station").Value = 5;
                    Click(form, "cxButton_TKSend_Click");
                    // The upload succeeds only if the program now addresses the new station 5.
                    Click(form, "dxBarButton_TU_Upload_Click");
                    Click(form, "cxButton_TK_Cancel_Click");
                }, boxes);
                Shown(boxes, 195, 197, 186);   // write RS-485? / settings written / upload completed
                Assert.Equal(5, commSetInfo.GetMethod("GetStationNo").Invoke(null, null));
            }
        }
    }
}
