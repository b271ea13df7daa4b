/*
 * Re-labels the form's toolbar tooltips and its many option drop-downs in the current UI language.
 * Every string comes from MultiLanguage.GetString, looked up in the "Update_Combobox" section by
 * key. Each drop-down block follows the same four steps: save the selected position, empty the
 * list, add the translated entries in fixed key order, then put the saved position back. The count
 * and order of entries do not change, so the chosen option keeps its meaning and only its text
 * changes. Channel-2 boxes mostly read the channel-1 keys, so both channels usually show the same
 * wording.
 */
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Timers;
using DevExpress.XtraEditors;
using System.IO.Ports;
using Resource.Resx;
using System.Drawing.Drawing2D;
using Infralution.Localization;
namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes the newly chosen culture, in the shape of a culture-change callback, and rewrites
        /// text in place on controls that already exist. It does not create or recreate any
        /// control. Because it touches WinForms controls, it has to run on the thread that owns the
        /// form. Each block reads and writes only its own box and its own local variable, so the
        /// blocks do not depend on one another and their order among themselves does not matter.
        /// </summary>
        private void cultureManager_2_UICultureChanged(System.Globalization.CultureInfo newCulture)
        {
            // Tooltips come first because they hold no selection state. They are simply
            // overwritten with the looked-up text, so running this handler twice gives the same
            // result as running it once.
            dxBarButton_TU_Upload.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmUpload");
            dxBarButton_TU_Download.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmDownload");
            // All bar-button keys carry the "Mm" prefix. Each one must exist under that exact name
            // in the "Update_Combobox" section, because the key string is the only link between a
            // button and its tip.
            dxBarButton_TU_DownloadPara.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmDownloadPara");
            dxBarButton_TU_PIDAuto.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmPIDAuto");
            dxBarButton_TU_ManualCtrl.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmManualCtrl");
            // This is the last of the six bar-button tips. The bar buttons and the two tool-strip
            // buttons below are set independently, so they can be reordered freely.
            dxBarButton_TU_Online.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmOnline");
            // The tool-strip buttons draw their tips from the same section as the bar buttons, and
            // only the key tells them apart. If a key is renamed in the resource data, the
            // matching string here must be renamed too.
            toolStripButton2.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmCommunication");
            // This finishes the tooltips. From here on, every block has to preserve a selection
            // while its list is rebuilt.
            toolStripButton5.ToolTipText = MultiLanguage.GetString("Update_Combobox", "MmAbout");

            #region  设定值通道1
            // The selection is read before Clear, because emptying the list can drop the
            // selection, and the old position would then be lost for good. A value of -1 means
            // nothing was chosen, and it is carried through to the restore unchanged.
            int selectIndex11 = cxComboBox_TKCH1_CtrlE.SelectedIndex;
            // After this line the box is empty, until the Adds below refill it. During that gap
            // the saved local is the only record of what was selected.
            cxComboBox_TKCH1_CtrlE.Items.Clear();
            // Entries are added in key order 0, 1, 2, 3, so position n always shows the text of
            // key CtrlE{n}. A box sitting at position 2 before the language switch shows the
            // translated CtrlE2 text afterwards.
            cxComboBox_TKCH1_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE0"));
            cxComboBox_TKCH1_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE1"));
            cxComboBox_TKCH1_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE2"));
            cxComboBox_TKCH1_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE3"));
            // The restored index must be below the new item count, because standard list controls
            // reject an index at or past the count. With four entries the accepted values are -1
            // through 3. Any change to the number of Add lines must keep earlier saved positions
            // inside that range.
            cxComboBox_TKCH1_CtrlE.SelectedIndex = selectIndex11;
            // Channel 2 repeats the pattern with a local of its own. The two channels therefore
            // keep independent selections, even though their lists share wording.
            int selectIndex12 = cxComboBox_TKCH2_CtrlE.SelectedIndex;
            cxComboBox_TKCH2_CtrlE.Items.Clear();
            // These lines look up the same CtrlE keys as channel 1. Both channels' lists end up
            // identical in text and in length, four entries each.
            cxComboBox_TKCH2_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE0"));
            cxComboBox_TKCH2_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE1"));
            cxComboBox_TKCH2_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE2"));
            cxComboBox_TKCH2_CtrlE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE3"));
            // Channel 2's own saved position is put back here. What channel 1 holds has no effect
            // on this box.
            cxComboBox_TKCH2_CtrlE.SelectedIndex = selectIndex12;
            // The state list has three entries, so the saved value can be -1, 0, 1 or 2.
            int selectIndex13 = cxComboBox_TKCH1_TKState.SelectedIndex;
            cxComboBox_TKCH1_TKState.Items.Clear();
            // Keys TKState0 to TKState2 fill positions 0 to 2 in that order. Reordering these Adds
            // would change which text a saved position shows.
            cxComboBox_TKCH1_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState0"));
            cxComboBox_TKCH1_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState1"));
            cxComboBox_TKCH1_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState2"));
            
            // Unlike the other blocks, this restore is guarded. The setter runs only when the
            // rebuilt box reports a position different from the saved one. If the two match, for
            // example a saved -1 against a box that also reports -1 after being emptied, the
            // assignment is skipped entirely.
            if (cxComboBox_TKCH1_TKState.SelectedIndex != selectIndex13)
            {
                // When the guard lets it through, the same -1 to 2 range applies here as in the
                // unguarded blocks.
                cxComboBox_TKCH1_TKState.SelectedIndex = selectIndex13;
            }
            // Channel 2's state box does the same rebuild but restores without a guard. Its setter
            // is called even when the position comes out unchanged, so the two state boxes behave
            // differently on that point.
            int selectIndex14 = cxComboBox_TKCH2_TKState.SelectedIndex;
            cxComboBox_TKCH2_TKState.Items.Clear();
            // Channel 2 reads the channel-1 TKState keys, so both state boxes list the same three
            // options in the same order.
            cxComboBox_TKCH2_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState0"));
            cxComboBox_TKCH2_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState1"));
            cxComboBox_TKCH2_TKState.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState2"));
            // The setter is called unconditionally here, so a saved -1 is written back as -1. That
            // leaves the box with no selection, just as it was before the switch.
            cxComboBox_TKCH2_TKState.SelectedIndex = selectIndex14;


            // The auto-tune list has two entries. The only positions that can come back are -1, 0
            // and 1.
            int selectIndex31 = cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
            cxComboBox_TKCH1_AutoTuneE.Items.Clear();
            // AutoTuneE0 always lands at position 0 and AutoTuneE1 at position 1. That fixed
            // mapping is what lets a saved number stand for the same option in every language.
            cxComboBox_TKCH1_AutoTuneE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE0"));
            cxComboBox_TKCH1_AutoTuneE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE1"));
            // The restore comes after both Adds. Placed earlier, a saved position of 1 would point
            // past a list holding only one entry.
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = selectIndex31;
            // Channel 2 mirrors channel 1 with the same AutoTuneE keys. A saved 1 on either box
            // comes back as 1 and shows the translated AutoTuneE1 text.
            int selectIndex32 = cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
            cxComboBox_TKCH2_AutoTuneE.Items.Clear();
            cxComboBox_TKCH2_AutoTuneE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE0"));
            cxComboBox_TKCH2_AutoTuneE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE1"));
            // Only this local carries channel 2's auto-tune choice across the rebuild.
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = selectIndex32;

            // The output-1 option list has four keys, so positions 0 to 3 are valid and -1 stands
            // for no choice.
            int selectIndex41 = cxComboBox_TKCH1_Output1OptE.SelectedIndex;
            cxComboBox_TKCH1_Output1OptE.Items.Clear();
            // The four Adds run in ascending key order, Output1OptE0 to Output1OptE3. That keeps
            // each position tied to the same option text in every language.
            cxComboBox_TKCH1_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE0"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE1"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE2"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE3"));
            // The saved index is written back after all four entries exist. A saved 3 therefore
            // refers to the fourth entry, which the last Add has just created.
            cxComboBox_TKCH1_Output1OptE.SelectedIndex = selectIndex41;
            // Channel 2 also uses channel 1's Output1OptE keys. Its restore depends only on its
            // own saved local.
            int selectIndex42 = cxComboBox_TKCH2_Output1OptE.SelectedIndex;
            cxComboBox_TKCH2_Output1OptE.Items.Clear();
            cxComboBox_TKCH2_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE0"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE1"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE2"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE3"));
            // This returns channel 2's output-1 choice to the position it held before the rebuild.
            cxComboBox_TKCH2_Output1OptE.SelectedIndex = selectIndex42;

            // Output-2 options have their own four keys, Output2OptE0 to Output2OptE3, separate
            // from output 1. The two output lists can therefore be worded differently, even though
            // both hold four entries.
            int selectIndex51 = cxComboBox_TKCH1_Output2OptE.SelectedIndex;
            cxComboBox_TKCH1_Output2OptE.Items.Clear();
            // Output-2 keys, like the output-1 keys, are indexed 0 to 3. The key suffix and the
            // list position always match.
            cxComboBox_TKCH1_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE0"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE1"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE2"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE3"));
            // The restore accepts -1 to 3. Any other saved value would not fit this four-entry
            // list.
            cxComboBox_TKCH1_Output2OptE.SelectedIndex = selectIndex51;
            // Channel 2's output-2 box reuses the channel-1 Output2OptE keys, so its four entries
            // read the same as channel 1's.
            int selectIndex52 = cxComboBox_TKCH2_Output2OptE.SelectedIndex;
            cxComboBox_TKCH2_Output2OptE.Items.Clear();
            cxComboBox_TKCH2_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE0"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE1"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE2"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE3"));
            // This restores channel 2's output-2 position independently of every other box.
            cxComboBox_TKCH2_Output2OptE.SelectedIndex = selectIndex52;

            // The PIDEQE list has two entries. Channel 1 draws them from the channel-1 keys.
            int selectIndex61 = cxComboBox_TKCH1_PIDEQE.SelectedIndex;
            cxComboBox_TKCH1_PIDEQE.Items.Clear();
            // The two Adds fill positions 0 and 1. A saved 0 or 1 comes back pointing at the same
            // option in its new wording.
            cxComboBox_TKCH1_PIDEQE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDEQE0"));
            cxComboBox_TKCH1_PIDEQE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDEQE1"));
            // The restored position must be -1, 0 or 1.
            cxComboBox_TKCH1_PIDEQE.SelectedIndex = selectIndex61;
            // Channel 2's PIDEQE box is saved and cleared the same way, but its text source is
            // different from the other channel-2 boxes.
            int selectIndex62 = cxComboBox_TKCH2_PIDEQE.SelectedIndex;
            cxComboBox_TKCH2_PIDEQE.Items.Clear();
            // This is the one channel-2 box here that reads its own keys, cxComboBox_TKCH2_PIDEQE0
            // and cxComboBox_TKCH2_PIDEQE1, instead of the channel-1 ones. Its wording comes from
            // separate resource entries and can differ from channel 1's.
            cxComboBox_TKCH2_PIDEQE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH2_PIDEQE0"));
            cxComboBox_TKCH2_PIDEQE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH2_PIDEQE1"));
            // There are still two entries, so only -1, 0 or 1 can be restored, whichever keys
            // supplied the text.
            cxComboBox_TKCH2_PIDEQE.SelectedIndex = selectIndex62;

            // The PIDDEE list holds two entries. Unlike PIDEQE, channel 2 below goes back to using
            // the channel-1 keys.
            int selectIndex71 = cxComboBox_TKCH1_PIDDEE.SelectedIndex;
            cxComboBox_TKCH1_PIDDEE.Items.Clear();
            // PIDDEE0 becomes position 0 and PIDDEE1 becomes position 1.
            cxComboBox_TKCH1_PIDDEE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE0"));
            cxComboBox_TKCH1_PIDDEE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE1"));
            cxComboBox_TKCH1_PIDDEE.SelectedIndex = selectIndex71;
            // Channel 2's PIDDEE box is rebuilt from cxComboBox_TKCH1_PIDDEE0 and
            // cxComboBox_TKCH1_PIDDEE1, so both channels show identical text.
            int selectIndex72 = cxComboBox_TKCH2_PIDDEE.SelectedIndex;
            cxComboBox_TKCH2_PIDDEE.Items.Clear();
            cxComboBox_TKCH2_PIDDEE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE0"));
            cxComboBox_TKCH2_PIDDEE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE1"));
            // This puts channel 2's PIDDEE choice back at its saved position, -1 to 1.
            cxComboBox_TKCH2_PIDDEE.SelectedIndex = selectIndex72;

            // The MoutAutoE list has two entries. The same save, clear, refill and restore order
            // applies.
            int selectIndex101 = cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
            cxComboBox_TKCH1_MoutAutoE.Items.Clear();
            // The two MoutAutoE keys go in at positions 0 and 1. Swapping these lines would make a
            // saved 0 show the other option's text.
            cxComboBox_TKCH1_MoutAutoE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE0"));
            cxComboBox_TKCH1_MoutAutoE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE1"));
            cxComboBox_TKCH1_MoutAutoE.SelectedIndex = selectIndex101;
            // Channel 2 reuses the MoutAutoE keys from channel 1 and keeps its own saved position.
            int selectIndex102 = cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
            cxComboBox_TKCH2_MoutAutoE.Items.Clear();
            cxComboBox_TKCH2_MoutAutoE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE0"));
            cxComboBox_TKCH2_MoutAutoE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE1"));
            // The valid restore values are -1, 0 and 1.
            cxComboBox_TKCH2_MoutAutoE.SelectedIndex = selectIndex102;

            // The ErrorLED list is another two-entry list, so a saved position of 0 or 1 maps
            // straight back to the same key.
            int selectIndex111 = cxComboBox_TKCH1_ErrorLED.SelectedIndex;
            cxComboBox_TKCH1_ErrorLED.Items.Clear();
            // The ErrorLED keys fill positions 0 and 1 in order.
            cxComboBox_TKCH1_ErrorLED.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED0"));
            cxComboBox_TKCH1_ErrorLED.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED1"));
            cxComboBox_TKCH1_ErrorLED.SelectedIndex = selectIndex111;
            // Channel 2's ErrorLED box reads the channel-1 ErrorLED keys, so its two entries match
            // channel 1's.
            int selectIndex112 = cxComboBox_TKCH2_ErrorLED.SelectedIndex;
            cxComboBox_TKCH2_ErrorLED.Items.Clear();
            cxComboBox_TKCH2_ErrorLED.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED0"));
            cxComboBox_TKCH2_ErrorLED.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED1"));
            // Only channel 2's own saved value is written back here.
            cxComboBox_TKCH2_ErrorLED.SelectedIndex = selectIndex112;

            // Alarm 1 has the longest list: thirteen keys, Alarm1E0 through Alarm1E12, giving
            // positions 0 to 12. A saved position of 12 survives only because all thirteen entries
            // are re-added before the restore.
            int selectIndex121 = cxComboBox_TKCH1_Alarm1E.SelectedIndex;
            cxComboBox_TKCH1_Alarm1E.Items.Clear();
            // From here the entries are appended in strict ascending suffix order, 0 through 12.
            // Any insertion in the middle would move every later option to a new position.
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            // This is the seventh entry, position 6. Counting starts at 0, so the key suffix
            // equals the position.
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // The restore follows the thirteenth Add. Moving this line above any Add would give
            // the box an index past its current count for the higher positions. For example, a
            // saved 12 needs all thirteen entries present first.
            cxComboBox_TKCH1_Alarm1E.SelectedIndex = selectIndex121;
            // Channel 2's alarm-1 box is rebuilt from the same thirteen channel-1 keys.
            int selectIndex122 = cxComboBox_TKCH2_Alarm1E.SelectedIndex;
            cxComboBox_TKCH2_Alarm1E.Items.Clear();
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // This restores channel 2's alarm-1 position, which must lie between -1 and 12.
            cxComboBox_TKCH2_Alarm1E.SelectedIndex = selectIndex122;
            // Alarm 2 reuses the Alarm1E keys rather than having keys of its own. All four alarm
            // boxes, both alarms on both channels, show the same thirteen options in the same
            // order.
            int selectIndex131 = cxComboBox_TKCH1_Alarm2E.SelectedIndex;
            cxComboBox_TKCH1_Alarm2E.Items.Clear();
            // The text here is Alarm1E0, even though this is the alarm-2 box. Position 0 of either
            // alarm list therefore shows the same translated string.
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            // This is the last of the thirteen Adds. After it the box again holds positions 0 to
            // 12.
            cxComboBox_TKCH1_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // Channel 1's alarm-2 position goes back here, independent of the alarm-1 box that
            // shares its wording.
            cxComboBox_TKCH1_Alarm2E.SelectedIndex = selectIndex131;
            // Channel 2's alarm-2 box follows the same thirteen-entry Alarm1E sequence.
            int selectIndex132 = cxComboBox_TKCH2_Alarm2E.SelectedIndex;
            cxComboBox_TKCH2_Alarm2E.Items.Clear();
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // This is the last alarm restore. A saved value in the range -1 to 12 returns
            // unchanged.
            cxComboBox_TKCH2_Alarm2E.SelectedIndex = selectIndex132;

            // The OutCtrl list has two entries, so the saved value is -1, 0 or 1.
            int selectIndex151 = cxComboBox_TKCH1_OutCtrl.SelectedIndex;
            cxComboBox_TKCH1_OutCtrl.Items.Clear();
            // OutCtrl0 and OutCtrl1 take positions 0 and 1.
            cxComboBox_TKCH1_OutCtrl.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl0"));
            cxComboBox_TKCH1_OutCtrl.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl1"));
            cxComboBox_TKCH1_OutCtrl.SelectedIndex = selectIndex151;
            // Channel 2's OutCtrl box reads the channel-1 OutCtrl keys, so its two options read
            // the same as channel 1's.
            int selectIndex152 = cxComboBox_TKCH2_OutCtrl.SelectedIndex;
            cxComboBox_TKCH2_OutCtrl.Items.Clear();
            cxComboBox_TKCH2_OutCtrl.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl0"));
            cxComboBox_TKCH2_OutCtrl.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl1"));
            // This restores channel 2's output-control position.
            cxComboBox_TKCH2_OutCtrl.SelectedIndex = selectIndex152;

            // The start-style list has eight keys, StartStyleE0 to StartStyleE7, so positions 0 to
            // 7 are valid.
            int selectIndex161 = cxComboBox_TKCH1_StartStyleE.SelectedIndex;
            cxComboBox_TKCH1_StartStyleE.Items.Clear();
            // The start-style keys fill this box here, and they are read again later for both
            // return-style boxes. Editing one of these keys changes the text in all four boxes.
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // The restore comes after all eight entries exist. A saved 7 points at StartStyleE7.
            cxComboBox_TKCH1_StartStyleE.SelectedIndex = selectIndex161;
            // Channel 2's start-style box uses the same eight keys and a separate saved local.
            int selectIndex162 = cxComboBox_TKCH2_StartStyleE.SelectedIndex;
            cxComboBox_TKCH2_StartStyleE.Items.Clear();
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // This puts channel 2's start-style choice back, anywhere from -1 to 7.
            cxComboBox_TKCH2_StartStyleE.SelectedIndex = selectIndex162;
            // The start-step list has eight keys, StartStepE0 to StartStepE7. The same keys also
            // fill the return-step boxes and every MaxStep box below, so these strings appear in
            // twenty boxes altogether.
            int selectIndex171 = cxComboBox_TKCH1_StartStepE.SelectedIndex;
            cxComboBox_TKCH1_StartStepE.Items.Clear();
            // StartStepE0 goes to position 0. Each later key lands one position higher, ending
            // with StartStepE7 at 7.
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 1's start-step position, from -1 to 7.
            cxComboBox_TKCH1_StartStepE.SelectedIndex = selectIndex171;
            // Channel 2's start-step box is filled from the channel-1 StartStepE keys.
            int selectIndex172 = cxComboBox_TKCH2_StartStepE.SelectedIndex;
            cxComboBox_TKCH2_StartStepE.Items.Clear();
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_StartStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Channel 2's own saved start-step value is written back.
            cxComboBox_TKCH2_StartStepE.SelectedIndex = selectIndex172;

            // The return-style boxes are filled from the StartStyleE keys. They present exactly
            // the start-style options, so a given position names the same option text in both
            // lists.
            int selectIndex181 = cxComboBox_TKCH1_ReturnStyleE.SelectedIndex;
            cxComboBox_TKCH1_ReturnStyleE.Items.Clear();
            // These lines add start-style text to the return-style box. Position n here reads the
            // same as position n in the start-style box.
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH1_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // The return style is restored after eight Adds, so it has the same -1 to 7 range as
            // start style.
            cxComboBox_TKCH1_ReturnStyleE.SelectedIndex = selectIndex181;
            // Channel 2's return-style box also draws on the shared StartStyleE keys.
            int selectIndex182 = cxComboBox_TKCH2_ReturnStyleE.SelectedIndex;
            cxComboBox_TKCH2_ReturnStyleE.Items.Clear();
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH2_ReturnStyleE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // This restores channel 2's return-style position.
            cxComboBox_TKCH2_ReturnStyleE.SelectedIndex = selectIndex182;

            // The return-step boxes likewise reuse StartStepE0 to StartStepE7, which gives eight
            // entries.
            int selectIndex191 = cxComboBox_TKCH1_ReturnStepE.SelectedIndex;
            cxComboBox_TKCH1_ReturnStepE.Items.Clear();
            // Return step position 0 shows the StartStepE0 text, the same as start step position
            // 0.
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Channel 1's return-step position goes back here, from -1 to 7.
            cxComboBox_TKCH1_ReturnStepE.SelectedIndex = selectIndex191;
            // Channel 2's return-step box is rebuilt from the same StartStepE keys.
            int selectIndex192 = cxComboBox_TKCH2_ReturnStepE.SelectedIndex;
            cxComboBox_TKCH2_ReturnStepE.Items.Clear();
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_ReturnStepE.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's return-step position.
            cxComboBox_TKCH2_ReturnStepE.SelectedIndex = selectIndex192;


            // MaxStep0 to MaxStep7 come in channel pairs, and each one draws the same eight
            // StartStepE keys. The digits in the local names do not follow a step-and-channel
            // scheme: here they are 202 for channel 1 and 212 for channel 2. Each local is read
            // and written only within its own block.
            int selectIndex202 = cxComboBox_TKCH1_MaxStep0.SelectedIndex;
            cxComboBox_TKCH1_MaxStep0.Items.Clear();
            // MaxStep boxes use start-step text, so their eight positions carry the same labels as
            // the start-step list.
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores MaxStep0 for channel 1. Like every eight-entry list here, it accepts
            // -1 to 7.
            cxComboBox_TKCH1_MaxStep0.SelectedIndex = selectIndex202;
            // The local for channel 2's MaxStep0 is named 212, one digit away from the 211 used
            // for channel 1's MaxStep1 below. Match a local by the box it is read from.
            int selectIndex212 = cxComboBox_TKCH2_MaxStep0.SelectedIndex;
            cxComboBox_TKCH2_MaxStep0.Items.Clear();
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This returns channel 2's MaxStep0 position.
            cxComboBox_TKCH2_MaxStep0.SelectedIndex = selectIndex212;

            // For MaxStep1 the locals are 211 for channel 1 and 221 for channel 2. Their numbering
            // runs against that of the MaxStep0 pair above.
            int selectIndex211 = cxComboBox_TKCH1_MaxStep1.SelectedIndex;
            cxComboBox_TKCH1_MaxStep1.Items.Clear();
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // The restore follows the eighth Add, so a saved 7 has an entry to select.
            cxComboBox_TKCH1_MaxStep1.SelectedIndex = selectIndex211;
            // Channel 2's MaxStep1 box is rebuilt from the same eight start-step keys.
            int selectIndex221 = cxComboBox_TKCH2_MaxStep1.SelectedIndex;
            cxComboBox_TKCH2_MaxStep1.Items.Clear();
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's MaxStep1 position from local 221.
            cxComboBox_TKCH2_MaxStep1.SelectedIndex = selectIndex221;

            // The MaxStep2 pair uses locals 222 and 232. The eight-entry start-step list is
            // repeated unchanged.
            int selectIndex222 = cxComboBox_TKCH1_MaxStep2.SelectedIndex;
            cxComboBox_TKCH1_MaxStep2.Items.Clear();
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This puts channel 1's MaxStep2 selection back.
            cxComboBox_TKCH1_MaxStep2.SelectedIndex = selectIndex222;
            // Channel 2's MaxStep2 box keeps its own saved value, separate from channel 1's.
            int selectIndex232 = cxComboBox_TKCH2_MaxStep2.SelectedIndex;
            cxComboBox_TKCH2_MaxStep2.Items.Clear();
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's MaxStep2 position, from -1 to 7.
            cxComboBox_TKCH2_MaxStep2.SelectedIndex = selectIndex232;

            // The MaxStep3 pair uses locals 242 and 252. The rebuild order is unchanged: capture,
            // clear, eight Adds, restore.
            int selectIndex242 = cxComboBox_TKCH1_MaxStep3.SelectedIndex;
            cxComboBox_TKCH1_MaxStep3.Items.Clear();
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Channel 1's MaxStep3 position comes back here.
            cxComboBox_TKCH1_MaxStep3.SelectedIndex = selectIndex242;
            // Channel 2's MaxStep3 box again reads the StartStepE keys, not keys of its own.
            int selectIndex252 = cxComboBox_TKCH2_MaxStep3.SelectedIndex;
            cxComboBox_TKCH2_MaxStep3.Items.Clear();
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's MaxStep3 position.
            cxComboBox_TKCH2_MaxStep3.SelectedIndex = selectIndex252;

            // The MaxStep4 pair uses locals 262 and 272 and the same eight labels.
            int selectIndex262 = cxComboBox_TKCH1_MaxStep4.SelectedIndex;
            cxComboBox_TKCH1_MaxStep4.Items.Clear();
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Channel 1's MaxStep4 position goes back after the eighth entry is added.
            cxComboBox_TKCH1_MaxStep4.SelectedIndex = selectIndex262;
            // Channel 2's MaxStep4 box is rebuilt independently of channel 1's.
            int selectIndex272 = cxComboBox_TKCH2_MaxStep4.SelectedIndex;
            cxComboBox_TKCH2_MaxStep4.Items.Clear();
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's MaxStep4 position.
            cxComboBox_TKCH2_MaxStep4.SelectedIndex = selectIndex272;

            // The MaxStep5 pair uses locals 282 and 292 and is filled from StartStepE0 to
            // StartStepE7.
            int selectIndex282 = cxComboBox_TKCH1_MaxStep5.SelectedIndex;
            cxComboBox_TKCH1_MaxStep5.Items.Clear();
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 1's MaxStep5 position, from -1 to 7.
            cxComboBox_TKCH1_MaxStep5.SelectedIndex = selectIndex282;
            // Channel 2's MaxStep5 box gets the same eight entries.
            int selectIndex292 = cxComboBox_TKCH2_MaxStep5.SelectedIndex;
            cxComboBox_TKCH2_MaxStep5.Items.Clear();
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Channel 2's MaxStep5 selection is written back.
            cxComboBox_TKCH2_MaxStep5.SelectedIndex = selectIndex292;

            // The MaxStep6 pair uses locals 302 and 312, with the same start-step wording.
            int selectIndex302 = cxComboBox_TKCH1_MaxStep6.SelectedIndex;
            cxComboBox_TKCH1_MaxStep6.Items.Clear();
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 1's MaxStep6 position.
            cxComboBox_TKCH1_MaxStep6.SelectedIndex = selectIndex302;
            // Channel 2's MaxStep6 box is rebuilt with its own saved local.
            int selectIndex312 = cxComboBox_TKCH2_MaxStep6.SelectedIndex;
            cxComboBox_TKCH2_MaxStep6.Items.Clear();
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 2's MaxStep6 position.
            cxComboBox_TKCH2_MaxStep6.SelectedIndex = selectIndex312;

            // The MaxStep7 pair comes last, with locals 322 and 332. Its eight entries are filled
            // the same way as every other MaxStep box.
            int selectIndex322 = cxComboBox_TKCH1_MaxStep7.SelectedIndex;
            cxComboBox_TKCH1_MaxStep7.Items.Clear();
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This restores channel 1's MaxStep7 position after its list is complete.
            cxComboBox_TKCH1_MaxStep7.SelectedIndex = selectIndex322;
            // Channel 2's MaxStep7 box is the last one rebuilt, again from the shared StartStepE
            // keys.
            int selectIndex332 = cxComboBox_TKCH2_MaxStep7.SelectedIndex;
            cxComboBox_TKCH2_MaxStep7.Items.Clear();
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // This final restore returns channel 2's MaxStep7 position. After it, every rebuilt
            // box is back at the position it held before the language switch.
            cxComboBox_TKCH2_MaxStep7.SelectedIndex = selectIndex332;

            #endregion
        }
    }
}
