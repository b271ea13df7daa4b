/*
 * Loads a TU configuration file into the eight-slot module view, switches the interface language
 * while keeping slot labels and pictures, deletes a TU slot and closes the gap, and opens help
 * documents and the external ThermalTracer program. Reading a file fills cTKstruct and cTUstruct
 * through ReadTkInFile and ReadTuInFile, then shows one picture per configured TU plus a plus-sign
 * picture in the next free slot. A language change takes two steps: each menu handler first calls
 * Save_cxLabel_TK to copy label text and per-slot picture state into the pre_ fields, then sets
 * the culture, and cultureManager_UICultureChanged writes those fields back. TU_Check_Image, set
 * on mouse down, picks the slot to delete, while CurTUModuleID, set on double click, picks the
 * slot that set_curTUstr replaces. ThermalTracer gets its settings from a GarsaTia.ini file that
 * is rewritten before each launch.
 */
using DevExpress.XtraEditors;
using Infralution.Localization;
using Resource;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using File = System.IO.File;
using System.Linq;
using System.Windows.Forms;
using GarsaTia.TK.Utility;
using System.Data;
using System.Globalization;
using System.Resources;
using Delta.IO;
using GarsaTia_TKTU;
using Resx = Resource.Resx;

namespace GarsaTia.TK
{
    public partial class GarsaTia_MainFrm : Form
    {
        /// <summary>
        /// 開啟Tu機種設定檔
        /// </summary>
        /// <param name="filePath">檔案路徑</param>
        private void ReadFile_TU(string filePath)
        {
            //---讀檔前 先初始化資料先清空檢視圖區資料
            ClearAllTKModuleData();

            // All eight slot pictures are hidden before parsing, so a file rejected below leaves
            // every slot hidden, and an accepted file shows only the slots it fills plus one
            // plus-sign slot.
            cxImage_TU1.Visible = false;
            cxImage_TU2.Visible = false;
            cxImage_TU3.Visible = false;
            cxImage_TU4.Visible = false;
            cxImage_TU5.Visible = false;
            cxImage_TU6.Visible = false;
            cxImage_TU7.Visible = false;
            cxImage_TU8.Visible = false;

            try
            {
                // The whole file is read into a buffer and parsed through a BinaryReader over a
                // MemoryStream; the length is cast to int, so the buffer size must fit in an int.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    Byte[] readBuffer = new Byte[fileStream.Length];
                    int byteSize = (int)fileStream.Length;

                    fileStream.Read(readBuffer, 0, byteSize);
                    MemoryStream memoryStream = new MemoryStream(readBuffer);

                    BinaryReader binaryReader = new BinaryReader(memoryStream);

                    COMMGRLib cOMMGRLib = new COMMGRLib();
                    // The header is three 16-bit values read in this order: PLCType, LangChoice
                    // and MoudleNum. Each value BinaryReader returns is passed through
                    // cOMMGRLib.ReverseBytes before it is converted.
                    PLCType = Convert.ToInt16(cOMMGRLib.ReverseBytes(binaryReader.ReadUInt16()));
                    // The PLC type stored in the file must equal the index selected in
                    // cb_TypeChoice. On a mismatch a message is shown and the method returns
                    // before reading anything else; ClearAllTKModuleData has already run by then.
                    if (PLCType !=  cb_TypeChoice.SelectedIndex)
                    {
                        MessageBox.Show(MsgList[152]); //讀入錯誤格式檔案類型
                        if (fileStream != null)
                            fileStream.Close();
                        return;
                    }
                    // LangChoice and MoudleNum are read only after the type check passes;
                    // MoudleNum sets how many TU entries the loop below visits.
                    LangChoice = Convert.ToInt16(cOMMGRLib.ReverseBytes(binaryReader.ReadUInt16()));
                    MoudleNum = Convert.ToInt16(cOMMGRLib.ReverseBytes(binaryReader.ReadUInt16()));

                    // The TK block comes before the TU blocks in the stream, so these two calls
                    // must stay in this order, and both must run after the three header values.
                    ReadTkInFile(binaryReader, cOMMGRLib);
                    ReadTuInFile(binaryReader, cOMMGRLib);

                    binaryReader.Close();
                    if (fileStream != null)
                        fileStream.Close();
                    // The TK label text is chosen by comparing the loaded TK machine type with
                    // DVP02TKL, DVP02TKN and DVP02TKR; any other value leaves cxLabel_TK
                    // unchanged.
                    if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKL)
                    {
                        cxLabel_TK.Text = MsgList[176];
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKN)
                    {
                        cxLabel_TK.Text = MsgList[177];
                    }
                    else if (cTKstruct.TU_DetailInfo.MachineType == DVP02TKR)
                    {
                        cxLabel_TK.Text = MsgList[178];
                    }
                    string addTU_SmallPath = Path.Combine(GetTkExePath(), "AddTU_2.bmp");  //加號的小圖

                    // With no TU modules in the file, only slot 1 is shown, holding the plus-sign
                    // picture.
                    if (MoudleNum == 0)
                    {
                        cxImage_TU1.Visible = true;
                        cxImage_TU1.Image = Image.FromFile(addTU_SmallPath);
                    }

                    // For each entry with a nonzero machine type, slot i+1 is filled by
                    // SL_TU_Set_Detail, TU_ModuleImgSave[i] is set, and the plus picture goes into
                    // slot i+2. Example: MoudleNum 3 with every type set fills TU1 to TU3 and
                    // leaves the plus in TU4. In each pass, the picture that SL_TU_Set_Detail
                    // fills is the one the previous pass made visible with the plus.
                    for (int i = 0; i < MoudleNum; i++)
                    {
                        // An entry whose machine type is 0 is skipped entirely, so no plus picture
                        // is placed after it.
                        if (cTUstruct[i].TU_DetailInfo.MachineType == 0)
                            continue;
                        int machineType = cTUstruct[i].TU_DetailInfo.MachineType;
                        TU_ModuleImgSave[i] = true;
                        // Only slot 1 is made visible here, because no earlier pass shows it.
                        // Later slots are visible because the previous pass set their plus
                        // picture.
                        if (i == 0)
                        {
                            SL_TU_Set_Detail(0, machineType, cxImage_TU1);
                            cxImage_TU1.Visible = true;
                            cxImage_TU2.Visible = true;
                            cxImage_TU2.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 1)
                        {
                            SL_TU_Set_Detail(1, machineType, cxImage_TU2);
                            cxImage_TU3.Visible = true;
                            cxImage_TU3.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 2)
                        {
                            SL_TU_Set_Detail(2, machineType, cxImage_TU3);
                            cxImage_TU4.Visible = true;
                            cxImage_TU4.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 3)
                        {
                            SL_TU_Set_Detail(3, machineType, cxImage_TU4);
                            cxImage_TU5.Visible = true;
                            cxImage_TU5.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 4)
                        {
                            SL_TU_Set_Detail(4, machineType, cxImage_TU5);
                            cxImage_TU6.Visible = true;
                            cxImage_TU6.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 5)
                        {
                            SL_TU_Set_Detail(5, machineType, cxImage_TU6);
                            cxImage_TU7.Visible = true;
                            cxImage_TU7.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 6)
                        {
                            SL_TU_Set_Detail(6, machineType, cxImage_TU7);
                            cxImage_TU8.Visible = true;
                            cxImage_TU8.Image = Image.FromFile(addTU_SmallPath);
                        }
                        else if (i == 7)
                            SL_TU_Set_Detail(7, machineType, cxImage_TU8);
                        // Check_TU_CheckBox runs once after every configured slot is filled.
                        Check_TU_CheckBox();
                    }
                }
            }
            catch (FileNotFoundException ioExp)
            {
                // Only FileNotFoundException is caught, and its message goes to the console; any
                // other exception leaves this method.
                Console.WriteLine(ioExp.Message);
            }
        }
        /// <summary>
        /// 關於工具項目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MmAbout_Click(object sender, EventArgs e)
        {
            // The About dialog is modal, so the main form waits until it closes.
            AboutForm Af = new AboutForm();
            Af.ShowDialog();
        }
        /// <summary>
        /// 語言切換:英文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_enUS_Click(object sender, EventArgs e)
        {
            // Save_cxLabel_TK must run before the culture is set, because the culture change leads
            // to cultureManager_UICultureChanged, which restores the labels and pictures from the
            // pre_ fields this call fills.
            Save_cxLabel_TK();
            SysLang = "en-US";
            // SysLang is stored first and then turned into a specific culture for
            // CultureManager.ApplicationUICulture.
            CultureManager.ApplicationUICulture = (CultureInfo.CreateSpecificCulture(SysLang));
            // After the switch, the download button state is recomputed, and the ThermalTracer
            // button is enabled and shown; all three language handlers do this.
            IsDownloadButtonEnable();
            btn_ThermalTracer.Enabled = true;
            btn_ThermalTracer.Visible = true;
        }
        /// <summary>
        /// 語言切換:繁體中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_zhTW_Click(object sender, EventArgs e)
        {
            // Same sequence as the English handler, with zh-TW as the culture.
            Save_cxLabel_TK();
            SysLang = "zh-TW";
            CultureManager.ApplicationUICulture = (CultureInfo.CreateSpecificCulture(SysLang));
            IsDownloadButtonEnable();
            btn_ThermalTracer.Enabled = true;
            btn_ThermalTracer.Visible = true;
        }
        /// <summary>
        /// 語言切換:簡體中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_zhCN_Click(object sender, EventArgs e)
        {
            // Same sequence as the English handler, with zh-CN as the culture.
            Save_cxLabel_TK();
            SysLang = "zh-CN";
            CultureManager.ApplicationUICulture = (CultureInfo.CreateSpecificCulture(SysLang));
            IsDownloadButtonEnable();
            btn_ThermalTracer.Enabled = true;
            btn_ThermalTracer.Visible = true;
        }
        /// <summary>
        /// 在變更語言之前先將目前Label控制項文字與訊息記錄下來 
        /// </summary>
        private void Save_cxLabel_TK()
        {
            //——TK控制項顯示內容存起來
            pre_cxLabel_TK = cxLabel_TK.Text;

            //——TU控制項顯示內容存起來
            pre_cxLabel_TU1 = cxLabel_TU1.Text;
            // Label text is saved for all eight TU slots, including empty ones, so an empty label
            // stays empty after the switch.
            pre_cxLabel_TU2 = cxLabel_TU2.Text;
            pre_cxLabel_TU3 = cxLabel_TU3.Text;
            pre_cxLabel_TU4 = cxLabel_TU4.Text;
            pre_cxLabel_TU5 = cxLabel_TU5.Text;
            pre_cxLabel_TU6 = cxLabel_TU6.Text;
            pre_cxLabel_TU7 = cxLabel_TU7.Text;
            pre_cxLabel_TU8 = cxLabel_TU8.Text;

            //——顯示圖示先初始化
            pre_cxImage_TU1_visible = false;
            // Both sets of flags start false, so a hidden slot restores neither a module picture
            // nor a plus picture.
            pre_cxImage_TU2_visible = false;
            pre_cxImage_TU3_visible = false;
            pre_cxImage_TU4_visible = false;
            pre_cxImage_TU5_visible = false;
            pre_cxImage_TU6_visible = false;
            pre_cxImage_TU7_visible = false;
            pre_cxImage_TU8_visible = false;

            //——顯示加號先初始化
            pre_cxAddImage_TU1_visible = false;
            // The plus-picture flags are cleared too; at most one of the two flags for a slot is
            // set by the checks below.
            pre_cxAddImage_TU2_visible = false;
            pre_cxAddImage_TU3_visible = false;
            pre_cxAddImage_TU4_visible = false;
            pre_cxAddImage_TU5_visible = false;
            pre_cxAddImage_TU6_visible = false;
            pre_cxAddImage_TU7_visible = false;
            pre_cxAddImage_TU8_visible = false;

            // Each slot falls into one of three states: a configured module shown
            // (TU_ModuleImgSave true and picture visible), an empty slot showing the plus (flag
            // false but visible), or hidden. Example: after loading two modules, slots 1 and 2 get
            // pre_cxImage flags, slot 3 gets pre_cxAddImage, and slots 4 to 8 get neither.
            if (TU_ModuleImgSave[0] && cxImage_TU1.Visible)
            {
                pre_cxImage_TU1_visible = cxImage_TU1.Visible;
            }
            else if (!TU_ModuleImgSave[0] && cxImage_TU1.Visible)
            {
                pre_cxAddImage_TU1_visible = true;
            }
            if(TU_ModuleImgSave[1] && cxImage_TU2.Visible)
            {
                pre_cxImage_TU2_visible = cxImage_TU2.Visible;
            }
            else if (!TU_ModuleImgSave[1] && cxImage_TU2.Visible)
            {
                pre_cxAddImage_TU2_visible = true;
            }
            if (TU_ModuleImgSave[2] && cxImage_TU3.Visible)
            {
                pre_cxImage_TU3_visible = cxImage_TU3.Visible;
            }
            else if (!TU_ModuleImgSave[2] && cxImage_TU3.Visible)
            {
                pre_cxAddImage_TU3_visible = true;
            }
            if (TU_ModuleImgSave[3] && cxImage_TU4.Visible)
            {
                pre_cxImage_TU4_visible = cxImage_TU4.Visible;
            }
            else if (!TU_ModuleImgSave[3] && cxImage_TU4.Visible)
            {
                pre_cxAddImage_TU4_visible = true;
            }
            if (TU_ModuleImgSave[4] && cxImage_TU5.Visible)
            {
                pre_cxImage_TU5_visible = cxImage_TU5.Visible;
            }
            else if (!TU_ModuleImgSave[4] && cxImage_TU5.Visible)
            {
                pre_cxAddImage_TU5_visible = true;
            }
            if (TU_ModuleImgSave[5] && cxImage_TU6.Visible)
            {
                pre_cxImage_TU6_visible = cxImage_TU6.Visible;
            }
            else if (!TU_ModuleImgSave[5] && cxImage_TU6.Visible)
            {
                pre_cxAddImage_TU6_visible = true;
            }
            if (TU_ModuleImgSave[6] && cxImage_TU7.Visible)
            {
                pre_cxImage_TU7_visible = cxImage_TU7.Visible;
            }
            else if (!TU_ModuleImgSave[6] && cxImage_TU7.Visible)
            {
                pre_cxAddImage_TU7_visible = true;
            }
            if (TU_ModuleImgSave[7] && cxImage_TU8.Visible)
            {
                pre_cxImage_TU8_visible = cxImage_TU8.Visible;
            }
            else if (!TU_ModuleImgSave[7] && cxImage_TU8.Visible)
            {
                pre_cxAddImage_TU8_visible = true;
            }
        }
        /// <summary>
        /// 當語言切換時做的動作
        /// </summary>
        /// <param name="newCulture"></param>
        private void cultureManager_UICultureChanged(System.Globalization.CultureInfo newCulture)
        {
            // TK_PgCtrl is placed back at (0, 3) on every culture change.
            TK_PgCtrl.Location = new System.Drawing.Point(0, 3);

            //  處理TK模組控制項的文字
            cxLabel_TK.Text = pre_cxLabel_TK;

            //  處理TU模組控制項的文字
            cxLabel_TU1.Text = pre_cxLabel_TU1;
            // Every TU label gets its saved text back, so module names shown in the slots do not
            // take the text of the new culture.
            cxLabel_TU2.Text = pre_cxLabel_TU2;
            cxLabel_TU3.Text = pre_cxLabel_TU3;
            cxLabel_TU4.Text = pre_cxLabel_TU4;
            cxLabel_TU5.Text = pre_cxLabel_TU5;
            cxLabel_TU6.Text = pre_cxLabel_TU6;
            cxLabel_TU7.Text = pre_cxLabel_TU7;
            cxLabel_TU8.Text = pre_cxLabel_TU8;

            // A slot that held a configured module is shown with ADDTU_new.bmp from the program
            // folder, not with the picture SL_TU_Set_Detail gave it, and its label is made visible
            // as well.
            string lastTU_SmallPath = Path.Combine(GetTkExePath(), "ADDTU_new.bmp");   //最後一個TU所存的圖片
            if(pre_cxImage_TU1_visible)
            {
                cxLabel_TU1.Visible = pre_cxImage_TU1_visible;
                cxImage_TU1.Visible = pre_cxImage_TU1_visible;
                cxImage_TU1.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU2_visible)
            {
                cxLabel_TU2.Visible = pre_cxImage_TU2_visible;
                cxImage_TU2.Visible = pre_cxImage_TU2_visible;
                cxImage_TU2.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU3_visible)
            {
                cxLabel_TU3.Visible = pre_cxImage_TU3_visible;
                cxImage_TU3.Visible = pre_cxImage_TU3_visible;
                cxImage_TU3.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU4_visible)
            {
                cxLabel_TU4.Visible = pre_cxImage_TU4_visible;
                cxImage_TU4.Visible = pre_cxImage_TU4_visible;
                cxImage_TU4.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU5_visible)
            {
                cxLabel_TU5.Visible = pre_cxImage_TU5_visible;
                cxImage_TU5.Visible = pre_cxImage_TU5_visible;
                cxImage_TU5.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU6_visible)
            {
                cxLabel_TU6.Visible = pre_cxImage_TU6_visible;
                cxImage_TU6.Visible = pre_cxImage_TU6_visible;
                cxImage_TU6.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU7_visible)
            {
                cxLabel_TU7.Visible = pre_cxImage_TU7_visible;
                cxImage_TU7.Visible = pre_cxImage_TU7_visible;
                cxImage_TU7.Image = Image.FromFile(lastTU_SmallPath);
            }
            if (pre_cxImage_TU8_visible)
            {
                cxLabel_TU8.Visible = pre_cxImage_TU8_visible;
                cxImage_TU8.Visible = pre_cxImage_TU8_visible;
                cxImage_TU8.Image = Image.FromFile(lastTU_SmallPath);
            }
            // Slots saved as empty-but-visible get the plus picture again; slots with neither flag
            // set are left as they are.
            string addTU_SmallPath = Path.Combine(GetTkExePath(), "AddTU_2.bmp");  //加號的小圖
            if (pre_cxAddImage_TU1_visible)
            {
                cxImage_TU1.Visible = true;
                cxImage_TU1.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU2_visible)
            {
                cxImage_TU2.Visible = true;
                cxImage_TU2.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU3_visible)
            {
                cxImage_TU3.Visible = true;
                cxImage_TU3.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU4_visible)
            {
                cxImage_TU4.Visible = true;
                cxImage_TU4.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU5_visible)
            {
                cxImage_TU5.Visible = true;
                cxImage_TU5.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU6_visible)
            {
                cxImage_TU6.Visible = true;
                cxImage_TU6.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU7_visible)
            {
                cxImage_TU7.Visible = true;
                cxImage_TU7.Image = Image.FromFile(addTU_SmallPath);
            }
            if (pre_cxAddImage_TU8_visible)
            {
                cxImage_TU8.Visible = true;
                cxImage_TU8.Image = Image.FromFile(addTU_SmallPath);
            }

            // The MmSave tooltip is looked up in the MultiLanguage resource under
            // "Update_Combobox" and "MmSave"; Message_List_Add then runs as the last step of the
            // culture change.
            MmSave.ToolTipText = Resx.MultiLanguage.GetString("Update_Combobox", "MmSave");
            Message_List_Add();
        }
        /// <summary>
        /// Get current TU module ID
        /// </summary>
        /// <returns>Current TU module ID</returns>
        public int getTUModuleID()
        {
            // CurTUModuleID is set from the Tag of the TU picture that was last double-clicked.
            return CurTUModuleID;
        }
        /// <summary>
        /// Get current TK module ID
        /// </summary>
        /// <returns>Current TK module ID</returns>
        public int getTKModuleID()
        {
            return CurTKModuleID;
        }
        /// <summary>
        /// 取得TK Machine Type
        /// </summary>
        /// <returns>TK Machine Type</returns>
        public short get_curTKstruct_MachineType()
        {
            // The TK machine type lives in cTKstruct, which uses the same TUstruct type as the TU
            // slots.
            return cTKstruct.TU_DetailInfo.MachineType;
        }
        /// <summary>
        /// 取得TU結構
        /// </summary>
        /// <param name="p">TU index (0-7)</param>
        /// <returns>TU結構</returns>
        public TUstruct get_curTUstr(int p)
        {
            // p indexes cTUstruct directly with no range check here.
            return cTUstruct[p];
        }
        /// <summary>
        /// 取得TK結構
        /// </summary>
        /// <returns>TK結構</returns>
        public TUstruct get_curTKstr()
        {
            return cTKstruct;
        }
        /// <summary>
        /// 設定TK結構
        /// </summary>
        /// <param name="getcurTKstruct"></param>
        public void set_curTKstr(TUstruct getcurTKstruct)
        {
            // The TK structure is replaced as a whole, not field by field.
            cTKstruct = getcurTKstruct;
        }
        /// <summary>
        /// 設定TU結構
        /// </summary>
        /// <param name="tUstruct">TU結構</param>
        public void set_curTUstr(TUstruct tUstruct)
        {
                // The target slot is CurTUModuleID, so the structure goes to the slot whose
                // picture was last double-clicked.
                cTUstruct[CurTUModuleID] = tUstruct;
        }
        /// <summary>
        /// 刪除目前的TU模組
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Answering No in the confirmation box returns before any data or control is changed.
            if (XtraMessageBox.Show(
                MsgList[69],
                MsgList[175],
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {                
                return;
            }

            // TU_Check_Image holds the 1-based slot number set by the MouseDown handlers, so 1 is
            // subtracted to get the array index. A slot whose machine type is 0 is already empty,
            // and nothing is deleted.
            int deleteTuIndex = TU_Check_Image - 1;
            if (cTUstruct[deleteTuIndex].TU_DetailInfo.MachineType == 0)
            {                
                return;
            }

            string addTU_SmallPath = Path.Combine(GetTkExePath(), "AddTU_2.bmp");  //加號的小圖

            // The deleted slot is reset to a new TUstruct and shows the plus picture; its name
            // label and checkbox are cleared and hidden.
            cTUstruct[deleteTuIndex] = new TUstruct();
            TU_ModuleImgSave[deleteTuIndex] = false;
            TU_ModuleImgList[deleteTuIndex].Image = Image.FromFile(addTU_SmallPath);
            ModuleNameList[deleteTuIndex].Text = string.Empty;
            ModuleNameList[deleteTuIndex].Visible = false;
            TU_ModuleImgChkList[deleteTuIndex].Checked = false;
            TU_ModuleImgChkList[deleteTuIndex].Visible = false;

            //目前的dTuIndex + 1 開始 ，將為0的 +1,在將其其他也補上目前空缺的
            for (int i = deleteTuIndex + 1; i < cTUstruct.Count(); i++)
            {
                //不會<0，也不會大於陣列
                if (i - 1 >= 0)
                {
                    // Each later configured slot moves one place left, carrying its structure,
                    // picture, name and checkbox state, and then the slot it left is cleared. The
                    // cleared slot stays visible, showing the plus, only if something moved out of
                    // it. Example: with four modules, deleting slot 2 (index 1) moves indices 2
                    // and 3 down to 1 and 2, leaves the plus visible at index 3, and hides index
                    // 4.
                    bool boolDb = false;
                    if (cTUstruct[i].TU_DetailInfo.MachineType != 0)
                    {
                        cTUstruct[i - 1] = cTUstruct[i];
                        TU_ModuleImgSave[i - 1] = true;
                        TU_ModuleImgList[i - 1].Image = TU_ModuleImgList[i].Image;
                        ModuleNameList[i - 1].Text = ModuleNameList[i].Text;
                        ModuleNameList[i - 1].Visible = true;
                        TU_ModuleImgChkList[i - 1].Checked = TU_ModuleImgChkList[i].Checked;
                        TU_ModuleImgChkList[i - 1].Visible = TU_ModuleImgChkList[i].Visible;
                        boolDb = true;
                    }

                    //最後一個模組清除，並且重新設定成加號小圖
                    TU_ModuleImgSave[i] = false;
                    TU_ModuleImgList[i].Image = Image.FromFile(addTU_SmallPath);
                    TU_ModuleImgList[i].Visible = boolDb;
                    ModuleNameList[i].Text = string.Empty;
                    ModuleNameList[i].Visible = false;
                    TU_ModuleImgChkList[i].Checked = false;
                    TU_ModuleImgChkList[i].Visible = false;
                    cTUstruct[i] = new TUstruct();
                }
            }

            // The download button state is recomputed once the slot list has changed.
            IsDownloadButtonEnable();
        }

        /// <summary>
        /// 指定所選擇的圖
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cxImage_TU1_MouseDown(object sender, MouseEventArgs e)       {      // 加 cxImage_TU1_Click 不會跳出設定視窗 , MouseDown 上面不能有圖片,只能有label
            TU_Check_Image = 1;                    //指定所選的圖片是哪一個(為了找到滑鼠右鍵彈出時<目前至少是刪除功能>所選的在哪一個模組上,用於刪除時的判斷)
        }
        /// <summary>
        /// Each MouseDown handler stores its own 1-based slot number, from 1 to 8, for
        /// deleteToolStripMenuItem_Click to use.
        /// </summary>
        private void cxImage_TU2_MouseDown(object sender, MouseEventArgs e)       {
            TU_Check_Image = 2;
        }
        private void cxImage_TU3_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 3;
        }
        private void cxImage_TU4_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 4;
        }
        private void cxImage_TU5_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 5;
        }
        private void cxImage_TU6_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 6;
        }
        private void cxImage_TU7_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 7;
        }
        private void cxImage_TU8_MouseDown(object sender, MouseEventArgs e)
        {
            TU_Check_Image = 8;
        }
        /// <summary>
        /// 使用手冊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click( object sender, EventArgs e)
        {
            // The manual's file name comes from the current UI culture's LCID. 1033 gives _ENG,
            // 1028 gives _CHT, 2052 gives _CHS, and any other value falls back to _ENG. Every
            // branch sets a .pdf suffix, so the initial "_ENG.chm" value is never used. Example:
            // zh-TW produces GarsaTia_Manual_CHT.pdf.
            string fileName = "GarsaTia_Manual";
            string fileType = "_ENG.chm";
            string fileFullName = "";
            int languageId = System.Globalization.CultureInfo.CurrentUICulture.LCID;
            switch ( languageId )
            {
                case 1033:
                    fileType = "_ENG.pdf";
                    break;
                case 1028:
                    fileType = "_CHT.pdf";
                    break;
                case 2052:
                    fileType = "_CHS.pdf";
                    break;
                default:
                    fileType = "_ENG.pdf";
                    break;
            }
            
            fileFullName = fileName + fileType;
            try 
            {
                // The PDF is opened through Process.Start under Help\UserManual in the program
                // folder; any exception, such as a missing file, is caught and ignored.
                System.Diagnostics.Process.Start(ProjectInfo.GetEipExePath() + @"\Help\UserManual\"+ fileFullName, "" );
            }
            catch { }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // Scan runs first, then the module list is collected from the slot labels and written
            // to the ini file. The path is wrapped in double quotes so it passes as a single
            // argument, and ThermalTracer is opened through the modal ProcessForm.
            Scan();
            List<ModuleInformation> moduleInformationList = GetModuleInfoListFromUi();
            string iniPath = @"""" + GetAndCreatIniFileForThermalTracer(true,moduleInformationList) + @"""";
            CallThermalTracer(iniPath, false);
        }


        /// <summary>
        /// 產生ThermalTracer.exe 程式需要的IniFile
        /// </summary>
        /// <param name="isMainForm"></param>
        /// <param name="moduleInformationList"></param>
        public string GetAndCreatIniFileForThermalTracer(bool isMainForm, List<GarsaTia_TKTU.ModuleInformation> moduleInformationList)
        {            
            //檢查路徑是否存在，不存在則建立為檔案路徑
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath))
            {
                // The project folder is created when it is missing, so the ini file below can be
                // written.
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath);
            }

            //檢查檔案是否存在，如果存在則刪除在建立新檔案
            string finalIniFilePath = ProjectInfo.GarsaTiaProjectPath+ @"\GarsaTia.ini";
            // Deleting any existing file first means the ini file starts empty rather than keeping
            // keys from an earlier run.
            if (File.Exists(finalIniFilePath))
            {
                File.Delete(finalIniFilePath);
            }

            // Section and key names, including the "Diver" section, are written exactly as spelled
            // here. IsMainForm is "1" or "0" depending on the caller.
            Ini garsatiaIni = new Ini(finalIniFilePath);
            
            if (isMainForm)
            {
                garsatiaIni.Write("Main Information", "IsMainForm", "1");
            }
            else
            {
                garsatiaIni.Write("Main Information", "IsMainForm", "0");
            }

            garsatiaIni.Write("Main Information", "Software", "garsatia");
            // The language is written as the numeric LCID of the current UI culture, for example
            // "1033".
            garsatiaIni.Write("Main Information", "Language", System.Globalization.CultureInfo.CurrentUICulture.LCID.ToString());

            //取出寫入CvsPath的路徑，如果不存在則建立
            string cvsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Sample Vendor Controls", "GarsaTia", "ThermalTracer");
            // cvsPath is a folder, and File.Exists is false for folders, so CreateDirectory runs
            // on every call; it does nothing when the folder already exists.
            if (!File.Exists(cvsPath))
            {
                Directory.CreateDirectory(cvsPath);
            }
            // The folder path is stored inside double quotes.
            string cvsPathFullName = @"""" + cvsPath + @"""";
            garsatiaIni.Write("Main Information", "CvsPath", cvsPathFullName);

            // The driver ID, IP address and station number come from CommSetInfo; the port is
            // always written as "502".
            garsatiaIni.Write("Diver", "DriverId", Utility.CommSetInfo.GetDriverID().ToString());
            garsatiaIni.Write("Diver", "TargetIp", Utility.CommSetInfo.GetIPAddress().ToString());
            garsatiaIni.Write("Diver", "TargetPort", "502");
            garsatiaIni.Write("Diver", "TargetStation", Utility.CommSetInfo.GetStationNo().ToString());
            // ModuleCount is the list length, which counts the TK entry at slot 0 as well as the
            // TU entries.
            int moduleCount = moduleInformationList.Count();            
            garsatiaIni.Write("Module Information", "ModuleCount", moduleCount.ToString());
            
            if (isMainForm)
            {
                // For each index from 0 up to ModuleCount-1, the entry with that SlotId is looked
                // up and written as Slot_<id> with its MachineType as text; an index with no
                // matching entry writes nothing.
                for (int i = 0; i < moduleCount; i++)
                {
                    ModuleInformation moduleInformation = moduleInformationList.FirstOrDefault(x => x.SlotId ==i);
                    if (moduleInformation != null)
                    {
                        garsatiaIni.Write("Module Information", "Slot_" + moduleInformation.SlotId.ToString(), moduleInformation.MachineType.ToString());
                    }
                }
            }
            else
            {
                // Outside the main form, only the first entry is written, as SlotNum and SlotName;
                // First throws on an empty list.
                ModuleInformation moduleInformation = moduleInformationList.First();
                garsatiaIni.Write("Module Information", "SlotNum", moduleInformation.SlotId.ToString());
                garsatiaIni.Write("Module Information", "SlotName", moduleInformation.MachineType.ToString());
            }

            return finalIniFilePath;
        }

        private List<GarsaTia_TKTU.ModuleInformation> GetModuleInfoListFromUi()
        {
            // The TK is always added as slot 0, with its type taken from the text of cxLabel_TK.
            List<GarsaTia_TKTU.ModuleInformation> moduleInfoList = new List<GarsaTia_TKTU.ModuleInformation>();

            //塞回DVP02TK
            GarsaTia_TKTU.ModuleInformation moduleInfo = new GarsaTia_TKTU.ModuleInformation();
            moduleInfo.SlotId = 0;
            moduleInfo.MachineType = GetModuleType(cxLabel_TK.Text);
            moduleInfoList.Add(moduleInfo);
           
            //塞回DVP02TUX
            for (int i = 1; i < 9; i++)
            {
                moduleInfo = new GarsaTia_TKTU.ModuleInformation();
                string lableName = "cxLabel_TU" + i.ToString();
                Label label = ModuleNameList.FirstOrDefault(x => x.Name == lableName);
                if (label != null && !label.Text.Equals(string.Empty))
                {
                    moduleInfo.SlotId = i;
                    moduleInfo.MachineType = GetMachineType(label.Text);
                    moduleInfoList.Add(moduleInfo);
                }
            }

            return moduleInfoList;
        }

        /// <summary>
        /// The type is found by substring match, tested in the order TKL, TKN, TKR, TUN, TUR, TUL,
        /// UHL; the first match wins and no match gives Other. Example: "DVP02TUR" returns
        /// DVP02TUR. A null name throws.
        /// </summary>
        private GarsaTia_MainFrm.MachineType GetModuleType(String moduleName)
        {
            if (moduleName.Contains("TKL"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TKL;
            }
            else if (moduleName.Contains("TKN"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TKN;
            }
            else if (moduleName.Contains("TKR"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TKR;
            }
            else if (moduleName.Contains("TUN"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TUN;
            }
            else if(moduleName.Contains("TUR"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TUR;
            }
            else if (moduleName.Contains("TUL"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02TUL;
            }
            else if (moduleName.Contains("UHL"))
            {
                return GarsaTia_MainFrm.MachineType.DVP02UHL;
            }
            else
            {
                return GarsaTia_MainFrm.MachineType.Other;
            }
        }

        private GarsaTia_TKTU.ModuleInformation GetModuleInfoFromUi()
        {
            // Returns a new ModuleInformation whose fields keep their default values.
            GarsaTia_TKTU.ModuleInformation moduleInfo = new GarsaTia_TKTU.ModuleInformation();
            return moduleInfo;
        }

        /// <summary>
        /// 執行 ThermalTracer.exe
        /// </summary>
        public void CallThermalTracer(string iniPath, bool isParameter = false)
        {
            // The executable is expected in a ThermalTracer folder under the application startup
            // path; if it is not there, the method returns and nothing is shown.
            string thermalTracerFileFullName = System.Windows.Forms.Application.StartupPath + @"\ThermalTracer\ThermalTracer.exe";
            if (!File.Exists(thermalTracerFileFullName))
            {
                return;
            }            

            // With isParameter true, the program starts directly with the ini path as its argument
            // and this method does not wait. Otherwise ProcessForm receives the path and is shown
            // modally.
            if (isParameter)
            {
                System.Diagnostics.Process.Start(thermalTracerFileFullName, iniPath);
            }
            else
            {
                ProcessForm processForm = new ProcessForm();
                processForm.SetProcessParameter(thermalTracerFileFullName, iniPath);
                processForm.ShowDialog();
            }
        }

        private string GetArguments()
        {
            // All values are joined into one double-quoted argument string, as described below.
            string arguments = string.Empty;
            //語言ID
            string languageId = "garsatia";  //目前只處理 GarsaTia
            string sLanguageId = System.Globalization.CultureInfo.CurrentUICulture.LCID.ToString();

            //通訊方式            
            string driverId = Utility.CommSetInfo.GetDriverID().ToString();
            if (driverId == "-1")   //沒設定通訊為-1，則去彈通訊設定視窗
            {
                CommSetForm commSet = new CommSetForm();
                commSet.ShowDialog();
                // The driver ID is read again after the dialog closes; if it is still unset, "-1"
                // goes into the arguments.
                driverId = Utility.CommSetInfo.GetDriverID().ToString();
            }
            string ipAddress = Utility.CommSetInfo.GetIPAddress().ToString();
            string port = "502";
            string id = Utility.CommSetInfo.GetStationNo().ToString();
            // TuModuleCount is called twice: once for the argument text and once to update
            // allModuleCount.
            string moduleNum = TuModuleCount().ToString();
            
            // Building the arguments also overwrites the shared allModuleCount field.
            allModuleCount = TuModuleCount();

            //CVS檔訊號資訊檔路徑 (先直接固定位置)
            string path_Cvs = "'" + Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Sample Vendor Controls\ISPSoft_New\Untitled0'";


            // All fields go into one double-quoted argument separated by spaces. The CSV path is
            // in single quotes so its spaces stay within that field, for example "garsatia 1033
            // <driver> <ip> 502 <station> 3 '<path>'".
            arguments = "\"" + languageId +" " +
                              sLanguageId + " " + 
                              driverId + " " + 
                              ipAddress + " " +
                              port + " " +
                              id + " " +
                              moduleNum + " " +
                              path_Cvs + "\"";

            return arguments;
        }

        #region 雙擊TU的picturebox 會呼叫各別模組的參數視窗 ex:AD 、DA、TC等 => 加上TU的Checkbox功能:將目前已設定好的TU快速套用至其他TU        
        /// <summary>
        /// Each handler ignores a slot whose label is empty. Otherwise it clears EditValueChangFg,
        /// hides MmFile, stores the picture's Tag as CurTUModuleID, and opens the parameter form
        /// for the type named in the label, passing the 1-based slot number.
        /// </summary>
        private void cxImage_TU2_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU2.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU2.Text);
                // Tag must hold a number: ToString throws on a null Tag, and Convert.ToInt16
                // throws on text that is not numeric.
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 2);
            }

        }
        /// <summary>
        /// Same steps as the slot 2 handler, for slot 3.
        /// </summary>
        private void cxImage_TU3_DoubleClick(object sender, EventArgs e )
        {
            if ( cxLabel_TU3.Text == string.Empty )
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if ( tuIndex == null )
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType( cxLabel_TU3.Text );
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 3);
            }
        }
        /// <summary>
        /// Same steps for slot 4; the number passed to OpenParameterForm is the on-screen slot
        /// number, while CurTUModuleID comes from Tag.
        /// </summary>
        private void cxImage_TU4_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU4.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU4.Text);
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 4);
            }
        }
        /// <summary>
        /// Same steps for slot 5.
        /// </summary>
        private void cxImage_TU5_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU5.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU5.Text);
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 5);
            }
        }
        /// <summary>
        /// Same steps for slot 6.
        /// </summary>
        private void cxImage_TU6_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU6.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU6.Text);
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 6);
            }
        }
        /// <summary>
        /// Same steps for slot 7.
        /// </summary>
        private void cxImage_TU7_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU7.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
            {
                return;
            }
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU7.Text);
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 7);
            }
        }
        /// <summary>
        /// Same steps for slot 8.
        /// </summary>
        private void cxImage_TU8_DoubleClick(object sender, EventArgs e)
        {
            if (cxLabel_TU8.Text == string.Empty)
                return;
            EditValueChangFg = false;
            MmFile.Visible = false;
            var tuIndex = sender as PictureBox;
            if (tuIndex == null)
                return;
            else
            {
                MachineType Check_TU_Type = GetMachineType(cxLabel_TU8.Text);
                CurTUModuleID = Convert.ToInt16(tuIndex.Tag.ToString());
                OpenParameterForm(Check_TU_Type, 8);
            }
        }
        #endregion

        /// <summary>
        /// 修訂歷史紀錄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonRevisionHistory_Click( object sender, EventArgs e )
        {
            // Uses the same LCID scheme as the manual button, with -EN, -TC and -SC suffixes;
            // every branch again sets a .pdf suffix. Example: 2052 produces "GarsaTia Revision
            // History-SC.pdf".
            string fileName = "GarsaTia Revision History";
            string fileType = "-EN.chm";
            string fileFullName = "";
            int languageId = System.Globalization.CultureInfo.CurrentUICulture.LCID;
            switch ( languageId )
            {
                case 1033:
                    fileType = "-EN.pdf";
                    break;
                case 1028:
                    fileType = "-TC.pdf";
                    break;
                case 2052:
                    fileType = "-SC.pdf";
                    break;
                default:
                    fileType = "-EN.pdf";
                    break;
            }

            fileFullName = fileName + fileType;
            try 
            {
                // The file is opened from Help\RevisionHistory under the program folder, and any
                // exception is caught and ignored.
                Process.Start(ProjectInfo.GetEipExePath() + @"\Help\RevisionHistory\"+ fileFullName, "" );
            }
            catch { }
        }

        /// <summary>
        /// 釋放使用中的資源
        /// </summary>
        /// <param name="disposing">是否釋放受控資源</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, when disposing is
            // true; base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
