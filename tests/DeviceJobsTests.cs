/*
 * Checks the main window's device jobs and its communication settings dialog against the relay
 * process from RelayTests. Each test starts its own relay with a list of host and slot models,
 * writes modules through download jobs, then reads them back by scan or upload. Results are
 * compared as the field lists from Written, which leave out live and reserved fields, and Distinct
 * gives every field its own value so a swapped or dropped field shows up. Private controls,
 * private fields and the static CommSetInfo getters are all reached through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;
using Xunit;
using static GarsaTia.Tests.RelayTests;

namespace GarsaTia.Tests
{
    /// <summary>
    /// The main window's device jobs (settings dialog, Read, Write) against the relay stand-in.
    /// </summary>
    public class DeviceJobsTests
    {
        /// <summary>
        /// Covers every visibility and both static and instance members, so the dialog's private
        /// controls can be fetched by their field names.
        /// </summary>
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The settings class is looked up by name in the assembly that holds TUstruct and is used
        /// only through reflection.
        /// </summary>
        static readonly System.Type CommSetInfo = typeof(TUstruct).Assembly.GetType("GarsaTia.TK.Utility.CommSetInfo");
        static readonly System.Action<string> NoText = text => { };

        /// <summary>
        /// The empty Type array selects the parameterless overload of the named static getter, and
        /// the value comes back boxed.
        /// </summary>
        static object Info(string getter) => CommSetInfo.GetMethod(getter, new System.Type[0]).Invoke(null, null);

        [Fact]
        public void The_settings_dialog_OK_sets_the_chosen_driver_and_station()
        {
            // Even with no models, the relay constructor stores its port and station 1 in
            // CommSetInfo before the dialog is created.
            using (new Relay(""))
            using (CommSetForm form = new CommSetForm())
            {
                form.Show();
                ComboBox driver = (ComboBox)typeof(CommSetForm).GetField("comboBox_Driver", Members).GetValue(form);
                ComboBox station = (ComboBox)typeof(CommSetForm).GetField("comboBox_StationNo", Members).GetValue(form);
                // Confirms Driver2 is offered before it is selected, so a missing driver fails
                // here rather than at the later read-back.
                Assert.Contains("Driver2", driver.Items.Cast<string>());
                driver.SelectedItem = "Driver2";
                station.SelectedItem = "5";
                ((Button)typeof(CommSetForm).GetField("button_OK", Members).GetValue(form)).PerformClick();

                // The expected ints are compared with the boxed getter results, so the ID and
                // station getters must return int for these to pass.
                Assert.Equal("Driver2", Info("GetDriverName"));
                Assert.Equal(2, Info("GetDriverID"));
                Assert.Equal(5, Info("GetStationNo"));
            }
        }

        [Fact]
        public void A_scan_fills_each_slot_with_the_values_the_device_holds()
        {
            // The relay holds host model 1359, model 591 in slot 2 and model 847 in slot 5.
            using (Relay relay = new Relay("--tk 1359 --tu 2:591,5:847"))
            {
                TUstruct written = Distinct(0);
                written.TU_DetailInfo.MachineType = 847;
                written.TU_DetailInfo.FirmwareVer = 0x0416;
                // Position 4 of the eight-entry array lands in slot 5, where the scan reports it
                // below as units[5].
                TUstruct[] modules = Enumerable.Range(0, 8).Select(i => i == 4 ? written : new TUstruct()).ToArray();
                Assert.Equal("", relay.Run("DownloadTU_Project", new object[] { modules, 0, CancellationToken.None, NoText, 4, 1 }, out bool downloaded));
                Assert.True(downloaded);
                TUstruct host = Distinct(2000);
                host.TU_DetailInfo.MachineType = 1359;
                host.TU_DetailInfo.FirmwareVer = 0x0104;
                // A negative set value makes the round trip cover a signed word.
                host.TU_DetailInfo.CH2_SV = -100;
                Assert.Equal("", relay.Run("DownloadProject", new object[] { host, 0, CancellationToken.None, NoText, 1 }, out downloaded));
                Assert.True(downloaded);

                // Nine entries: units[0] receives the host and units[n] receives slot n.
                TUstruct[] units = Enumerable.Range(0, 9).Select(i => new TUstruct()).ToArray();
                Assert.Equal("", relay.Run("Scan_TKTUModule", new object[] { units, null, 0, CancellationToken.None, NoText }, out bool scanned));
                Assert.True(scanned);
                Assert.Equal(Written(written), Written(units[5]));
                Assert.Equal(Written(host), Written(units[0]));
                // Slot 2 was never written, so only the model number the relay reports for it is
                // checked.
                Assert.Equal(591, units[2].TU_DetailInfo.MachineType);
            }
        }

        [Fact]
        public void A_write_to_the_device_writes_only_the_ticked_modules()
        {
            // Both relay slots hold model 591, so each of the first two positions has a matching
            // device slot.
            using (Relay relay = new Relay("--tk 1359 --tu 1:591,2:591"))
            {
                // Both positions get distinct values, starting at 0 and at 1000, so the two
                // modules can never compare equal by accident.
                TUstruct[] modules = Enumerable.Range(0, 8).Select(i => i < 2 ? Distinct(i * 1000) : new TUstruct()).ToArray();
                modules[1].TU_DetailInfo.MachineType = 591;
                modules[1].TU_DetailInfo.FirmwareVer = 0x0416;
                // Only the second position is ticked; the first must remain as the device had it.
                List<CheckBox> ticks = Enumerable.Range(0, 8).Select(i => new CheckBox { Checked = i == 1 }).ToList();
                // Index 0 reads the unticked position's slot and index 1 the ticked one, as the
                // two comparisons below rely on.
                object[] upload = { new TUstruct(), null, 0, CancellationToken.None, NoText, 0 };
                relay.Run("Upload_TU_Project", upload, out bool _);
                // This snapshot of the unticked slot is the baseline for showing that the write
                // left it alone.
                string[] before = Written((TUstruct)upload[0]);

                Assert.Equal("", relay.Run("Download_SelectModProject", new object[] { new TUstruct(), 0, CancellationToken.None, NoText, modules, ticks }, out bool written));
                Assert.True(written);
                upload[0] = new TUstruct();
                relay.Run("Upload_TU_Project", upload, out bool _);
                // The unticked slot reads back exactly as it did before the write.
                Assert.Equal(before, Written((TUstruct)upload[0]));
                upload[0] = new TUstruct();
                // Only the slot index changes, so the rest of the argument array is reused for the
                // second upload.
                upload[5] = 1;
                relay.Run("Upload_TU_Project", upload, out bool _);
                Assert.Equal(Written(modules[1]), Written((TUstruct)upload[0]));
            }
        }
    }
}
