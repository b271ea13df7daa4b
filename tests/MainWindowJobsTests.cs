/*
 * Drives main-window jobs that need no device by invoking the form's own private event handlers
 * through reflection. Modules are placed the way a palette drop does, by storing the dragged model
 * on the form and then calling the shared drop handler with the target picture box. Modal windows
 * opened by a handler are answered by a WinForms timer. The timer ticks on the UI thread while the
 * modal loop pumps messages, and on each tick it hands every open modal form to a callback. File
 * dialogs are filled by walking their control tree. The tests cover deleting and moving modules,
 * saving and reopening a project byte for byte, and keeping the chosen UI language across starts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    /// <summary>Main-window jobs without a device, each through the form's own handlers.</summary>
    public class MainWindowJobsTests
    {
        /// <summary>
        /// Covers every visibility and both static and instance members, so private handlers and
        /// fields can be reached by name.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// An unknown name makes GetField return null and the call throw NullReferenceException,
        /// and a wrong T makes the cast throw.
        /// </summary>
        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        /// <summary>
        /// The method is found by name alone, so an overloaded handler name would throw
        /// AmbiguousMatchException.
        /// </summary>
        private static void Call(object form, string name, params object[] arguments)
        {
            form.GetType().GetMethod(name, Members).Invoke(form, arguments);
        }

        /// <summary>Drops a palette model on a slot (1..8) as the drag from the palette does.</summary>
        private static void Drop(GarsaTia_MainFrm form, int model, int slot)
        {
            // The drop handler receives only the target picture box, so the model has to be stored
            // on the form before it runs.
            form.GetType().GetField("TU_Drag_MachineType", Members).SetValue(form, model);
            // Every slot goes through the slot-0 handler, with the slot's picture box as sender
            // and null event args.
            Call(form, "cxImage_TU0_DragDrop", Field<PictureBox>(form, "cxImage_TU" + slot), null);
        }

        /// <summary>Runs a handler and answers each modal window it opens with answer(window).</summary>
        private static void Answering(Action handler, Action<Form> answer)
        {
            // A Forms timer ticks on the UI thread, so it still fires while the handler is blocked
            // inside a modal dialog's message loop.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    // The open forms are copied into a list first, because answering a box can
                    // close it and change OpenForms during enumeration.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                        answer(box);
                };
                timer.Start();
                // The handler runs synchronously; once it returns, disposing the timer stops any
                // further answers.
                handler();
            }
        }

        /// <summary>Fills the file dialog's name box and presses its accept button.</summary>
        private static void Choose(Form dialog, string path)
        {
            // A breadth-first walk: the loop re-reads all.Count, so children appended on one pass
            // are visited on a later one, and every nested control ends up in the list.
            List<Control> all = new List<Control> { dialog };
            for (int i = 0; i < all.Count; i++)
                all.AddRange(all[i].Controls.Cast<Control>());
            // the name box is the last plain ComboBox (the type box comes first)
            all.OfType<ComboBox>().Last(box => box.GetType() == typeof(ComboBox)).Text = path;
            // First throws InvalidOperationException if no button is labelled Save or Open.
            all.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
        }

        [Fact]
        public void Deleting_the_second_of_three_modules_moves_the_third_into_its_slot_and_Write_waits_for_a_selection()
        {
            // Each test builds its own main window through the shared start helper, so the form
            // state starts fresh.
            using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
            {
                form.Show(); // check boxes count as visible only on a shown window
                Button write = Field<Button>(form, "btn_SL_TK_Write");
                // Write begins disabled, since no module is placed or ticked yet.
                Assert.False(write.Enabled);
                Drop(form, GarsaTia_MainFrm.AIO_DVP02TUL, 1);
                Drop(form, GarsaTia_MainFrm.AIO_DVP02TUN, 2);
                Drop(form, GarsaTia_MainFrm.AIO_DVP02TUR, 3);
                // A mouse-down on slot 2's picture selects it as the slot the delete menu item
                // acts on.
                Call(form, "cxImage_TU2_MouseDown", null, null);
                // The delete confirmation is answered Yes, so the handler goes on with the
                // removal.
                Answering(() => Call(form, "deleteToolStripMenuItem_Click", null, EventArgs.Empty), box => box.DialogResult = DialogResult.Yes);

                // The array is zero-based, so slots[1] is slot 2 and slots[2] is slot 3.
                TUstruct[] slots = Field<TUstruct[]>(form, "cTUstruct");
                Assert.Equal(GarsaTia_MainFrm.AIO_DVP02TUR, slots[1].TU_DetailInfo.MachineType);
                Assert.Equal(0, slots[2].TU_DetailInfo.MachineType);
                Assert.Equal("02TUR", Field<Label>(form, "cxLabel_TU2").Text);
                // The moved module still counts as placed: the project file holds two modules.
                Assert.Equal(new[] { true, true, false }, Field<List<bool>>(form, "TU_ModuleImgSave").Take(3));
                Field<CheckBox>(form, "cb_TU_all").Checked = true;
                // Setting Checked does not raise Click, so the tick-all handler is called by hand
                // to tick the slot boxes and enable Write.
                Call(form, "cb_TU_all_Click", null, EventArgs.Empty);
                Assert.True(write.Enabled && Field<CheckBox>(form, "cb_TU2").Checked);
            }
        }

        [Fact]
        public void A_saved_project_opened_in_a_fresh_window_gives_back_its_modules_and_values()
        {
            // The second file name comes from the first with ".2.tk", so both lie in the temp
            // folder and the finally block can remove both.
            string first = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tk"), second = Path.ChangeExtension(first, ".2.tk");
            try
            {
                using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
                {
                    Drop(form, GarsaTia_MainFrm.AIO_DVP02TUN, 1);
                    Drop(form, GarsaTia_MainFrm.AIO_DVP02TUR, 2);
                    TUstruct host = Field<TUstruct>(form, "cTKstruct");
                    TUstruct[] slots = Field<TUstruct[]>(form, "cTUstruct");
                    // The edits touch detail info, page 1 and page 2 of both slots and the host,
                    // so a page the save or load skips breaks an assertion below.
                    slots[0].TU_DetailInfo.CH1_SV = 250;
                    slots[0].Page1_CH1.MVMax = 900;
                    slots[1].Page1_CH2.MVMin = 40;
                    host.Page1_CH1.MVMax = 600;
                    slots[0].Page2_CH1.ReturnStepNum = 5;
                    slots[1].Page2_CH2.ReturnTypeNum = 3;
                    host.Page2_CH1.ReturnTypeNum = 4;
                    Answering(() => Call(form, "saveToolStripMenuItem_Click", null, EventArgs.Empty), box => Choose(box, first));
                    // Without a file name nothing is saved, and the edits still count as unsaved.
                    GarsaTia_MainFrm.DataChangeFg = true;
                    // The cast makes the null a single argument, so params builds a one-element
                    // array instead of passing a null array.
                    Call(form, "SaveIn_TKTU", (string)null);
                    Assert.True(GarsaTia_MainFrm.DataChangeFg);
                }
                // A fresh window can only get the values below from the file it opens.
                using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
                {
                    Answering(() => Call(form, "MmOpen_Click", null, EventArgs.Empty), box => Choose(box, first));
                    TUstruct host = Field<TUstruct>(form, "cTKstruct");
                    TUstruct[] slots = Field<TUstruct[]>(form, "cTUstruct");
                    Assert.Equal("02TUR", Field<Label>(form, "cxLabel_TU2").Text);
                    Assert.Equal(250, slots[0].TU_DetailInfo.CH1_SV);
                    Assert.Equal(new[] { 900, 600 }, new int[] { slots[0].Page1_CH1.MVMax, host.Page1_CH1.MVMax });
                    Assert.Equal(40, slots[1].Page1_CH2.MVMin);
                    Assert.Equal(new[] { 5, 3, 4 }, new int[] { slots[0].Page2_CH1.ReturnStepNum, slots[1].Page2_CH2.ReturnTypeNum, host.Page2_CH1.ReturnTypeNum });
                    // Saved again, the file is the same byte for byte.
                    Answering(() => Call(form, "saveToolStripMenuItem_Click", null, EventArgs.Empty), box => Choose(box, second));
                    // A second save of the reopened project must match the first byte for byte.
                    Assert.Equal(File.ReadAllBytes(first), File.ReadAllBytes(second));
                }
            }
            finally
            {
                // File.Delete does not throw for a missing file, so cleanup also works when a save
                // never happened.
                File.Delete(first);
                File.Delete(second);
            }
        }

        [Fact]
        public void A_language_switch_changes_the_UI_culture_and_Close_keeps_it_for_the_next_start()
        {
            try
            {
                using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
                {
                    Call(form, "Menu_zhTW_Click", null, EventArgs.Empty);
                    Assert.Equal("zh-TW", CultureInfo.CurrentUICulture.Name);
                    // The message list holds 211 entries after the switch to zh-TW.
                    Assert.Equal(211, GarsaTia_MainFrm.MsgList.Count);
                    // The Close handler writes the chosen language to the ini file, which the next
                    // assertion reads.
                    Call(form, "btn_SL_TK_Close_Click", null, EventArgs.Empty);
                }
                Assert.Contains("Language=zh-TW", File.ReadAllLines(GarsaTia_MainFrm.TkiniPath));
                // The application culture is set back to en-US first, so the zh-TW seen at the
                // next start can only come from the ini file.
                Infralution.Localization.CultureManager.ApplicationUICulture = new CultureInfo("en-US");
                using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
                    Assert.Equal("zh-TW", CultureInfo.CurrentUICulture.Name);
            }
            finally
            {
                // English is restored and written back through Close even on failure, so later
                // tests start in en-US.
                using (GarsaTia_MainFrm form = MainWindowTests.Start(new List<string>()))
                {
                    Call(form, "Menu_enUS_Click", null, EventArgs.Empty);
                    Call(form, "btn_SL_TK_Close_Click", null, EventArgs.Empty);
                }
            }
        }
    }
}
