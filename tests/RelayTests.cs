using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;

namespace GarsaTia.Tests
{
    /// <summary>
    /// The program's device jobs (TKCommunication) against the relay stand-in stubs/Commgr,
    /// started on a free port with the models each test places.
    /// </summary>
    public class RelayTests
    {
        /// <summary>
        /// The program assembly is found through TUstruct, and the classes below are looked up in
        /// it by name.
        /// </summary>
        static readonly Assembly Program = typeof(TUstruct).Assembly;
        static readonly Type CommSetInfo = Program.GetType("GarsaTia.TK.Utility.CommSetInfo");
        static readonly Action<string> NoText = text => { };

        internal sealed class Relay : IDisposable
        {
            readonly Process process;
            /// <summary>
            /// The true argument lets Activator use a non-public constructor; each relay has its
            /// own communication instance.
            /// </summary>
            readonly object communication = Activator.CreateInstance(Program.GetType("GarsaTia.Communication.TKCommunication"), true);

            public Relay(string models)
            {
                process = Process.Start(new ProcessStartInfo("mono", "COMMGR.exe --port 0 " + models)
                    { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, RedirectStandardOutput = true, RedirectStandardInput = true, UseShellExecute = false });
                // The first output line ends in ":port", and the text after its last colon is
                // parsed as the port, so any other first line throws.
                CommSetInfo.GetMethod("SetCOMMGRPort").Invoke(null, new object[] { int.Parse(process.StandardOutput.ReadLine().Split(':').Last()) });
                CommSetInfo.GetMethod("SetStationNo").Invoke(null, new object[] { 1 });
                // Placeholder texts M0 to M219 are added only when the list is empty, so tests can
                // index messages such as 184 without loading the real list.
                if (GarsaTia_MainFrm.MsgList.Count == 0)
                    GarsaTia_MainFrm.MsgList.AddRange(Enumerable.Range(0, 220).Select(i => "M" + i));
            }

            /// <summary>
            /// A hand at the device: "set ADDRESS VALUE" or "get ADDRESS" on the stand-in's input; returns the register.
            /// </summary>
            public int Device(string command)
            {
                // Each command is answered by one output line, which must parse as an int; the
                // port line was already consumed by the constructor.
                process.StandardInput.WriteLine(command);
                return int.Parse(process.StandardOutput.ReadLine());
            }

            /// <summary>
            /// Reads the private error text the communication instance stores after a failed job.
            /// </summary>
            public string LastErrorMsg => (string)communication.GetType().GetField("LastErrorMsg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(communication);

            /// <summary>
            /// Runs a job of TKCommunication; the message boxes it shows are closed and their texts returned.
            /// </summary>
            public string Run(string job, object[] args, out bool result)
            {
                string shown = "";
                // The 50 ms timer runs on the UI thread and closes message boxes while the job's
                // modal loop waits.
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                        {
                            // Texts of every box are appended in the order found, so a caller can
                            // check with Contains.
                            shown += Texts(box);
                            box.Close();
                        }
                    };
                    timer.Start();
                    // The job must return bool; Invoke writes any ref or out values back into
                    // args, so callers can read results from args afterward.
                    result = (bool)communication.GetType().GetMethod(job, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(communication, args);
                }
                return shown;
            }

            /// <summary>
            /// Depth-first concatenation of a control's text and all its descendants, each followed
            /// by a space.
            /// </summary>
            static string Texts(Control control) => control.Text + " " + string.Concat(control.Controls.Cast<Control>().Select(Texts));

            public void Dispose()
            {
                process.Kill();
                process.Dispose();
            }
        }

        /// <summary>
        /// The pages are every non-null public field of TUstruct, minus the fields that hold a
        /// single short.
        /// </summary>
        internal static IEnumerable<object> Pages(TUstruct unit) => typeof(TUstruct).GetFields().Select(field => field.GetValue(unit)).Where(page => page != null && !(page is short));

        /// <summary>
        /// The fields a module download writes: not the reserved words, the live values (PV,
        /// current step, error code, lock), the loop count it writes as 0, nor the host's RS-485 settings.
        /// </summary>
        internal static string[] Written(TUstruct unit) => Pages(unit).Where(page => !(page is TU_COMInfo))
            .SelectMany(page => page.GetType().GetFields().Where(field => !Regex.IsMatch(field.Name, "^(Reserve|ErrorCode|LockSet|CH._PV|Cur|SteRemainTime|ExeTypeLoopCount)"))
                .Select(field => page.GetType().Name + "." + field.Name + "=" + (field.GetValue(page) is short[] words ? string.Join(",", words) : field.GetValue(page)))).ToArray();

        /// <summary>
        /// A module whose every field has its own value, counting on from next; the return step
        /// and type stay within 0..7.
        /// </summary>
        internal static TUstruct Distinct(int next)
        {
            // Values are written into the page objects that Pages returns, and the filled unit is
            // returned.
            TUstruct unit = new TUstruct();
            foreach (object page in Pages(unit))
                foreach (FieldInfo field in page.GetType().GetFields())
                {
                    // next is bumped before each field. A Return field gets the bumped value mod
                    // 8: from next = 9 it gets 10 % 8 = 2. The cast to short wraps values above
                    // 32767.
                    short value = (short)(field.Name.StartsWith("Return") ? ++next % 8 : ++next);
                    // An array field gets value*10+i in element i: value 7 gives 70, 71, 72 and so
                    // on.
                    if (field.GetValue(page) is short[] words)
                        for (int i = 0; i < words.Length; i++)
                            words[i] = (short)(value * 10 + i);
                    else
                        field.SetValue(page, Convert.ChangeType(value, field.FieldType));
                }
            return unit;
        }

        [Fact]
        public void A_module_downloaded_comes_back_equal_by_upload()
        {
            // Host model 1359 and model 591 in slot 2, the slot that download index 1 and upload
            // index 1 reach.
            using (Relay relay = new Relay("--tk 1359 --tu 2:591"))
            {
                TUstruct written = Distinct(0);
                written.TU_DetailInfo.MachineType = 591;
                written.TU_DetailInfo.FirmwareVer = 0x0416;
                foreach (object page in Pages(written))  // a step temperature below zero
                    foreach (FieldInfo field in page.GetType().GetFields().Where(field => Regex.IsMatch(field.Name, "^TemperatureType[0-7]$")))
                        ((short[])field.GetValue(page))[0] = -200;
                // Only position 1 carries the module; the other positions are empty structures.
                TUstruct[] modules = Enumerable.Range(0, 8).Select(i => i == 1 ? written : new TUstruct()).ToArray();

                Assert.Equal("", relay.Run("DownloadTU_Project", new object[] { modules, 0, CancellationToken.None, NoText, 1, 1 }, out bool downloaded));
                Assert.True(downloaded);
                object[] upload = { new TUstruct(), null, 0, CancellationToken.None, NoText, 1 };
                Assert.Equal("", relay.Run("Upload_TU_Project", upload, out bool uploaded));
                Assert.True(uploaded);
                // Everything the download writes, including the negative step temperatures, comes
                // back unchanged.
                Assert.Equal(Written(written), Written((TUstruct)upload[0]));
                // The pages of an empty slot can't be read, so its upload fails.
                relay.Run("Upload_TU_Project", new object[] { new TUstruct(), null, 0, CancellationToken.None, NoText, 3 }, out uploaded);
                // Upload index 3 targets a slot the relay left empty.
                Assert.False(uploaded);
            }
        }

        [Fact]
        public void A_write_to_an_empty_slot_fails_with_the_device_exception_code()
        {
            // Only slot 1 is populated, so the download to index 3 targets an empty slot.
            using (Relay relay = new Relay("--tk 1359 --tu 1:591"))
            {
                TUstruct[] modules = Enumerable.Range(0, 8).Select(i => new TUstruct()).ToArray();
                string shown = relay.Run("DownloadTU_Project", new object[] { modules, 0, CancellationToken.None, NoText, 3, 1 }, out bool downloaded);
                Assert.False(downloaded);
                Assert.Contains(GarsaTia_MainFrm.MsgList[184] + ": 0200", shown);
                // After a failed job the stored error text is message 149, just as it is after the
                // unanswered scan below.
                Assert.Equal(GarsaTia_MainFrm.MsgList[149], relay.LastErrorMsg);
            }
        }

        [Fact]
        public void A_station_that_does_not_answer_fails_with_the_relay_error()
        {
            using (Relay relay = new Relay("--station 2"))
            {
                TUstruct[] units = Enumerable.Range(0, 9).Select(i => new TUstruct()).ToArray();
                string shown = relay.Run("Scan_TKTUModule", new object[] { units, null, 0, CancellationToken.None, NoText }, out bool scanned);
                Assert.False(scanned);
                // The box shows message 182 with the communication library's text for exception
                // code 0x0B.
                Assert.Contains(GarsaTia_MainFrm.MsgList[182] + ": " + global::Communication.Language.CommgrExceptionCode0x0B, shown);
                Assert.Equal(GarsaTia_MainFrm.MsgList[149], relay.LastErrorMsg);
            }
        }
    }
}
