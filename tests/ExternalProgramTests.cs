using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    /// <summary>
    /// The jobs that start other programs, from the main window against the relay stand-in.
    /// </summary>
    public class ExternalProgramTests
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        [Fact]
        public void Thermal_Tracer_writes_the_modules_driver_and_station_and_waits_for_the_viewer()
        {
            Type info = typeof(GarsaTia_MainFrm).Assembly.GetType("GarsaTia.TK.Utility.CommSetInfo");
            List<string> shown = new List<string>();
            string viewer = null;
            int ticks = 0;
            using (new RelayTests.Relay("--station 3 --tk 1103 --tu 1:591,2:847"))
            using (GarsaTia_MainFrm form = MainWindowTests.Start(shown))
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Set before the click so the written ini carries them, as the last two checks
                // expect.
                info.GetMethod("SetStationNo").Invoke(null, new object[] { 3 });
                info.GetMethod("SetDriverID").Invoke(null, new object[] { 2 });
                // The viewer started by ProcessForm is ended here; ProcessForm must then close by itself
                // (after 5 s it is closed here and the single message box check below fails).
                timer.Tick += delegate
                {
                    // Progress windows are left alone; any other modal window counts as a message
                    // box.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(open => open.Modal && !(open is ProgressBarForm)).ToList())
                    {
                        if (box is ProcessForm)
                        {
                            Process process = (Process)typeof(ProcessForm).GetField("process", Members).GetValue(box);
                            // The command line is taken once, while the viewer still runs; the
                            // exception of a process that is already gone is ignored.
                            try { if (viewer == null && !process.HasExited) viewer = process.StartInfo.FileName + " " + process.StartInfo.Arguments; process.Kill(); }
                            catch (InvalidOperationException) { }
                            if (++ticks > 50)
                            {
                                shown.Add("ProcessForm stayed open");
                                box.Close();
                            }
                            continue;
                        }
                        shown.Add(string.Join(" ", box.Controls.Cast<Control>().Select(control => control.Text)));
                        box.Close();
                    }
                };
                timer.Start();
                typeof(GarsaTia_MainFrm).GetMethod("toolStripButton6_Click", Members).Invoke(form, new object[] { null, EventArgs.Empty });

                // Exactly one message box must have been shown, and it must hold message 186.
                Assert.Contains(GarsaTia_MainFrm.MsgList[186], Assert.Single(shown));
                string path = (string)typeof(GarsaTia_MainFrm).Assembly.GetType("GarsaTia.TK.Utility.ProjectInfo").GetProperty("GarsaTiaProjectPath").GetValue(null) + @"\GarsaTia.ini";
                // The viewer runs from a ThermalTracer folder with the quoted ini path as its only
                // argument; either slash is accepted.
                Assert.Matches(@"ThermalTracer[\\/]ThermalTracer\.exe """ + System.Text.RegularExpressions.Regex.Escape(path) + @"""$", viewer);
                string[] ini = File.ReadAllLines(path);
                string[] labels = { "cxLabel_TK", "cxLabel_TU1", "cxLabel_TU2" };
                // One Slot_N line per placed module, in slot order, each "DVP" followed by that
                // slot's label text.
                Assert.Equal(labels.Select((label, slot) => "Slot_" + slot + "=DVP" + ((Label)typeof(GarsaTia_MainFrm).GetField(label, Members).GetValue(form)).Text),
                    ini.Where(line => line.StartsWith("Slot_")));
                Assert.Equal(new[] { "02TKL", "02TUN", "02TUR" }, labels.Select(label => ((Label)typeof(GarsaTia_MainFrm).GetField(label, Members).GetValue(form)).Text));
                Assert.Contains("DriverId=2", ini);
                Assert.Contains("TargetStation=3", ini);
            }
        }
    }
}
