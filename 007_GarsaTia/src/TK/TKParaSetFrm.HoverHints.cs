/*
 * Routes mouse-hover events on this form's parameter text boxes to TUEditValueRangeAsHint, for
 * both channels. Each hover handler casts its sender to TextBox and either hands it to
 * GetSensorTypeTKValueHint, which picks a lookup table from the channel's sensor type, or passes
 * it straight to one fixed table. Each table is an if/else chain that matches the box's Name, or
 * for a few entries its Tag, and calls TUEditValueRangeAsHint with a pair of integer codes plus
 * GarsaTia_MainFrm.FileName. CheckFloatTKValueHint is the table used for temperature sensors and
 * CheckIntTKValueHint the one used otherwise. The CH1 and CH2 boxes of one parameter always get
 * the same codes.
 */
using System;
using System.Windows.Forms;
namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        #region
        /// <summary>
        /// Lookup table used when the channel has a temperature sensor, and the only table for the
        /// bias, output, MV, default-value and KcKp/TiKi/TdKd/Tf boxes. It compares the box's Name
        /// against a fixed list and makes at most one TUEditValueRangeAsHint call, with the first
        /// matching branch winning. Both numbers together pick the entry: the second alone repeats,
        /// for example 13 appears here with first code 0 and with first code 3.
        /// </summary>
        public void CheckFloatTKValueHint(TextBox pcxTextEdit)
        {
            // Every name test accepts the CH1 and CH2 spelling of the same parameter, so the
            // channel never changes the codes. The comparison is exact, case-sensitive string
            // equality, so a control renamed in the designer matches no branch and gets no hint
            // call.
            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // Worked case: hovering cxTextEdit_TKCH2_SetSVE on a temperature-sensor channel
                // lands here and calls TUEditValueRangeAsHint(box, 0, 10, FileName). Under a
                // non-temperature sensor the same box goes to CheckIntTKValueHint instead and gets
                // (0, 4).
                TUEditValueRangeAsHint(pcxTextEdit, 0, 10, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 11, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 12, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                // ShowPV gets (0, 13) here, while RepeatNumE further down gets (3, 13); only the
                // first code tells the two apart.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 14, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 16, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 17, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 18, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 19, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 20, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 21, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 22, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 23, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 24, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")
            {
                // RepeatNumE breaks the run of first code 0 and maps to (3, 13), the same pair
                // CheckIntTKValueHint gives it, so its hint does not depend on sensor type.
                TUEditValueRangeAsHint(pcxTextEdit, 3, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 25, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                // This Tag test is reached only when none of the names above matched.
                // Convert.ToInt16 on the Tag gives 0 for a null Tag, so a box without a Tag simply
                // fails the test, but a Tag that cannot be converted to Int16 throws from here and
                // ends the hover handler. Because the test sits mid-chain, a box with Tag 88 and
                // one of the names listed below gets (0, 26), not that name's pair.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 26, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
            {
                // MVMax and every branch after it are tried only after the Tag test fails. Moving
                // the Tag test lower, or a name test above it, changes which pair a Tag-88 box
                // receives.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 27, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 28, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 29, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 30, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 0, 31, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
            {
                // The last four entries switch to first code 2 with second codes 14 to 17. None of
                // these names appears in CheckIntTKValueHint, which is why their handlers call
                // this method directly instead of going through the sensor-type check.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 14, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 16, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                // If no branch matched, the method returns without calling TUEditValueRangeAsHint,
                // so whatever hint the box had before stays as it was.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 17, GarsaTia_MainFrm.FileName);
            }


        }
        /// <summary>
        /// Lookup table used when the channel's sensor is not a temperature type, and the only
        /// table for the factor, output-cycle, alpha and beta boxes. It works like
        /// CheckFloatTKValueHint, first match wins and no match means no call, but most entries use
        /// first code 1 and the pairs differ for the same name.
        /// </summary>
        public void CheckIntTKValueHint(TextBox pcxTextEdit)
        {

            if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
            {
                // SetSVE maps to (0, 4) here against (0, 10) in the temperature table; it is the
                // only entry in this table with first code 0.
                TUEditValueRangeAsHint(pcxTextEdit, 0, 4, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
            {
                // TempDifE gets (1, 13); the same second code 13 appears below with first codes 2
                // (Alpha) and 3 (RepeatNumE), so the pair must be kept together when editing.
                TUEditValueRangeAsHint(pcxTextEdit, 1, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 14, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 41, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 20, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
            {
                // Worked case: hovering cxTextEdit_TKCH1_DeadBand when
                // IsTemperatureSensorType(Channel.CH1) is false reaches this branch and calls
                // TUEditValueRangeAsHint(box, 1, 39, FileName); with a temperature sensor the same
                // box gets (0, 15) from the other table.
                TUEditValueRangeAsHint(pcxTextEdit, 1, 39, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 35, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 36, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
            {
                // Hystersis and ERRDBWE above use first code 2 here, unlike the surrounding
                // entries with first code 1.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 25, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 32, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 33, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 27, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 28, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 29, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 30, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 3, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 3, 26, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
            {
                // Tag 88 maps to (4, 11) in this table and (0, 26) in the temperature table. As
                // there, it is tested before the remaining names, so a Tag-88 box carrying one of
                // the names below receives this pair.
                TUEditValueRangeAsHint(pcxTextEdit, 4, 11, GarsaTia_MainFrm.FileName);
            }

            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")
            {
                // FactorE, the two output-cycle boxes, Alpha and Beta exist only in this table; a
                // temperature-sensor lookup for them would match nothing, so their handlers call
                // this method directly.
                TUEditValueRangeAsHint(pcxTextEdit, 1, 15, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 23, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 1, 24, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")
            {
                TUEditValueRangeAsHint(pcxTextEdit, 2, 13, GarsaTia_MainFrm.FileName);
            }
            else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")
            {
                // Beta gets (2, 26) while WaitFunction above gets (3, 26); both codes are needed
                // to distinguish them.
                TUEditValueRangeAsHint(pcxTextEdit, 2, 26, GarsaTia_MainFrm.FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 99)
            {
                // Tag 99 is the final test and has no counterpart in CheckFloatTKValueHint, so a
                // box with that Tag receives (4, 21) only when its lookup goes through this table.
                // The Tag conversion runs a second time here and can throw in the same way as the
                // Tag-88 test.
                TUEditValueRangeAsHint(pcxTextEdit, 4, 21, GarsaTia_MainFrm.FileName);
            }


        }
        #endregion


        /// <summary>
        /// Chooses between the two lookup tables for the parameters whose codes depend on the
        /// sensor type. The channel is used only to ask IsTemperatureSensorType; the chosen table
        /// then matches on the box's Name alone, so the channel passed here must be the one the box
        /// belongs to or the wrong table is used.
        /// </summary>
        private void GetSensorTypeTKValueHint(TextBox pcxTextEdit, Channel channel)
        {
            // A true result sends the box to the temperature table, and anything else to
            // CheckIntTKValueHint; every name routed through here appears in both tables, so
            // either choice produces a call.
            if (IsTemperatureSensorType(channel))
            {
                CheckFloatTKValueHint(pcxTextEdit);
            }
            else
            {
                CheckIntTKValueHint(pcxTextEdit);
            }
        }



        #region//鼠标移动到文本框上显示参数H值
        /// <summary>
        /// Hover handlers for the fifteen sensor-dependent CH1 parameters. Each one requires its
        /// sender to be a TextBox: the direct cast throws InvalidCastException if the handler is
        /// wired to any other control type.
        /// </summary>
        private void cxTextEdit_TKCH1_SetSVE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            // Channel.CH1 is fixed here, so attaching this handler to a CH2 box would look up
            // CH1's sensor type for it.
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_TempDifE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_TempScopeE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_ShowPV_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_ERRDBWE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_DeadBand_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_HeatAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_CoolAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Hystersis_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_MissMaxE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_MissMinE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output1AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output1Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output2AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }
        private void cxTextEdit_TKCH1_Output2Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH1);
        }

        /// <summary>
        /// The CH1 bias, output, MV, default-value and KcKp/TiKi/TdKd/Tf handlers skip the
        /// sensor-type check. Their names exist only in the temperature table, so routing them
        /// through GetSensorTypeTKValueHint would produce no hint for non-temperature sensors.
        /// </summary>
        private void cxTextEdit_TKCH1_BiasE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_MoutE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_MVMax_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_MVMin_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_DefaultIntegerValue_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        /// <summary>
        /// KcKpE through TfE are matched at the end of the temperature table, after the Tag-88
        /// test, so a Tag-88 box here would receive (0, 26) instead of its own pair.
        /// </summary>
        private void cxTextEdit_TKCH1_KcKpE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_TiKiE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_TdKdE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_TfE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        /// <summary>
        /// The CH1 factor, output-cycle, alpha and beta handlers always use CheckIntTKValueHint,
        /// whatever the sensor type, because these names exist only in that table.
        /// </summary>
        private void cxTextEdit_TKCH1_FactorE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Output1CycE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Output2CycE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Alpha_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH1_Beta_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }


        /// <summary>
        /// CH2 hover handlers repeat the CH1 set one for one; they differ only in passing
        /// Channel.CH2 to the sensor-type check, and the tables return the same codes for either
        /// channel.
        /// </summary>
        private void cxTextEdit_TKCH2_SetSVE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_TempDifE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_TempScopeE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_ShowPV_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_ERRDBWE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_DeadBand_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            // Worked case: with a CH2 temperature sensor this box gets (0, 15), otherwise (1, 39),
            // the same pairs as the CH1 DeadBand box.
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_HeatAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_CoolAdjust_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Hystersis_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_MissMaxE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_MissMinE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output1AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output1Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output2AlarmE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }
        private void cxTextEdit_TKCH2_Output2Alarm2E_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            GetSensorTypeTKValueHint(pcxTextEdit, Channel.CH2);
        }

        /// <summary>
        /// CH2 handlers that always use the temperature table, for the same reason as their CH1
        /// counterparts: their names are absent from CheckIntTKValueHint.
        /// </summary>
        private void cxTextEdit_TKCH2_BiasE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_MoutE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_MVMax_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_MVMin_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_DefaultIntegerValue_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_KcKpE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_TiKiE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_TdKdE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_TfE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckFloatTKValueHint(pcxTextEdit);
        }
        /// <summary>
        /// CH2 handlers that always use CheckIntTKValueHint; their names are absent from the
        /// temperature table, so the sensor type is never consulted.
        /// </summary>
        private void cxTextEdit_TKCH2_FactorE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Output1CycE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Output2CycE_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Alpha_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            CheckIntTKValueHint(pcxTextEdit);
        }
        private void cxTextEdit_TKCH2_Beta_MouseHover(object sender, EventArgs e)
        {
            TextBox pcxTextEdit = (TextBox)sender;
            // Beta resolves to (2, 26) for both channels; a Beta box with Tag 88 would hit the Tag
            // test first and get (4, 11) instead.
            CheckIntTKValueHint(pcxTextEdit);
        }
        #endregion
    }
}
