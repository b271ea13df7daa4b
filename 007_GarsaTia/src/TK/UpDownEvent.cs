/*
 * Runs long exchanges with the TK unit and its TU modules off the UI thread while a modal progress
 * dialog is shown; the exchanges are scan, upload, download and the RS485 port setting. Each
 * public action creates a new cancellation source and builds a ProgressBarForm. The form polls
 * GetProgressBarVal, and its finish callback cancels that source. The action then starts a worker
 * task, blocks on ShowDialog and reads the task result. Workers pass the shared static
 * ProgressBarVal by ref into TKCommunication and, on failure, close the dialog through stored
 * delegates. Results are written back into the caller's TUstruct arrays or forms.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarsaTia;
using GarsaTia.Communication;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GarsaTia_TKTU;
using System.Resources;
namespace GarsaTia.TK
{
    /// <summary>
    /// One instance holds one TKCommunication and the delegates of the dialogs it opens. Each
    /// action overwrites its delegate pair, so a pair always refers to the dialog of the last
    /// action that set it.
    /// </summary>
    class UpDownevent
    {
        /// <summary>
        /// Static, so every instance shares it. Workers pass it by ref into TKCommunication, which
        /// advances it, and the progress dialog reads it through GetProgressBarVal. Each public
        /// action resets it to 0 before starting, and workers set it to 100 on success.
        /// </summary>
        private static int ProgressBarVal = 0;
        #region ProgressBar
        /// <summary>
        /// Handed to each ProgressBarForm as the way it reads the current progress value.
        /// </summary>
        public int GetProgressBarVal()
        {
            return ProgressBarVal;
        }
        /// <summary>
        /// Finish callbacks handed to ProgressBarForm; each one cancels the token source of one
        /// action, and the status argument is not read. This one cancels cts, whose token the TK
        /// upload and TK download workers receive.
        /// </summary>
        public void ProgressBarFinish(int status)
        {
            cts.Cancel();
        }
        public void ProgressBarFinish_COM(int status)
        {
            cts_COMSetting.Cancel();
        }
        public void ProgressBar_TU_Finish(int status)
        {
            cts_uploadTU.Cancel();
        }
        public void ProgressBarTU_UploadFinish(int status)
        {
            cts_Upload_TUModule.Cancel();
        }
        /// <summary>
        /// Cancels cts_Connect, whose token the scan worker receives.
        /// </summary>
        public void ProgressBarTKTU_Finish(int status)
        {
            cts_Connect.Cancel();
        }
        public void ProgressBar_TUDownload_Finish(int status)
        {
            cts_TUDownload.Cancel();
        }
        public void ProgressBar_DownloadSelectMod_Finish(int status)
        {
            cts_DownloadSelectMod.Cancel();
        }

        /// <summary>
        /// One token source per action family. Each is replaced with a new one when its action
        /// starts, because a source that has been cancelled stays cancelled and would stop the next
        /// run at once.
        /// </summary>
        private CancellationTokenSource cts;
        private CancellationTokenSource cts_Connect;
        private CancellationTokenSource cts_Online_Connect;
        private CancellationTokenSource cts_Upload_TUModule;
        private CancellationTokenSource cts_uploadTU;
        private CancellationTokenSource cts_TUDownload;
        private CancellationTokenSource cts_DownloadSelectMod;
        private CancellationTokenSource cts_COMSetting;

        /// <summary>
        /// Text and close delegates of the RS485 setting dialog, kept separate from the SetText and
        /// TKTUSetText pairs.
        /// </summary>
        private Action<string> SetText_COM;
        private Action SetProgressClose_COM;



        #endregion

        /// <summary>
        /// Single communication object shared by every worker of this instance.
        /// </summary>
        private TKCommunication TKComm = new TKCommunication();
        /// <summary>
        /// Runs the online-connect exchange. Any negative result is folded to -1 and other values
        /// pass through, e.g. -5 gives -1 and 3 gives 3; the returned bytes are not used.
        /// </summary>
        private int Online_Connect_action(CancellationToken token)
        {
            byte[] retBytes;
            int retVal = TKComm.Online_Connect_Mode(out retBytes, token);

            if (retVal < 0) return -1;

            return retVal;
        }


        #region TK_Scan


        /// <summary>
        /// Scan variant that starts the worker and hands the progress form to the caller without
        /// showing it. Reading task01.Result blocks the calling thread until Scan_TKTUModule
        /// returns. On success no information message is shown.
        /// </summary>
        public void TK_Scan_Action_ThermalTracer(ref TUstruct cTKstruct, TabControl TK_PgCtrl, TabPage TK_TU_SetPage, ref TUstruct[] cTUstruct, GarsaTia_MainFrm garsaTia_MainFrm, out ProgressBarForm TKTUprogress)
        {
            cts = new CancellationTokenSource();
            cts_Connect = new CancellationTokenSource();
            cts_Online_Connect = new CancellationTokenSource();
            cts_Upload_TUModule = new CancellationTokenSource();

            ProgressBarVal = 0;
            TKTUprogress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetProgressBarVal, ProgressBarTKTU_Finish);
            TKTUSetText = TKTUprogress.SetText;
            TKTUSetProgressClose = TKTUprogress.SetProgressClose;
            // The delegates are assigned before the task starts because Scan_TKTUModule returns
            // null at once when TKTUSetText is null.
            var task01 = Task<TUstruct[]>.Factory.StartNew(() => { return Scan_TKTUModule(cts_Connect.Token); });

            if (task01.Result != null)
            {
                // Scan result layout: element 0 is the TK unit, and elements 1 to 8 go to
                // cTUstruct[0] to cTUstruct[7]. For example, Result[3] lands in cTUstruct[2], so
                // cTUstruct needs at least 8 slots.
                cTKstruct = task01.Result[0];

                for (int i = 1; i < 9; i++)
                {
                    cTUstruct[i-1] = task01.Result[i];
                }
               
                // The tabs are replaced only after a successful scan. On failure the page set is
                // left as it was.
                // No page selected first: Mono's TabControl fails removing the selected page that holds the focus.
                TK_PgCtrl.SelectedIndex = -1;
                TK_PgCtrl.TabPages.Clear();
                TK_PgCtrl.TabPages.Add(TK_TU_SetPage);
                return;
            }
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[204], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }



        /// <summary>
        /// Modal scan. ShowDialog blocks the UI thread until the dialog closes, and then the result
        /// is read. On success the tab control is reduced to the single TU settings page and an
        /// information box is shown; a null result shows an error box instead.
        /// </summary>
        public void TK_Scan_Action(ref TUstruct cTKstruct, TabControl TK_PgCtrl, TabPage TK_TU_SetPage, ref TUstruct[] cTUstruct, GarsaTia_MainFrm garsaTia_MainFrm)
        {
            cts = new CancellationTokenSource();
            cts_Connect = new CancellationTokenSource();
            cts_Online_Connect = new CancellationTokenSource();
            cts_Upload_TUModule = new CancellationTokenSource();

            ProgressBarVal = 0;
            var TKTUprogress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetProgressBarVal, ProgressBarTKTU_Finish);
            TKTUSetText = TKTUprogress.SetText;
            TKTUSetProgressClose = TKTUprogress.SetProgressClose;
            var task01 = Task<TUstruct[]>.Factory.StartNew(() => { return Scan_TKTUModule(cts_Connect.Token); });
            TKTUprogress.ShowDialog();
            task01.Wait();
            if (task01.Result != null)
            {
                cTKstruct = task01.Result[0];

                for (int i = 1; i < 9; i++)
                {
                    cTUstruct[i - 1] = task01.Result[i];
                }
                // No page selected first: Mono's TabControl fails removing the selected page that holds the focus.
                TK_PgCtrl.SelectedIndex = -1;
                TK_PgCtrl.TabPages.Clear();
                TK_PgCtrl.TabPages.Add(TK_TU_SetPage);
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[204], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Progress delegates shared by the scan and the selected-module download.
        /// </summary>
        private Action<string> TKTUSetText;
        private Action TKTUSetProgressClose;

        /// <summary>
        /// Worker body of the scan. It creates nine empty TUstruct slots that TKComm fills by ref.
        /// It closes the dialog and returns null in three cases: the exchange fails (error box), no
        /// reply bytes come back (silently), or an exception is thrown (box with the exception
        /// message). Callers treat null as a failed scan.
        /// </summary>
        public TUstruct[] Scan_TKTUModule(CancellationToken token)
        {
            if (TKTUSetText == null) return null;
            ProgressBarVal = 0;

            try
            {
                TUstruct[] retTkParaTUPage = new TUstruct[9];
                for (int i = 0; i < 9; i++)
                {
                    retTkParaTUPage[i] = new TUstruct();
                }
                byte[] retBytes;

                if (!TKComm.Scan_TKTUModule(ref retTkParaTUPage, out retBytes, ref ProgressBarVal, token, TKTUSetText))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    TKTUSetProgressClose();
                    return null;
                }

                // A true result with a null or empty reply still counts as failure.
                if (retBytes == null || retBytes.Length == 0)
                {
                    TKTUSetProgressClose();
                    return null;
                }
                ProgressBarVal = 100;

                return retTkParaTUPage;
             
            }
            catch (Exception exe)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + exe.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TKTUSetProgressClose();
                return null;
            }
        }


        #endregion
        #region TU_Upload 
        /// <summary>
        /// Uploads one TU module's project. TUModuleID both selects the module for TKComm and
        /// indexes cTUstruct, so it must lie within that array. On success the slot is replaced by
        /// the new struct; on null the old slot is kept and an error box is shown.
        /// </summary>
        public void TU_Upload_Click(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int TUModuleID)
        {
            cts_uploadTU = new CancellationTokenSource();

            ProgressBarVal = 0;
            var progress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetProgressBarVal, ProgressBar_TU_Finish);
            SetText = progress.SetText;
            SetProgressClose = progress.SetProgressClose;

            var task01 = Task<TUstruct>.Factory.StartNew(() => { return ProjectInfoUploadTU(cts_uploadTU.Token, TUModuleID); });
            progress.ShowDialog();
            task01.Wait();

            if (task01.Result != null)
            {
                cTUstruct[TUModuleID] = task01.Result;
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[203], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private TUstruct ProjectInfoUploadTU(CancellationToken token, int TUModuleID)
        {
            try
            {
                if (SetText == null)
                    return null;

                // The worker runs on a thread-pool thread. The UI culture is rebuilt from this
                // thread's own LCID, and LocalizerDX is made the active DevExpress localizer
                // before any message box is shown from here.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo
                   (Thread.CurrentThread.CurrentUICulture.LCID);
                Localizer.Active = new LocalizerDX();

                ProgressBarVal = 0;
                byte[] retBytes;

                TUstruct retTkParaTUPage = new TUstruct();
                // A false result reports, closes the dialog and returns null; this worker does not
                // check retBytes.
                if (!TKComm.Upload_TU_Project(ref retTkParaTUPage, out retBytes, ref ProgressBarVal, token, SetText, TUModuleID))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetProgressClose();
                    return null;
                }
                ProgressBarVal = 100;
                return retTkParaTUPage;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return null;
            }
        }
        #endregion


        #region TK_Upload 
        /// <summary>
        /// Uploads the TK unit's project. The result is read right after ShowDialog; Result already
        /// blocks until the task ends, so the following Wait returns at once. On success the
        /// caller's form is kept in TKMain_Frm and filled from the struct.
        /// </summary>
        public void TK_Upload_Click(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            cts = new CancellationTokenSource();

            ProgressBarVal = 0;
            var progress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[64] + "...", GetProgressBarVal, ProgressBarFinish);
            SetText = progress.SetText;
            SetProgressClose = progress.SetProgressClose;

            var task01 = Task<TUstruct>.Factory.StartNew(() => { return ProjectInfoUpload(cts.Token); });
            progress.ShowDialog();
            cTKstruct = task01.Result;
            task01.Wait();

            if (cTKstruct != null)
            {
                TKMain_Frm = garsaTia_MainFrm;
                TKMain_Frm.TU_StructToForm(ref cTKstruct);

                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[186], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[203], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Set only by TK_Upload_Click to the form the uploaded struct was written into.
        /// </summary>
        private TKParaSetFrm TKMain_Frm;
        /// <summary>
        /// Progress delegates shared by TU upload, TK upload, TK download and TU download. Each of
        /// those actions overwrites them with its own dialog's delegates.
        /// </summary>
        private Action<string> SetText;
        private Action SetProgressClose;
        /// <summary>
        /// Reads all eight TU modules into a new array. It returns null, after closing the dialog,
        /// when the exchange reports false or returns no bytes.
        /// </summary>
        private TUstruct[] Upload_TUModule(CancellationToken token)
        {
            if (SetText == null) return null;
            SetText(GarsaTia_MainFrm.MsgList[64]);

            ProgressBarVal = 0;
            byte[] retBytes;
            TUstruct[] retTkParaTUPage = new TUstruct[8];
            for (int i = 0; i < 8; i++)
            {
                retTkParaTUPage[i] = new TUstruct();
            }
            if (!TKComm.UploadTUModule(ref retTkParaTUPage, out retBytes, ref ProgressBarVal, token, SetText))
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return null;
            }

            if (retBytes == null || retBytes.Length == 0)
            {
                SetProgressClose();
                return null;
            }
            ProgressBarVal = 90;
            ProgressBarVal = 100;
            return retTkParaTUPage;
        }

        /// <summary>
        /// Worker for the TK upload. It sets up the culture as ProjectInfoUploadTU does, and it
        /// treats an empty reply as failure, as the scan does.
        /// </summary>
        private TUstruct ProjectInfoUpload(CancellationToken token)
        {
            try
            {
                if (SetText == null)
                    return null;

                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo
                   (Thread.CurrentThread.CurrentUICulture.LCID);
                Localizer.Active = new LocalizerDX();

                ProgressBarVal = 0;
                byte[] retBytes;

                TUstruct retTkParaTUPage = new TUstruct();
                if (!TKComm.UploadProject(ref retTkParaTUPage, out retBytes, ref ProgressBarVal, token, SetText))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[150] + ".Fail03", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetProgressClose();
                    return null;
                }

                if (retBytes == null || retBytes.Length == 0)
                {
                    SetProgressClose();
                    return null;
                }
                ProgressBarVal = 100;
                return retTkParaTUPage;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return null;
            }
        }
        #endregion

        #region DownloadSelectMod_Action
        /// <summary>
        /// Downloads the projects of the modules tied to TU_ModuleImgChkList; the checkbox list is
        /// passed unchanged to TKComm. On failure nothing more is shown here, because the worker
        /// has already reported the error.
        /// </summary>
        public void DownloadSelectMod_Action(TUstruct cTKstruct, TabControl TK_PgCtrl, TabPage TK_TU_SetPage, TUstruct[] cTUstruct, List<CheckBox> TU_ModuleImgChkList)
        {
            cts_DownloadSelectMod = new CancellationTokenSource();

            ProgressBarVal = 0;
            var TKTUprogress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetProgressBarVal, ProgressBar_DownloadSelectMod_Finish);
            TKTUSetText = TKTUprogress.SetText;
            TKTUSetProgressClose = TKTUprogress.SetProgressClose;
            var task01 = Task<bool>.Factory.StartNew(() => { return DownloadSelectMod(cts_DownloadSelectMod.Token, cTKstruct, cTUstruct, TU_ModuleImgChkList); });

       

            TKTUprogress.ShowDialog();
            task01.Wait();
            if (!task01.Result)
                return ;
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return ;
            }
           

        }
        /// <summary>
        /// Closes the dialog only on failure, so ShowDialog returns.
        /// </summary>
        private bool DownloadSelectMod(CancellationToken token, TUstruct cTKstruct, TUstruct[] cTUstruct, List<CheckBox> TU_ModuleImgChkList)
        {
            var result = ProjectInfoDownloadSelectMod(token, cTKstruct, cTUstruct, TU_ModuleImgChkList);
            if (result==false)
            {
                TKTUSetProgressClose();
                return false;
            }
            return result;
        }
        private bool ProjectInfoDownloadSelectMod(CancellationToken token, TUstruct cTKstruct, TUstruct[] cTUstruct, List<CheckBox> TU_ModuleImgChkList)
        {
            if (TKTUSetText == null)
                return false;
            // If the token is already cancelled before the exchange begins, for example because
            // the dialog's finish callback has run, this reports MsgList[180] and stops.
            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 0;
            try
            {
                if (!TKComm.Download_SelectModProject(cTKstruct, ref ProgressBarVal, token, TKTUSetText, cTUstruct, TU_ModuleImgChkList))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 100;
            return true;
        }

        #endregion

        /// <summary>
        /// Writes the TK struct's RS485 port settings, using its own token source and delegate
        /// pair. task01.Result blocks until COMSetDownload returns. A false result returns quietly,
        /// since the worker has already shown the error.
        /// </summary>
        public void Write_RS485COMSetting(TUstruct getcurTKstruct)
        {
            cts_COMSetting = new CancellationTokenSource();

            ProgressBarVal = 0;
            var TKTUprogress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[196] + "...", GetProgressBarVal, ProgressBarFinish_COM);
            SetText_COM = TKTUprogress.SetText;
            SetProgressClose_COM = TKTUprogress.SetProgressClose;
            var task01 = Task<bool>.Factory.StartNew(() => { return COMSetDownload(cts_COMSetting.Token, getcurTKstruct); });

            TKTUprogress.ShowDialog();
            if (!task01.Result)
                return;
            else
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[197] + ".", "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        private bool COMSetDownload(CancellationToken cancellationToken, TUstruct getcurTKstruct)
        {
            var result = RS485Download(cancellationToken, getcurTKstruct);
            if (result == false)
            {
                SetProgressClose_COM();
                return false;
            }
            return result;
        }
        /// <summary>
        /// Follows the same pattern as the other download workers: check for cancellation, report
        /// on failure, set 100 on success.
        /// </summary>
        private bool RS485Download(CancellationToken token, TUstruct getcurTKstruct)
        {
            if (SetText_COM == null)
                return false;
            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 0;

            try
            {
                if (!TKComm.DownloadRS485COMSet(getcurTKstruct, ref ProgressBarVal, token, SetText_COM))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[198], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 100;
            return true;
        }








        #region TK_Download 
        /// <summary>
        /// Downloads the TK project. Success shows MsgList[187]; failure returns quietly, since
        /// ProjectInfoDownload has already shown its own box.
        /// </summary>
        public void TK_Download_Click(TUstruct cTKstruct)
        {
            cts = new CancellationTokenSource();

            ProgressBarVal = 0;
            var progress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetProgressBarVal, ProgressBarFinish);
            SetText = progress.SetText;
            SetProgressClose =  progress.SetProgressClose;
            var task01 = Task<bool>.Factory.StartNew(() => { return Download(cts.Token, cTKstruct); });

            progress.ShowDialog();
            if (task01.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
       
        private bool Download(CancellationToken token, TUstruct cTKstruct)
        {
            var result = ProjectInfoDownload(token, cTKstruct);
            if (result == false)
            {
                SetProgressClose();
                return false;
            }
            return result;
        }
        private bool ProjectInfoDownload(CancellationToken token,TUstruct cTKstruct)
        {
            if (SetText == null)
                return false;
            if (token.IsCancellationRequested)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 0;
            // The fixed value 1 is passed through to DownloadProject unchanged.
            int id = 1;
            try
            {
                if (!TKComm.DownloadProject(cTKstruct, ref ProgressBarVal, token, SetText,id))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ProgressBarVal = 100;
            return true;
        }
        #endregion
        #region TU_Download 
        /// <summary>
        /// Downloads one TU module; the whole array and CurTUModuleID both go to TKComm.
        /// </summary>
        public void TU_Download_Click(TUstruct[] cTUstruct, int CurTUModuleID)
        {
            cts_TUDownload = new CancellationTokenSource();

            ProgressBarVal = 0;
            var progress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetProgressBarVal, ProgressBar_TUDownload_Finish);
            SetText = progress.SetText;
            SetProgressClose = progress.SetProgressClose;
            var task01 = Task<bool>.Factory.StartNew(() => { return OneTU_Download(cts_TUDownload.Token, cTUstruct, CurTUModuleID); });
         
            progress.ShowDialog();
            if (task01.Result)
            {
                XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[187], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        /// <summary>
        /// Runs the same download as TU_Download_Click, but shows no message on success.
        /// </summary>
        public void TU_Download_OnLineClick(TUstruct[] cTUstruct, int CurTUModuleID)
        {
            cts_TUDownload = new CancellationTokenSource();

            ProgressBarVal = 0;
            var progress = new ProgressBarForm(GarsaTia_MainFrm.MsgList[84] + "...", GetProgressBarVal, ProgressBar_TUDownload_Finish);
            SetText = progress.SetText;
            SetProgressClose = progress.SetProgressClose;
            var task01 = Task<bool>.Factory.StartNew(() => { return OneTU_Download(cts_TUDownload.Token, cTUstruct, CurTUModuleID); });

            progress.ShowDialog();
            if (!task01.Result)
            {
                return;
            }
        }
        /// <summary>
        /// Closes the dialog on a false result so ShowDialog returns.
        /// </summary>
        private bool OneTU_Download(CancellationToken token, TUstruct[] cTUstruct, int CurTUModuleID)
        {
            var result = ProjectInfoDownload_OnlyTU(token, cTUstruct, CurTUModuleID);
            if (result == false)
            {
                SetProgressClose();
                return false;
            }
            return result;
        }
      
        /// <summary>
        /// Unlike ProjectInfoDownload, the try block here also covers the null and cancellation
        /// checks.
        /// </summary>
        private bool ProjectInfoDownload_OnlyTU(CancellationToken token, TUstruct[] cTUstruct, int CurTUModuleID)
        {
            try
            {
                if (SetText == null)
                    return false;
                if (token.IsCancellationRequested)
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[180], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                ProgressBarVal = 0;
                int id = 1;
                if (!TKComm.DownloadTU_Project(cTUstruct, ref ProgressBarVal, token, SetText, CurTUModuleID,id))
                {
                    XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[188], "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                ProgressBarVal = 100;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("通訊格式錯誤 :" + ex.Message, "GarsaTia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetProgressClose();
                return false;
            }
        }
        #endregion

    }
}
