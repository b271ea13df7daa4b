/*
 * Reads the attached unit chain from the device, shows one picture slot per detected unit followed
 * by an add-unit slot, and keeps the selection checkboxes and write button in step with what is
 * shown. A read click runs Scan, which clears old data, checks the communication manager, fills
 * cTKstruct and cTUstruct through UpDownevent, and then reveals slots; the button state is
 * recomputed afterwards. Checkbox clicks rebuild the write button and select-all state from
 * TU_ModuleImgChkList, which AddModuleImageCheckList must fill with the eight boxes in slot order
 * before any of these handlers run. The write click passes the structures and that list to
 * DownloadSelectMod_Action, and the save menu writes unit settings to a chosen file.
 */
namespace GarsaTia.TK
{
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using GarsaTia.TK.Utility;

    public partial class GarsaTia_MainFrm : Form
    {
        private void Scan()
        {
            // All eight slots are hidden after clearing the old data, so units missing from this
            // read do not keep a picture from an earlier one.
            ClearAllTKModuleData();
            this.cxImage_TU1.Visible = false;
            this.cxImage_TU2.Visible = false;
            this.cxImage_TU3.Visible = false;
            this.cxImage_TU4.Visible = false;
            this.cxImage_TU5.Visible = false;
            this.cxImage_TU6.Visible = false;
            this.cxImage_TU7.Visible = false;
            this.cxImage_TU8.Visible = false;
            string msg = "";
            // On failure the MsgList error is shown and CommSetForm opens modally; no scan runs,
            // so every slot stays hidden.
            if (!CommSetInfo.CheckCOMMGRStatus(out msg))
            {
                string caption = MsgList[150];
                msg = MsgList[155];
                XtraMessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                CommSetForm form = new CommSetForm();
                form.ShowDialog();
            }
            else
            {
                UpDownevent evtF = new UpDownevent();
                // Both structures are passed by ref, and the checks below read what the scan
                // action leaves in them.
                evtF.TK_Scan_Action(ref this.cTKstruct, this.TK_PgCtrl, this.TK_TU_SetPage, ref this.cTUstruct, this);
                // The main unit's machine type picks the label text; for any other value the label
                // keeps its previous text.
                if (this.cTKstruct.TU_DetailInfo.MachineType == 0x44f)
                {
                    this.cxLabel_TK.Text = "02TKL";
                }
                else if (this.cTKstruct.TU_DetailInfo.MachineType == 0x54f)
                {
                    this.cxLabel_TK.Text = "02TKN";
                }
                else if (this.cTKstruct.TU_DetailInfo.MachineType == 0x64f)
                {
                    this.cxLabel_TK.Text = "02TKR";
                }
                int num = 0;
                string fileName = Path.Combine(GetTkExePath(), "AddTU_2.bmp");
                // Slot 1 starts with the add-unit picture and is replaced below if unit index 0 is
                // present.
                if (num == 0)
                {
                    this.cxImage_TU1.Visible = true;
                    this.cxImage_TU1.Image = Image.FromFile(fileName);
                }
                // Each index with a non-zero machine type gets its unit picture in slot i+1 and
                // puts the add picture in slot i+2, so the add slot moves one place right per
                // unit. Example: units at indices 0 and 1 fill slots 1 and 2, and slot 3 shows the
                // add picture.
                for (int i = 0; i < 8; i++)
                {
                    if (this.cTUstruct[i].TU_DetailInfo.MachineType != 0)
                    {
                        int type = this.cTUstruct[i].TU_DetailInfo.MachineType;
                        // Marks this index as holding a detected unit.
                        this.TU_ModuleImgSave[i] = true;
                        if (i == 0)
                        {
                            SL_TU_Set_Detail(0, type, this.cxImage_TU1);
                            this.cxImage_TU1.Visible = true;
                            this.cxImage_TU2.Visible = true;
                            this.cxImage_TU2.Image = Image.FromFile(fileName);
                        }
                        else if (i == 1)
                        {
                            SL_TU_Set_Detail(1, type, this.cxImage_TU2);
                            this.cxImage_TU3.Visible = true;
                            this.cxImage_TU3.Image = Image.FromFile(fileName);
                        }
                        else if (i == 2)
                        {
                            SL_TU_Set_Detail(2, type, this.cxImage_TU3);
                            this.cxImage_TU4.Visible = true;
                            this.cxImage_TU4.Image = Image.FromFile(fileName);
                        }
                        else if (i == 3)
                        {
                            SL_TU_Set_Detail(3, type, this.cxImage_TU4);
                            this.cxImage_TU5.Visible = true;
                            this.cxImage_TU5.Image = Image.FromFile(fileName);
                        }
                        else if (i == 4)
                        {
                            SL_TU_Set_Detail(4, type, this.cxImage_TU5);
                            this.cxImage_TU6.Visible = true;
                            this.cxImage_TU6.Image = Image.FromFile(fileName);
                        }
                        else if (i == 5)
                        {
                            SL_TU_Set_Detail(5, type, this.cxImage_TU6);
                            this.cxImage_TU7.Visible = true;
                            this.cxImage_TU7.Image = Image.FromFile(fileName);
                        }
                        else if (i == 6)
                        {
                            SL_TU_Set_Detail(6, type, this.cxImage_TU7);
                            this.cxImage_TU8.Visible = true;
                            this.cxImage_TU8.Image = Image.FromFile(fileName);
                        }
                        else if (i == 7)
                        {
                            // The eighth slot has no next slot, so no add picture follows it.
                            SL_TU_Set_Detail(7, type, this.cxImage_TU8);
                        }
                        Check_TU_CheckBox();
                    }
                }
            }
        }

        private void btn_SL_TK_Read_Click(object sender, EventArgs e)
        {
            this.Scan();
            // Scan changes which slots and boxes are shown, so the button and select-all state are
            // recomputed afterwards.
            this.IsDownloadButtonEnable();
        }

        /// <summary>
        /// Insertion order maps index i to cb_TU(i+1); the handlers below index 0 to 7, so the list
        /// must hold all eight boxes.
        /// </summary>
        public void AddModuleImageCheckList()
        {
            this.TU_ModuleImgChkList.Clear();
            this.TU_ModuleImgChkList.Add(this.cb_TU1);
            this.TU_ModuleImgChkList.Add(this.cb_TU2);
            this.TU_ModuleImgChkList.Add(this.cb_TU3);
            this.TU_ModuleImgChkList.Add(this.cb_TU4);
            this.TU_ModuleImgChkList.Add(this.cb_TU5);
            this.TU_ModuleImgChkList.Add(this.cb_TU6);
            this.TU_ModuleImgChkList.Add(this.cb_TU7);
            this.TU_ModuleImgChkList.Add(this.cb_TU8);
        }

        public void IsDownloadButtonEnable()
        {
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            // Counts checked boxes in num3 and visible boxes in num2 independently, so a checked
            // box is counted even if it is hidden.
            for (num = 0; num < 8; num++)
            {
                if (this.TU_ModuleImgChkList[num].Checked)
                {
                    num3++;
                }
                if (this.TU_ModuleImgChkList[num].Visible)
                {
                    num2++;
                }
            }
            if (num3 > 0)
            {
                this.btn_SL_TK_Write.Enabled = true;
            }
            else
            {
                this.btn_SL_TK_Write.Enabled = false;
            }
            // Select-all is ticked only when the two counts match. Example: 3 visible and 3
            // checked ticks it, while 3 visible and 2 checked clears it.
            if (num2 == num3)
            {
                this.cb_TU_all.Checked = true;
            }
            else
            {
                this.cb_TU_all.Checked = false;
            }
            this.btn_ThermalTracer.Enabled = true;
            this.btn_ThermalTracer.Visible = true;
            // With nothing visible and nothing checked the counts are equal, so this clears the
            // tick that the equality check just set.
            if ((num2 == 0) && (num3 == 0))
            {
                this.cb_TU_all.Checked = false;
            }
        }

        /// <summary>
        /// Recomputes the write button and select-all state after a box is toggled.
        /// </summary>
        private void cb_TU1_Click(object sender, EventArgs e)
        {
            this.IsDownloadButtonEnable();
        }

        private void cb_TU_all_Click(object sender, EventArgs e)
        {
            // A Tag that converts to 1 makes the click do nothing; a null Tag converts to 0, so
            // the handler runs.
            if (Convert.ToInt16(this.cb_TU_all.Tag) != 1)
            {
                bool @checked = this.cb_TU_all.Checked;
                int num = 0;
                int num2 = 0;
                // Hidden boxes are always cleared, and visible boxes take the select-all state.
                // num2 counts only the visible boxes that get ticked, so the write button turns on
                // only when at least one shown unit is selected.
                for (num = 0; num < 8; num++)
                {
                    if (!this.TU_ModuleImgChkList[num].Visible)
                    {
                        this.TU_ModuleImgChkList[num].Checked = false;
                    }
                    else if (@checked)
                    {
                        this.TU_ModuleImgChkList[num].Checked = true;
                        num2++;
                    }
                    else
                    {
                        this.TU_ModuleImgChkList[num].Checked = false;
                    }
                }
                this.cb_TU_all.Checked = @checked;
                if (num2 > 0)
                {
                    this.btn_SL_TK_Write.Enabled = true;
                }
                else
                {
                    this.btn_SL_TK_Write.Enabled = false;
                }
            }
        }

        private void btn_SL_TK_Write_Click(object sender, EventArgs e)
        {
            string msg = "";
            // Uses the same communication check as Scan; on failure the settings dialog opens and
            // nothing is written.
            if (!CommSetInfo.CheckCOMMGRStatus(out msg))
            {
                string caption = MsgList[150];
                msg = MsgList[155];
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                CommSetForm form = new CommSetForm();
                form.ShowDialog();
            }
            else
            {
                UpDownevent evtF = new UpDownevent();
                // The unit selection reaches the download action only through the checkbox states
                // in TU_ModuleImgChkList.
                evtF.DownloadSelectMod_Action(this.cTKstruct, this.TK_PgCtrl, this.TK_TU_SetPage, this.cTUstruct, this.TU_ModuleImgChkList);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tab test comes first, so the file dialog is not even shown unless the unit
            // settings page is selected; a cancelled dialog saves nothing.
            if ((this.TK_PgCtrl.SelectedTab == this.TK_TU_SetPage) && (this.saveFileDialog.ShowDialog() == DialogResult.OK))
            {
                this.SaveIn_TKTU(this.saveFileDialog.FileName);
            }
        }
    }
}
