/*
 * Collects the form's parameter controls into indexed lists, so each channel's values can be
 * handled by position instead of by individual field name. One method clears and refills seven
 * lists. Each of the two channels, TKCH1 and TKCH2, gets two 64-entry grids of text editors and
 * one 8-entry combo list. Two shared lists hold 58 text editors and 28 combo boxes for both
 * channels' basic settings, in alternating channel order. Every list is cleared before it is
 * filled, so calling the method again leaves no duplicates; each Add takes the control the field
 * refers to at that moment, so a field reassigned later is not reflected in the list.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Resource;
using Infralution.Localization;

namespace GarsaTia.TK
{
    public partial class TKParaSetFrm : Form
    {
        /// <summary>
        /// Method    : Initial_TKParaSet_Control
        /// Function  : 初始化设备参数设定功能控件
        /// Parameter : None
        ///           : *I 系统参数
        ///           : *I 画面元件
        /// </summary>
        private void Initial_TKParaSet_Control()
        {
            // Clearing first keeps the list at exactly 64 entries when the method runs more than
            // once; without it, a second call would append another 64 references at indexes 64 to
            // 127.
            TKCH1_TempList.Clear();
            // Each name ends in three digits abc, and this list takes only the names whose c is 0.
            // Within a row a runs from 0 to 7, and b picks the row, so a control lands at index
            // b*8 + a. This first row fills indexes 0 to 7; for example cxTextEdit_TKCH1_300 sits
            // at index 3.
            TKCH1_TempList.Add(cxTextEdit_TKCH1_000); TKCH1_TempList.Add(cxTextEdit_TKCH1_100); TKCH1_TempList.Add(cxTextEdit_TKCH1_200); TKCH1_TempList.Add(cxTextEdit_TKCH1_300); TKCH1_TempList.Add(cxTextEdit_TKCH1_400); TKCH1_TempList.Add(cxTextEdit_TKCH1_500); TKCH1_TempList.Add(cxTextEdit_TKCH1_600); TKCH1_TempList.Add(cxTextEdit_TKCH1_700);
            // Second row, b = 1, fills indexes 8 to 15; cxTextEdit_TKCH1_410 is at 1*8 + 4 = 12.
            TKCH1_TempList.Add(cxTextEdit_TKCH1_010); TKCH1_TempList.Add(cxTextEdit_TKCH1_110); TKCH1_TempList.Add(cxTextEdit_TKCH1_210); TKCH1_TempList.Add(cxTextEdit_TKCH1_310); TKCH1_TempList.Add(cxTextEdit_TKCH1_410); TKCH1_TempList.Add(cxTextEdit_TKCH1_510); TKCH1_TempList.Add(cxTextEdit_TKCH1_610); TKCH1_TempList.Add(cxTextEdit_TKCH1_710); 
            TKCH1_TempList.Add(cxTextEdit_TKCH1_020); TKCH1_TempList.Add(cxTextEdit_TKCH1_120); TKCH1_TempList.Add(cxTextEdit_TKCH1_220); TKCH1_TempList.Add(cxTextEdit_TKCH1_320); TKCH1_TempList.Add(cxTextEdit_TKCH1_420); TKCH1_TempList.Add(cxTextEdit_TKCH1_520); TKCH1_TempList.Add(cxTextEdit_TKCH1_620); TKCH1_TempList.Add(cxTextEdit_TKCH1_720); 
            TKCH1_TempList.Add(cxTextEdit_TKCH1_030); TKCH1_TempList.Add(cxTextEdit_TKCH1_130); TKCH1_TempList.Add(cxTextEdit_TKCH1_230); TKCH1_TempList.Add(cxTextEdit_TKCH1_330); TKCH1_TempList.Add(cxTextEdit_TKCH1_430); TKCH1_TempList.Add(cxTextEdit_TKCH1_530); TKCH1_TempList.Add(cxTextEdit_TKCH1_630); TKCH1_TempList.Add(cxTextEdit_TKCH1_730); 
            // Row b = 4 covers indexes 32 to 39.
            TKCH1_TempList.Add(cxTextEdit_TKCH1_040); TKCH1_TempList.Add(cxTextEdit_TKCH1_140); TKCH1_TempList.Add(cxTextEdit_TKCH1_240); TKCH1_TempList.Add(cxTextEdit_TKCH1_340); TKCH1_TempList.Add(cxTextEdit_TKCH1_440); TKCH1_TempList.Add(cxTextEdit_TKCH1_540); TKCH1_TempList.Add(cxTextEdit_TKCH1_640); TKCH1_TempList.Add(cxTextEdit_TKCH1_740); 
            // Tracing cxTextEdit_TKCH1_350: b = 5 and a = 3, so it sits at 5*8 + 3 = 43, the
            // fourth entry of this row.
            TKCH1_TempList.Add(cxTextEdit_TKCH1_050); TKCH1_TempList.Add(cxTextEdit_TKCH1_150); TKCH1_TempList.Add(cxTextEdit_TKCH1_250); TKCH1_TempList.Add(cxTextEdit_TKCH1_350); TKCH1_TempList.Add(cxTextEdit_TKCH1_450); TKCH1_TempList.Add(cxTextEdit_TKCH1_550); TKCH1_TempList.Add(cxTextEdit_TKCH1_650); TKCH1_TempList.Add(cxTextEdit_TKCH1_750); 
            TKCH1_TempList.Add(cxTextEdit_TKCH1_060); TKCH1_TempList.Add(cxTextEdit_TKCH1_160); TKCH1_TempList.Add(cxTextEdit_TKCH1_260); TKCH1_TempList.Add(cxTextEdit_TKCH1_360); TKCH1_TempList.Add(cxTextEdit_TKCH1_460); TKCH1_TempList.Add(cxTextEdit_TKCH1_560); TKCH1_TempList.Add(cxTextEdit_TKCH1_660); TKCH1_TempList.Add(cxTextEdit_TKCH1_760); 
            // The last row, b = 7, ends with cxTextEdit_TKCH1_770 at index 63, so the list holds
            // 64 entries. Reordering any Add call moves a control to a different index, and
            // dropping one shifts every later index down by one.
            TKCH1_TempList.Add(cxTextEdit_TKCH1_070); TKCH1_TempList.Add(cxTextEdit_TKCH1_170); TKCH1_TempList.Add(cxTextEdit_TKCH1_270); TKCH1_TempList.Add(cxTextEdit_TKCH1_370); TKCH1_TempList.Add(cxTextEdit_TKCH1_470); TKCH1_TempList.Add(cxTextEdit_TKCH1_570); TKCH1_TempList.Add(cxTextEdit_TKCH1_670); TKCH1_TempList.Add(cxTextEdit_TKCH1_770);

            // Same grid layout as TKCH1_TempList but with last digit 1. So cxTextEdit_TKCH1_ab1
            // sits at the same index b*8 + a that cxTextEdit_TKCH1_ab0 holds there, and the two
            // lists pair up position by position.
            TKCH1_TimeList.Clear();
            // First row again, indexes 0 to 7; cxTextEdit_TKCH1_301 is at index 3, the same slot
            // as cxTextEdit_TKCH1_300 in the other list.
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_001); TKCH1_TimeList.Add(cxTextEdit_TKCH1_101); TKCH1_TimeList.Add(cxTextEdit_TKCH1_201); TKCH1_TimeList.Add(cxTextEdit_TKCH1_301); TKCH1_TimeList.Add(cxTextEdit_TKCH1_401); TKCH1_TimeList.Add(cxTextEdit_TKCH1_501); TKCH1_TimeList.Add(cxTextEdit_TKCH1_601); TKCH1_TimeList.Add(cxTextEdit_TKCH1_701);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_011); TKCH1_TimeList.Add(cxTextEdit_TKCH1_111); TKCH1_TimeList.Add(cxTextEdit_TKCH1_211); TKCH1_TimeList.Add(cxTextEdit_TKCH1_311); TKCH1_TimeList.Add(cxTextEdit_TKCH1_411); TKCH1_TimeList.Add(cxTextEdit_TKCH1_511); TKCH1_TimeList.Add(cxTextEdit_TKCH1_611); TKCH1_TimeList.Add(cxTextEdit_TKCH1_711);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_021); TKCH1_TimeList.Add(cxTextEdit_TKCH1_121); TKCH1_TimeList.Add(cxTextEdit_TKCH1_221); TKCH1_TimeList.Add(cxTextEdit_TKCH1_321); TKCH1_TimeList.Add(cxTextEdit_TKCH1_421); TKCH1_TimeList.Add(cxTextEdit_TKCH1_521); TKCH1_TimeList.Add(cxTextEdit_TKCH1_621); TKCH1_TimeList.Add(cxTextEdit_TKCH1_721);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_031); TKCH1_TimeList.Add(cxTextEdit_TKCH1_131); TKCH1_TimeList.Add(cxTextEdit_TKCH1_231); TKCH1_TimeList.Add(cxTextEdit_TKCH1_331); TKCH1_TimeList.Add(cxTextEdit_TKCH1_431); TKCH1_TimeList.Add(cxTextEdit_TKCH1_531); TKCH1_TimeList.Add(cxTextEdit_TKCH1_631); TKCH1_TimeList.Add(cxTextEdit_TKCH1_731);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_041); TKCH1_TimeList.Add(cxTextEdit_TKCH1_141); TKCH1_TimeList.Add(cxTextEdit_TKCH1_241); TKCH1_TimeList.Add(cxTextEdit_TKCH1_341); TKCH1_TimeList.Add(cxTextEdit_TKCH1_441); TKCH1_TimeList.Add(cxTextEdit_TKCH1_541); TKCH1_TimeList.Add(cxTextEdit_TKCH1_641); TKCH1_TimeList.Add(cxTextEdit_TKCH1_741);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_051); TKCH1_TimeList.Add(cxTextEdit_TKCH1_151); TKCH1_TimeList.Add(cxTextEdit_TKCH1_251); TKCH1_TimeList.Add(cxTextEdit_TKCH1_351); TKCH1_TimeList.Add(cxTextEdit_TKCH1_451); TKCH1_TimeList.Add(cxTextEdit_TKCH1_551); TKCH1_TimeList.Add(cxTextEdit_TKCH1_651); TKCH1_TimeList.Add(cxTextEdit_TKCH1_751);
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_061); TKCH1_TimeList.Add(cxTextEdit_TKCH1_161); TKCH1_TimeList.Add(cxTextEdit_TKCH1_261); TKCH1_TimeList.Add(cxTextEdit_TKCH1_361); TKCH1_TimeList.Add(cxTextEdit_TKCH1_461); TKCH1_TimeList.Add(cxTextEdit_TKCH1_561); TKCH1_TimeList.Add(cxTextEdit_TKCH1_661); TKCH1_TimeList.Add(cxTextEdit_TKCH1_761);
            // cxTextEdit_TKCH1_771 closes the list at index 63, matching the last entry of
            // TKCH1_TempList.
            TKCH1_TimeList.Add(cxTextEdit_TKCH1_071); TKCH1_TimeList.Add(cxTextEdit_TKCH1_171); TKCH1_TimeList.Add(cxTextEdit_TKCH1_271); TKCH1_TimeList.Add(cxTextEdit_TKCH1_371); TKCH1_TimeList.Add(cxTextEdit_TKCH1_471); TKCH1_TimeList.Add(cxTextEdit_TKCH1_571); TKCH1_TimeList.Add(cxTextEdit_TKCH1_671); TKCH1_TimeList.Add(cxTextEdit_TKCH1_771);

            // Eight combo boxes, so the combo at index n is cxComboBox_TKCH1_MaxStepn for n from 0
            // to 7. The count equals both the eight rows and the eight entries per row of the
            // grids above.
            TKCH1_MaxStepList.Clear();
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep0);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep1);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep2);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep3);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep4);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep5);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep6);
            TKCH1_MaxStepList.Add(cxComboBox_TKCH1_MaxStep7);

            // Channel 2 repeats the channel 1 layout with the TKCH2 controls. An index worked out
            // for one channel, such as 43 for digits 3, 5, 0, addresses the matching control in
            // the other.
            TKCH2_TempList.Clear();
            TKCH2_TempList.Add(cxTextEdit_TKCH2_000); TKCH2_TempList.Add(cxTextEdit_TKCH2_100); TKCH2_TempList.Add(cxTextEdit_TKCH2_200); TKCH2_TempList.Add(cxTextEdit_TKCH2_300); TKCH2_TempList.Add(cxTextEdit_TKCH2_400); TKCH2_TempList.Add(cxTextEdit_TKCH2_500); TKCH2_TempList.Add(cxTextEdit_TKCH2_600); TKCH2_TempList.Add(cxTextEdit_TKCH2_700);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_010); TKCH2_TempList.Add(cxTextEdit_TKCH2_110); TKCH2_TempList.Add(cxTextEdit_TKCH2_210); TKCH2_TempList.Add(cxTextEdit_TKCH2_310); TKCH2_TempList.Add(cxTextEdit_TKCH2_410); TKCH2_TempList.Add(cxTextEdit_TKCH2_510); TKCH2_TempList.Add(cxTextEdit_TKCH2_610); TKCH2_TempList.Add(cxTextEdit_TKCH2_710);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_020); TKCH2_TempList.Add(cxTextEdit_TKCH2_120); TKCH2_TempList.Add(cxTextEdit_TKCH2_220); TKCH2_TempList.Add(cxTextEdit_TKCH2_320); TKCH2_TempList.Add(cxTextEdit_TKCH2_420); TKCH2_TempList.Add(cxTextEdit_TKCH2_520); TKCH2_TempList.Add(cxTextEdit_TKCH2_620); TKCH2_TempList.Add(cxTextEdit_TKCH2_720);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_030); TKCH2_TempList.Add(cxTextEdit_TKCH2_130); TKCH2_TempList.Add(cxTextEdit_TKCH2_230); TKCH2_TempList.Add(cxTextEdit_TKCH2_330); TKCH2_TempList.Add(cxTextEdit_TKCH2_430); TKCH2_TempList.Add(cxTextEdit_TKCH2_530); TKCH2_TempList.Add(cxTextEdit_TKCH2_630); TKCH2_TempList.Add(cxTextEdit_TKCH2_730);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_040); TKCH2_TempList.Add(cxTextEdit_TKCH2_140); TKCH2_TempList.Add(cxTextEdit_TKCH2_240); TKCH2_TempList.Add(cxTextEdit_TKCH2_340); TKCH2_TempList.Add(cxTextEdit_TKCH2_440); TKCH2_TempList.Add(cxTextEdit_TKCH2_540); TKCH2_TempList.Add(cxTextEdit_TKCH2_640); TKCH2_TempList.Add(cxTextEdit_TKCH2_740);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_050); TKCH2_TempList.Add(cxTextEdit_TKCH2_150); TKCH2_TempList.Add(cxTextEdit_TKCH2_250); TKCH2_TempList.Add(cxTextEdit_TKCH2_350); TKCH2_TempList.Add(cxTextEdit_TKCH2_450); TKCH2_TempList.Add(cxTextEdit_TKCH2_550); TKCH2_TempList.Add(cxTextEdit_TKCH2_650); TKCH2_TempList.Add(cxTextEdit_TKCH2_750);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_060); TKCH2_TempList.Add(cxTextEdit_TKCH2_160); TKCH2_TempList.Add(cxTextEdit_TKCH2_260); TKCH2_TempList.Add(cxTextEdit_TKCH2_360); TKCH2_TempList.Add(cxTextEdit_TKCH2_460); TKCH2_TempList.Add(cxTextEdit_TKCH2_560); TKCH2_TempList.Add(cxTextEdit_TKCH2_660); TKCH2_TempList.Add(cxTextEdit_TKCH2_760);
            TKCH2_TempList.Add(cxTextEdit_TKCH2_070); TKCH2_TempList.Add(cxTextEdit_TKCH2_170); TKCH2_TempList.Add(cxTextEdit_TKCH2_270); TKCH2_TempList.Add(cxTextEdit_TKCH2_370); TKCH2_TempList.Add(cxTextEdit_TKCH2_470); TKCH2_TempList.Add(cxTextEdit_TKCH2_570); TKCH2_TempList.Add(cxTextEdit_TKCH2_670); TKCH2_TempList.Add(cxTextEdit_TKCH2_770);

            // Same b*8 + a indexing with last digit 1, giving 64 entries that line up with
            // TKCH2_TempList.
            TKCH2_TimeList.Clear();
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_001); TKCH2_TimeList.Add(cxTextEdit_TKCH2_101); TKCH2_TimeList.Add(cxTextEdit_TKCH2_201); TKCH2_TimeList.Add(cxTextEdit_TKCH2_301); TKCH2_TimeList.Add(cxTextEdit_TKCH2_401); TKCH2_TimeList.Add(cxTextEdit_TKCH2_501); TKCH2_TimeList.Add(cxTextEdit_TKCH2_601); TKCH2_TimeList.Add(cxTextEdit_TKCH2_701);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_011); TKCH2_TimeList.Add(cxTextEdit_TKCH2_111); TKCH2_TimeList.Add(cxTextEdit_TKCH2_211); TKCH2_TimeList.Add(cxTextEdit_TKCH2_311); TKCH2_TimeList.Add(cxTextEdit_TKCH2_411); TKCH2_TimeList.Add(cxTextEdit_TKCH2_511); TKCH2_TimeList.Add(cxTextEdit_TKCH2_611); TKCH2_TimeList.Add(cxTextEdit_TKCH2_711);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_021); TKCH2_TimeList.Add(cxTextEdit_TKCH2_121); TKCH2_TimeList.Add(cxTextEdit_TKCH2_221); TKCH2_TimeList.Add(cxTextEdit_TKCH2_321); TKCH2_TimeList.Add(cxTextEdit_TKCH2_421); TKCH2_TimeList.Add(cxTextEdit_TKCH2_521); TKCH2_TimeList.Add(cxTextEdit_TKCH2_621); TKCH2_TimeList.Add(cxTextEdit_TKCH2_721);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_031); TKCH2_TimeList.Add(cxTextEdit_TKCH2_131); TKCH2_TimeList.Add(cxTextEdit_TKCH2_231); TKCH2_TimeList.Add(cxTextEdit_TKCH2_331); TKCH2_TimeList.Add(cxTextEdit_TKCH2_431); TKCH2_TimeList.Add(cxTextEdit_TKCH2_531); TKCH2_TimeList.Add(cxTextEdit_TKCH2_631); TKCH2_TimeList.Add(cxTextEdit_TKCH2_731);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_041); TKCH2_TimeList.Add(cxTextEdit_TKCH2_141); TKCH2_TimeList.Add(cxTextEdit_TKCH2_241); TKCH2_TimeList.Add(cxTextEdit_TKCH2_341); TKCH2_TimeList.Add(cxTextEdit_TKCH2_441); TKCH2_TimeList.Add(cxTextEdit_TKCH2_541); TKCH2_TimeList.Add(cxTextEdit_TKCH2_641); TKCH2_TimeList.Add(cxTextEdit_TKCH2_741);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_051); TKCH2_TimeList.Add(cxTextEdit_TKCH2_151); TKCH2_TimeList.Add(cxTextEdit_TKCH2_251); TKCH2_TimeList.Add(cxTextEdit_TKCH2_351); TKCH2_TimeList.Add(cxTextEdit_TKCH2_451); TKCH2_TimeList.Add(cxTextEdit_TKCH2_551); TKCH2_TimeList.Add(cxTextEdit_TKCH2_651); TKCH2_TimeList.Add(cxTextEdit_TKCH2_751);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_061); TKCH2_TimeList.Add(cxTextEdit_TKCH2_161); TKCH2_TimeList.Add(cxTextEdit_TKCH2_261); TKCH2_TimeList.Add(cxTextEdit_TKCH2_361); TKCH2_TimeList.Add(cxTextEdit_TKCH2_461); TKCH2_TimeList.Add(cxTextEdit_TKCH2_561); TKCH2_TimeList.Add(cxTextEdit_TKCH2_661); TKCH2_TimeList.Add(cxTextEdit_TKCH2_761);
            TKCH2_TimeList.Add(cxTextEdit_TKCH2_071); TKCH2_TimeList.Add(cxTextEdit_TKCH2_171); TKCH2_TimeList.Add(cxTextEdit_TKCH2_271); TKCH2_TimeList.Add(cxTextEdit_TKCH2_371); TKCH2_TimeList.Add(cxTextEdit_TKCH2_471); TKCH2_TimeList.Add(cxTextEdit_TKCH2_571); TKCH2_TimeList.Add(cxTextEdit_TKCH2_671); TKCH2_TimeList.Add(cxTextEdit_TKCH2_771);
            
            // Index n again equals the MaxStep suffix, eight entries in all.
            TKCH2_MaxStepList.Clear();
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep0);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep1);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep2);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep3);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep4);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep5);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep6);
            TKCH2_MaxStepList.Add(cxComboBox_TKCH2_MaxStep7); 

            // This shared list interleaves the two channels: each setting is added for TKCH1 and
            // then for TKCH2. Even indexes hold channel 1 and odd indexes channel 2, so setting k,
            // counted from 0, sits at 2k for channel 1 and at 2k + 1 for channel 2.
            TKCH1CH2_BasicCxEditList.Clear();
            // Pair 0 occupies indexes 0 and 1. Inserting a single control anywhere instead of a
            // pair would flip the even/odd channel split for every entry after it.
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_SetSVE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_SetSVE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_TempDifE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_TempDifE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_TempScopeE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_TempScopeE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_FactorE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_FactorE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_ShowPV);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_ShowPV);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_MissMaxE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_MissMaxE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_MissMinE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_MissMinE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output1CycE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output1CycE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output2CycE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output2CycE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output1AlarmE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output1AlarmE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output1Alarm2E);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output1Alarm2E);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output2AlarmE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output2AlarmE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Output2Alarm2E);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Output2Alarm2E);
            // Pair 13: cxTextEdit_TKCH1_DeadBand is at 2*13 = 26 and its channel 2 partner at 27.
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_DeadBand);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_DeadBand);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_HeatAdjust);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_HeatAdjust);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_CoolAdjust);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_CoolAdjust);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_MoutE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_MoutE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Alpha);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Alpha);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Hystersis);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Hystersis);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_Beta);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_Beta);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_DefaultIntegerValue);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_DefaultIntegerValue);
            // Pair 21 places cxTextEdit_TKCH1_KcKpE at index 42 and cxTextEdit_TKCH2_KcKpE at 43.
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_KcKpE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_KcKpE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_TiKiE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_TiKiE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_TdKdE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_TdKdE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_TfE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_TfE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_ERRDBWE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_ERRDBWE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_BiasE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_BiasE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_RepeatNumE);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_RepeatNumE);
            // The final pair, 28, fills indexes 56 and 57, so the list holds 58 entries, 29 per
            // channel.
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH1_MVMax);
            TKCH1CH2_BasicCxEditList.Add(cxTextEdit_TKCH2_MVMax);

            // The combo boxes use the same interleaving: channel 1 on even indexes, channel 2 on
            // odd ones, with setting k at 2k and 2k + 1.
            TKCH1CH2_BasicCxComboList.Clear();
            // First pair at indexes 0 and 1.
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_AutoTuneE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_AutoTuneE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_TKState);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_TKState);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_OutCtrl);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_OutCtrl);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_TransTypeE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_TransTypeE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_TempUnitE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_TempUnitE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_Output1OptE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_Output1OptE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_Output2OptE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_Output2OptE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_AnalogMode);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_AnalogMode);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_ErrorLED);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_ErrorLED);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_MoutAutoE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_MoutAutoE);
            // Pair 10: cxComboBox_TKCH1_PIDEQE is at index 20 and cxComboBox_TKCH2_PIDEQE at 21.
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_PIDEQE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_PIDEQE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_PIDDEE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_PIDDEE);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_Alarm1E);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_Alarm1E);
            // The last pair sits at indexes 26 and 27, closing the list at 28 entries, 14 per
            // channel. Nothing in the method reads or changes the controls' values or properties;
            // it only records references to them.
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH1_Alarm2E);
            TKCH1CH2_BasicCxComboList.Add(cxComboBox_TKCH2_Alarm2E);
        }//Method End 
    }//Class End
}//NameSpace End
