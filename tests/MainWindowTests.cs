using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    public class MainWindowTests
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Members).GetValue(form);
        }

        /// <summary>
        /// Runs the program's start (data folder, then the main form). The form reports a failed
        /// start in a modal box and goes on; such a box is closed here and its text returned, so a
        /// failed start fails the test instead of waiting for a click.
        /// </summary>
        internal static GarsaTia_MainFrm Start(List<string> errors)
        {
            typeof(GarsaTia_MainFrm).Assembly.GetType("GarsaTia.TK.Program").GetMethod("GetArguments", Members).Invoke(null, null);
            // Started before the constructor because the form shows its failure boxes while being
            // built, on this thread, so the ticks run inside the box's message loop.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                {
                    errors.Add(string.Join(" ", box.Controls.OfType<Control>().Select(control => control.Text)));
                    box.Close();
                }
            };
            closer.Start();
            try
            {
                return new GarsaTia_MainFrm();
            }
            finally
            {
                // Disposed here so it cannot close the boxes a test opens later.
                closer.Dispose();
            }
        }

        [Fact]
        public void The_main_window_starts_offline_on_the_slot_page_with_a_TK_N_host_from_the_range_file()
        {
            List<string> errors = new List<string>();
            using (GarsaTia_MainFrm form = Start(errors))
            {
                Assert.Empty(errors);
                // Starting writes the settings file and loads all 211 messages.
                Assert.True(File.Exists(GarsaTia_MainFrm.TkiniPath));
                Assert.Equal(211, GarsaTia_MainFrm.MsgList.Count);
                Assert.Equal("TK/TU Configuration", form.Text);
                Assert.Equal("02TKN", Field<Label>(form, "cxLabel_TK").Text);
                TabControl pages = Field<TabControl>(form, "TK_PgCtrl");
                // Offline, only the slot page is present.
                Assert.Equal("TK_TU_SetPage", Assert.Single(pages.TabPages.Cast<TabPage>()).Name);
                TUstruct host = Field<TUstruct>(form, "cTKstruct");
                Assert.Equal(GarsaTia_MainFrm.DVP02TKN, host.TU_DetailInfo.MachineType);
                // DVP02TUN_ValueRange.ini: PAGE1 14 (Kc/Kp) 100, PAGE0 23 (output 1 cycle) 2 s.
                Assert.Equal(100, host.Page1_CH1.Kc_Kp);
                Assert.Equal(2, host.Page0_CH1.Output1HeatColdCyc);
            }
        }

        [Fact]
        public void A_TU_R_dropped_on_the_first_slot_takes_the_relay_defaults_and_opens_the_next_slot()
        {
            List<string> errors = new List<string>();
            using (GarsaTia_MainFrm form = Start(errors))
            {
                Assert.Empty(errors);
                form.GetType().GetField("TU_Drag_MachineType", Members).SetValue(form, GarsaTia_MainFrm.AIO_DVP02TUR);
                form.GetType().GetMethod("cxImage_TU0_DragDrop", Members).Invoke(form, new object[] { Field<PictureBox>(form, "cxImage_TU1"), null });

                Assert.Equal("02TUR", Field<Label>(form, "cxLabel_TU1").Text);
                // Filling slot 1 puts an image on slot 2, ready for the next drop.
                Assert.NotNull(Field<PictureBox>(form, "cxImage_TU2").Image);
                TUstruct slot = Field<TUstruct[]>(form, "cTUstruct")[0];
                Assert.Equal(GarsaTia_MainFrm.AIO_DVP02TUR, slot.TU_DetailInfo.MachineType);
                // DVP02TUR_ValueRange.ini: PAGE0 23 and 24 (output cycles) 20 s for the relay outputs.
                Assert.Equal(20, slot.Page0_CH1.Output1HeatColdCyc);
                Assert.Equal(20, slot.Page0_CH2.Output2HeatColdCyc);
            }
        }
    }
}
