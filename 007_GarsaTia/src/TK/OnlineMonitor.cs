/*
 * Runs reads and writes to TK and TU devices through one TKCommunication object without blocking
 * the caller. Each public method cancels and replaces its own CancellationTokenSource field and
 * captures a scheduler for the calling thread's synchronization context. It then starts a
 * thread-pool task, which queues the matching private *_action wrapper onto that captured
 * scheduler, so every TKComm call runs on the caller's context, usually the UI thread.
 * EnableMonitor and Enable_TUMonitor repeat their online call until it fails or DisableMonitor /
 * DisableMonitorTU cancel them, and Write_PIDAuto_Monitor repeats its write until one succeeds;
 * every other method issues its call once. The wrappers pass a new TUstruct and local CRC buffer
 * where the TKComm method takes them, and hand its bool back.
 */
using System;
using System.Threading;
using System.Threading.Tasks; //for Task

namespace GarsaTia.TK
{
    /// <summary>
    /// 監控類
    /// </summary>
    class OnlineMonitor
    {
        /// <summary>
        /// Shared by every operation in the class. Each call into it is queued onto the scheduler
        /// captured by the public method that started it, so calls queued through the same
        /// single-threaded context run one at a time rather than overlapping.
        /// </summary>
        GarsaTia.Communication.TKCommunication TKComm = new Communication.TKCommunication();

        /// <summary>
        /// Drives the EnableMonitor loop. DisableMonitor cancels it, and the loop cancels it too
        /// when an online call returns false.
        /// </summary>
        CancellationTokenSource cts_first; //監控Online狀態
        /// <summary>
        /// Drives the Write_PIDAuto_Monitor retry loop, which cancels it after the first successful
        /// write.
        /// </summary>
        CancellationTokenSource wcts; //寫控制參數


        /// <summary>
        /// Each source from here down belongs to one public method, which cancels the previous
        /// source and stores a fresh one on every call; a null field means that method has not yet
        /// been called.
        /// </summary>
        CancellationTokenSource cts_CH1SetOut1; //寫Ch1 SetOut1
        CancellationTokenSource cts_CH1ReSetOut1; //寫Ch1 ReSetOut1
        CancellationTokenSource cts_CH1SetOut2; //寫Ch1 SetOut2
        CancellationTokenSource cts_CH1ReSetOut2; //寫Ch1 ReSetOut2

        CancellationTokenSource cts_CH2SetOut1; //寫Ch2 SetOut1
        CancellationTokenSource cts_CH2ReSetOut1; //寫Ch2 ReSetOut1
        CancellationTokenSource cts_CH2SetOut2; //寫Ch2 SetOut2
        CancellationTokenSource cts_CH2ReSetOut2; //寫Ch2 ReSetOut2

        CancellationTokenSource cts_CRValue; //寫CRValue
        CancellationTokenSource cts_TKReadInfo; //讀TKReadInfo

        CancellationTokenSource cts_TKCH1_CtrlE; //寫TKCH1_CtrlE

        CancellationTokenSource cts_TKState; //寫TKState

        CancellationTokenSource cts_TKCH1_AutoTuneE; //寫TKCH1_AutoTuneE

        CancellationTokenSource cts_ManualCtrl; //寫MV值

        CancellationTokenSource cts_TK_default; //default

        CancellationTokenSource cts_MoutAutoE; //寫MoutAutoE

        /// <summary>
        /// Used by both Write_CH1_SETVALUE_Monitor and Write_CH2_SETVALUE_Monitor, so a call to
        /// either one cancels the source the other last created.
        /// </summary>
        CancellationTokenSource cts_SETVALUE; //寫SETVALUE

        /// <summary>
        /// Drives the Enable_TUMonitor loop; DisableMonitorTU cancels it.
        /// </summary>
        CancellationTokenSource cts_Enable_TU; //寫Enable_TU
        CancellationTokenSource cts_TUManualCtrl; //寫MV值
        CancellationTokenSource cts_TU_default; //default
        CancellationTokenSource cts_TUPIDAuto; //寫控制參數

        CancellationTokenSource cts_TUCH1SetOut1; //寫Ch1 SetOut1
        CancellationTokenSource cts_TUCH1ReSetOut1; //寫Ch1 ReSetOut1
        CancellationTokenSource cts_TUCH1SetOut2; //寫Ch1 SetOut2
        CancellationTokenSource cts_TUCH1ReSetOut2; //寫Ch1 ReSetOut2

        CancellationTokenSource cts_TUCH2SetOut1; //寫Ch2 SetOut1
        /// <summary>
        /// Used by both Write_TUCH1_SETVALUE_Monitor and Write_TUCH2_SETVALUE_Monitor, in the same
        /// way cts_SETVALUE is shared by the TK pair.
        /// </summary>
        CancellationTokenSource cts_TUSETVALUE; //寫SETVALUE
        CancellationTokenSource cts_TUCH2ReSetOut1; //寫Ch2 ReSetOut1
        CancellationTokenSource cts_TUCH2SetOut2; //寫Ch2 SetOut2
        CancellationTokenSource cts_TUCH2ReSetOut2; //寫Ch2 ReSetOut2

        CancellationTokenSource cts_TUCRValue; //寫TUCRValue
        CancellationTokenSource cts_TUReadInfo; //讀TUReadInfo

        CancellationTokenSource cts_TUCH1_CtrlE; //寫TUCH1_CtrlE

        CancellationTokenSource cts_TUState; //寫TUState

        CancellationTokenSource cts_TUCH1_AutoTuneE; //寫TUCH1_AutoTuneE

        CancellationTokenSource cts_TUMoutAutoE; //寫TUMoutAutoE

        /// <summary>
        /// Starts a loop that calls Enable_TU_OnlineMode for module CurTUModuleID about every 100
        /// ms. The loop runs until one call returns false or DisableMonitorTU cancels
        /// cts_Enable_TU; calling this again cancels the previous loop's source first.
        /// </summary>
        public void Enable_TUMonitor(ref TUstruct[] cTUstruct, TKParaSetFrm mainForm, int CurTUModuleID)
        {
            // Cancelling the old source makes a loop that is still running exit at its next token
            // check, before the new loop replaces it.
            if (cts_Enable_TU != null)
            {
                cts_Enable_TU.Cancel();
            }
            cts_Enable_TU = new CancellationTokenSource();
            // FromCurrentSynchronizationContext throws InvalidOperationException when the calling
            // thread has no synchronization context, so this method has to be called from a thread
            // that has one, such as the UI thread.
            TaskScheduler scheduler_ui = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                             //-------------------------------------------------------------------------
            Action<CancellationToken> Enable_TUaction = null;
            // Declared first and assigned afterwards so the body can refer to, and clear, the
            // variable that holds it. The body runs on a pool thread; only the online call itself
            // is sent to the UI scheduler.
            Enable_TUaction = (ctsToken) =>
            {
                // Each pass queues exactly one online call and waits for its result before the
                // next pass, so this loop never has two calls pending at once.
                while (!ctsToken.IsCancellationRequested)
                {
                    // Queued on the captured scheduler, so the device call and any form update it
                    // makes run on the UI thread. cts_Enable_TU is read when this task runs, so it
                    // uses whichever source is in the field at that moment.
                    Task<bool> job = Task<bool>.Factory.StartNew(() =>
                    {
                        if (!Enable_TU_Onlineaction(cts_Enable_TU.Token, mainForm, CurTUModuleID))
                        {
                            // A failed call stops the loop from inside. The source is cancelled,
                            // the form is told through Update_CancelOnlineMonitor, and the false
                            // result makes the waiting pool thread break.
                            cts_Enable_TU.Cancel();
                            // Clearing the variable does not stop the invocation already running;
                            // the break after Result is what ends the loop.
                            Enable_TUaction = null;
                            if (cts_Enable_TU.Token.IsCancellationRequested)
                            {
                                // Runs inside the queued task, so the form method is called on the
                                // thread that owns the captured scheduler.
                                mainForm.Update_CancelOnlineMonitor();
                            }
                            return false;
                        }
                        return true;
                    }, CancellationToken.None, TaskCreationOptions.None, scheduler_ui);

                    // Sleeping before Result lets the delay overlap the queued call. A 30 ms call
                    // gives passes about 100 ms apart; a 250 ms call gives about 250 ms, because
                    // Result then waits past the sleep.
                    Thread.Sleep(100);
                    // Result blocks this pool thread, not the UI thread, until the queued call has
                    // run. If that call throws, Result rethrows it as an AggregateException, which
                    // also ends the loop.
                    if (!job.Result)//If Enable_TU_Onlineaction false, break!
                    {
                        break;
                    }

                }
            };
            // Starting the loop on a pool task keeps the caller's thread free. The token is read
            // from the field when this task begins, and that token is the one the loop condition
            // checks from then on.
            new Task(() => { Enable_TUaction(cts_Enable_TU.Token); }).Start();
        }

        /// <summary>
        /// Same polling scheme as Enable_TUMonitor but for OnlineMode and cts_first, with no module
        /// ID and with an extra IsOnlineFaile flag that the loop condition also checks.
        /// </summary>
        public void EnableMonitor(ref TUstruct cTKstruct, TKParaSetFrm mainForm)
        {
            // Stops a previous EnableMonitor loop at its next check, so repeated calls leave only
            // the newest loop polling.
            if (cts_first != null)
            {
                cts_first.Cancel();
            }
            cts_first = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread for the same reason as in
            // Enable_TUMonitor.
            TaskScheduler scheduler_ui = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
            //-------------------------------------------------------------------------
            bool IsOnlineFaile = false;
            Action<CancellationToken> action = null;
            action = (ctsToken) =>
            {
                // Ends when a call has failed or when DisableMonitor cancels the token this loop
                // was started with.
                while (!IsOnlineFaile && !ctsToken.IsCancellationRequested)
                {
                    Task<bool> job = Task<bool>.Factory.StartNew(() =>
                    {
                        // Onlineaction runs on the UI thread here; it receives cts_first.Token as
                        // read at that moment.
                        if (!Onlineaction(cts_first.Token, mainForm))
                        {
                            // On failure the source is cancelled, the flag set and the form
                            // notified, in that order, before false is returned to the waiting
                            // loop.
                            cts_first.Cancel();
                            IsOnlineFaile = true;
                            action = null;
                            if (cts_first.Token.IsCancellationRequested)
                            {
                                mainForm.Update_CancelOnlineMonitor();
                            }
                            return false;
                        }
                        return true;
                    }, CancellationToken.None, TaskCreationOptions.None, scheduler_ui);

                    // Same timing as the TU loop: each pass lasts the longer of 100 ms and the
                    // time the queued call needs.
                    Thread.Sleep(100);
                    // Breaking on false ends the loop straight away instead of waiting for the
                    // flag and the loop condition to be checked again.
                    if (!job.Result)//If Onlineaction false, break!
                    {
                        break;
                    }

                }
            };
            // The token is read from cts_first when this pool task starts, and that token is the
            // one DisableMonitor must cancel to stop the loop.
            new Task(() => { action(cts_first.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        public void DisableMonitor()
        {
            // Makes the EnableMonitor loop exit at its next check. A call already queued on the UI
            // scheduler was started with CancellationToken.None, so it still runs.
            if (cts_first != null)
            {
                cts_first.Cancel();
            }
        }
        //-------------------------------------------------------------------------
        public void DisableMonitorTU()
        {
            // Stops the Enable_TUMonitor loop the same way; a null source means that loop was
            // never started.
            if (cts_Enable_TU != null)
            {
                cts_Enable_TU.Cancel();
            }
        }
        //-------------------------------------------------------------------------
        private bool Enable_TU_Onlineaction(CancellationToken token, TKParaSetFrm mainForm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // A fresh TUstruct for every pass, so nothing Enable_TU_OnlineMode writes into it or
            // into bCRCdata carries over to the next pass.
            TUstruct cTKstruct = new TUstruct();

            // False here is what makes Enable_TUMonitor cancel its source, notify the form and
            // leave its loop.
            if (!TKComm.Enable_TU_OnlineMode(ref cTKstruct, out bCRCdata, token, mainForm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }
        //-------------------------------------------------------------------------
        private bool Onlineaction(CancellationToken token, TKParaSetFrm mainForm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // Each pass starts from a new default TUstruct, and what the call writes back is not
            // kept after this method returns.
            TUstruct cTKstruct = new TUstruct();

            // False here ends the EnableMonitor loop and leads to Update_CancelOnlineMonitor being
            // called.
            if (!TKComm.OnlineMode(ref cTKstruct, out bCRCdata, token, mainForm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// One-shot write for module CurTUModuleID. It cancels and replaces cts_TUPIDAuto and
        /// starts a pool task, which queues a single Online_Write_TUMode call onto the UI scheduler
        /// and does not wait for it.
        /// </summary>
        public void Write_TUPIDAuto_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // Cancelling here reaches any work that still holds the previous source's token; the
            // new source is stored right after.
            if (cts_TUPIDAuto != null)
            {
                cts_TUPIDAuto.Cancel();
            }
            cts_TUPIDAuto = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread; otherwise
            // FromCurrentSynchronizationContext throws before any task is started.
            TaskScheduler scheduler_TUPIDAuto = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                    //-------------------------------------------------------------------------
            Action<CancellationToken> TUPIDAuto_action = (wctsToken) =>
            {
                // The token checked here was read from the field when the pool task started. Two
                // quick calls therefore both reach the write, because each pool task reads the
                // newer, uncancelled source.
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUPIDAutoaction(cts_TUPIDAuto.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUPIDAuto);
                //----------------------
            };
            // The pool task only queues the write, so this method returns before the device has
            // been written.
            new Task(() => { TUPIDAuto_action(cts_TUPIDAuto.Token); }).Start();
        }


        /// <summary>
        /// Returns Online_Write_TUMode's result for the given module; it runs on the UI thread
        /// because it is only ever reached through the queued task.
        /// </summary>
        private bool Online_Write_TUPIDAutoaction(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Passes a new default TUstruct by reference and a local CRC buffer as out; both are
            // discarded once this method returns.
            if (!TKComm.Online_Write_TUMode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_PIDAuto_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // Cancelling the old wcts ends a previous retry loop that is still running, so a newer
            // call takes over the retries.
            if (wcts != null)
            {
                wcts.Cancel();
            }
            wcts = new CancellationTokenSource();
            // Same scheduler precondition as the other public methods: the calling thread must
            // have a synchronization context.
            TaskScheduler wscheduler = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                           //-------------------------------------------------------------------------
            bool IsWriteDone = false;
            Action<CancellationToken> waction = (wctsToken) =>
            {
                // Each pass runs one write on the UI scheduler and waits for it, cancels wcts if
                // it succeeded, then sleeps 100 ms. With a 30 ms write, attempts start about 130
                // ms apart.
                while (!wctsToken.IsCancellationRequested)
                {
                    if (wctsToken.IsCancellationRequested)
                    {
                        break;
                    }
                    //----------------------
                    Task.Factory.StartNew(() =>
                    {
                        // This assignment happens when the UI thread runs the write. The loop waits
                        // for it, so the check below sees the result of this pass.
                        IsWriteDone = Online_Write_action(wcts.Token, garsaTia_MainFrm);
                    }, CancellationToken.None, TaskCreationOptions.None, wscheduler).Wait();
                    //----------------------
                    if (IsWriteDone)
                    {
                        // Cancelling ends the loop after the sleep below, when the while condition
                        // is checked again.
                        wcts.Cancel();
                    }
                    // Paces the retries, so a write that keeps returning false is tried again
                    // about every 100 ms plus its own duration, until one succeeds or a later call
                    // cancels wcts.
                    Thread.Sleep(100);
                }
            };
            // wcts.Token is read when this pool task starts; that token controls the loop
            // condition for the rest of this run.
            new Task(() => { waction(wcts.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TU_default(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot Write_TU_default_Mode call for module CurTUModuleID, using the same cancel,
            // replace and queue steps as Write_TUPIDAuto_Monitor.
            if (cts_TU_default != null)
            {
                cts_TU_default.Cancel();
            }
            cts_TU_default = new CancellationTokenSource();
            // The write runs on this captured scheduler, not on the pool thread that queues it.
            TaskScheduler scheduler_TU_default = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                      //-------------------------------------------------------------------------
            Action<CancellationToken> TU_default_action = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Write_TU_default_action(cts_TU_default.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TU_default);
                //----------------------
            };
            // Returns as soon as the pool task has started; the default write happens later on the
            // UI thread.
            new Task(() => { TU_default_action(cts_TU_default.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUManualCtrl_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot TUOnline_Write_ManualCtrl_Mode call for the module. A previous call's
            // source is cancelled first, then the write is queued without being awaited.
            if (cts_TUManualCtrl != null)
            {
                cts_TUManualCtrl.Cancel();
            }
            cts_TUManualCtrl = new CancellationTokenSource();
            // Captured on the calling thread so the manual-control write later runs there.
            TaskScheduler scheduler_TUManualCtr = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> TUManualCtrl_action = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => TUOnline_Write_ManualCtrl_action(cts_TUManualCtrl.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUManualCtr);
                //----------------------
            };
            // The token the early-return check sees is read from cts_TUManualCtrl when this pool
            // task runs.
            new Task(() => { TUManualCtrl_action(cts_TUManualCtrl.Token); }).Start();
        }

        /// <summary>
        /// Sends the module's default values through Write_TU_default_Mode and passes its bool
        /// straight back.
        /// </summary>
        private bool Write_TU_default_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {

            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Starts from a new default TUstruct each time, so values from earlier calls are not
            // carried into this write.
            if (!TKComm.Write_TU_default_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reached only through the task queued by Write_TUManualCtrl_Monitor, so it runs on that
        /// method's captured scheduler.
        /// </summary>
        private bool TUOnline_Write_ManualCtrl_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The module ID goes through unchanged; the TUstruct and CRC buffer stay local to this
            // call.
            if (!TKComm.TUOnline_Write_ManualCtrl_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TK_default(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot Online_Write_TK_default call. It is the TK counterpart of Write_TU_default
            // and takes no module ID.
            if (cts_TK_default != null)
            {
                cts_TK_default.Cancel();
            }
            cts_TK_default = new CancellationTokenSource();
            // Must be reached from a thread with a synchronization context, which is where the
            // default write will run.
            TaskScheduler scheduler_TK_default = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                      //-------------------------------------------------------------------------
            Action<CancellationToken> action_TK_default = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Write_TK_default_action(cts_TK_default.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TK_default);
                //----------------------
            };
            // Returns before the write runs; the pool task only checks the token and queues the
            // call.
            new Task(() => { action_TK_default(cts_TK_default.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_ManualCtrl_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot Online_Write_ManualCtrl_Mode call. As with the other one-shot writes, two
            // calls in quick succession each queue their own write.
            if (cts_ManualCtrl != null)
            {
                cts_ManualCtrl.Cancel();
            }
            cts_ManualCtrl = new CancellationTokenSource();
            TaskScheduler wscheduler = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                           //-------------------------------------------------------------------------
            Action<CancellationToken> waction = (wctsToken) =>
            {
                // Returns without writing only if the source in cts_ManualCtrl was already
                // cancelled when the pool task started.
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_ManualCtrl_action(cts_ManualCtrl.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, wscheduler);
                //----------------------
            };
            // The pool thread never touches the device; it only schedules the write onto the
            // captured context.
            new Task(() => { waction(cts_ManualCtrl.Token); }).Start();
        }

        /// <summary>
        /// Wraps Online_Write_TK_default with a new default TUstruct and returns its result.
        /// </summary>
        private bool Write_TK_default_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The struct is passed by reference, so anything the call fills in is visible only
            // inside this method.
            if (!TKComm.Online_Write_TK_default(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread via Write_ManualCtrl_Monitor's scheduler and reports
        /// Online_Write_ManualCtrl_Mode's result.
        /// </summary>
        private bool Online_Write_ManualCtrl_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // A fresh TUstruct per write means consecutive manual-control writes don't share state
            // through this class.
            if (!TKComm.Online_Write_ManualCtrl_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Called once per pass of the Write_PIDAuto_Monitor loop; returning true is what makes
        /// that loop cancel wcts and stop.
        /// </summary>
        private bool Online_Write_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Each retry gets a new TUstruct and CRC buffer, so a failed attempt leaves nothing
            // behind for the next one.
            if (!TKComm.Online_Write_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// One-shot write of TU channel 1 SetOut1 for module CurTUModuleID, queued onto the
        /// caller's scheduler from a pool task.
        /// </summary>
        public void Write_TUCH1SetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            if (cts_TUCH1SetOut1 != null)
            {
                cts_TUCH1SetOut1.Cancel();
            }
            cts_TUCH1SetOut1 = new CancellationTokenSource();
            // Captured here on the calling thread; the write itself is not queued until the pool
            // task runs.
            TaskScheduler scheduler_TUCH1SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH1SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1SetOut1_action(cts_TUCH1SetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1SetOut1);
                //----------------------

            };
            // The token is taken from cts_TUCH1SetOut1 when the pool task starts, not when this
            // method returns.
            new Task(() => { action_TUCH1SetOut1(cts_TUCH1SetOut1.Token); }).Start();
        }

        /// <summary>
        /// Runs on the UI thread and returns Online_Write_TUCH1SetOut1_Mode's result for the given
        /// module.
        /// </summary>
        private bool Online_Write_TUCH1SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Uses a fresh TUstruct and a local CRC buffer for each write.
            if (!TKComm.Online_Write_TUCH1SetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_CH1SetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 1 SetOut1 write. Unlike the TU variants, it also records the
            // write's result in a local flag.
            if (cts_CH1SetOut1 != null)
            {
                cts_CH1SetOut1.Cancel();
            }
            cts_CH1SetOut1 = new CancellationTokenSource();
            TaskScheduler scheduler_CH1SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            bool IsWrite_CH1SetOut1Done = false;
            Action<CancellationToken> action_CH1SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => IsWrite_CH1SetOut1Done = Online_Write_CH1SetOut1_action(cts_CH1SetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1SetOut1);
                //----------------------
                if (IsWrite_CH1SetOut1Done)
                {
                    cts_CH1SetOut1.Cancel();
                }
            };
            // The token is read from cts_CH1SetOut1 at the moment the pool task starts.
            new Task(() => { action_CH1SetOut1(cts_CH1SetOut1.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH2SetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 2 SetOut1 for module CurTUModuleID.
            if (cts_TUCH2SetOut1 != null)
            {
                cts_TUCH2SetOut1.Cancel();
            }
            cts_TUCH2SetOut1 = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread; the channel 2 write will
            // run there.
            TaskScheduler scheduler_TUCH2SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH2SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH2SetOut1_action(cts_TUCH2SetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2SetOut1);
                //----------------------
            };
            // Returns once the pool task is started; the device write follows later on the
            // captured scheduler.
            new Task(() => { action_TUCH2SetOut1(cts_TUCH2SetOut1.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH2SetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 2 SetOut1 write. It has no result flag, unlike
            // Write_CH1SetOut1_Monitor.
            if (cts_CH2SetOut1 != null)
            {
                cts_CH2SetOut1.Cancel();
            }
            cts_CH2SetOut1 = new CancellationTokenSource();
            // The write is later queued onto this scheduler, so it runs on the thread this method
            // was called from.
            TaskScheduler scheduler_CH2SetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            Action<CancellationToken> action_CH2SetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_CH2SetOut1_action(cts_CH2SetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2SetOut1);
                //----------------------
            };
            // The pool task only checks cts_CH2SetOut1's current token and queues the write.
            new Task(() => { action_CH2SetOut1(cts_CH2SetOut1.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        private bool Online_Write_TUCH2SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // Each TU channel 2 SetOut1 write starts from a new TUstruct.
            TUstruct cTKstruct = new TUstruct();

            // The module ID is forwarded unchanged and the result is returned as is.
            if (!TKComm.Online_Write_TUCH2SetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns Online_Write_CH2SetOut1_Mode's result; it runs on the UI thread through
        /// Write_CH2SetOut1_Monitor's task.
        /// </summary>
        private bool Online_Write_CH2SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The TUstruct and CRC buffer are local, so nothing from this write reaches later
            // calls through this class.
            if (!TKComm.Online_Write_CH2SetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Its true or false is what the queued task in Write_CH1SetOut1_Monitor assigns to
        /// IsWrite_CH1SetOut1Done.
        /// </summary>
        private bool Online_Write_CH1SetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Starts from a default TUstruct for each call.
            if (!TKComm.Online_Write_CH1SetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH1ReSetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 1 ReSetOut1 for module CurTUModuleID, using the same
            // cancel, replace and queue steps as the SetOut methods.
            if (cts_TUCH1ReSetOut1 != null)
            {
                cts_TUCH1ReSetOut1.Cancel();
            }
            cts_TUCH1ReSetOut1 = new CancellationTokenSource();
            // Captured on the calling thread; the reset write is later queued onto it.
            TaskScheduler scheduler_TUCH1ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                         //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH1ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1ReSetOut1_action(cts_TUCH1ReSetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1ReSetOut1);
                //----------------------

            };
            // Only the scheduling happens on the pool thread; the write itself runs on the
            // captured context.
            new Task(() => { action_TUCH1ReSetOut1(cts_TUCH1ReSetOut1.Token); }).Start();
        }

        /// <summary>
        /// Runs on the UI thread and returns Online_Write_TUCH1ReSetOut1_Mode's result for the
        /// given module.
        /// </summary>
        private bool Online_Write_TUCH1ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // A new TUstruct and CRC buffer for each reset write.
            if (!TKComm.Online_Write_TUCH1ReSetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_CH1ReSetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 1 ReSetOut1 write, which records its result in a local flag as
            // Write_CH1SetOut1_Monitor does.
            if (cts_CH1ReSetOut1 != null)
            {
                cts_CH1ReSetOut1.Cancel();
            }
            cts_CH1ReSetOut1 = new CancellationTokenSource();
            TaskScheduler scheduler_CH1ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            bool IsWrite_CH1ReSetOut1Done = false;
            Action<CancellationToken> action_CH1ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => IsWrite_CH1ReSetOut1Done = Online_Write_CH1ReSetOut1_action(cts_CH1ReSetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1ReSetOut1);
                //----------------------
                if (IsWrite_CH1ReSetOut1Done)
                {
                    cts_CH1ReSetOut1.Cancel();
                }
            };
            // The token passed in is whichever source cts_CH1ReSetOut1 holds when the pool task
            // starts.
            new Task(() => { action_CH1ReSetOut1(cts_CH1ReSetOut1.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH2ReSetOut1_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 2 ReSetOut1 for module CurTUModuleID.
            if (cts_TUCH2ReSetOut1 != null)
            {
                cts_TUCH2ReSetOut1.Cancel();
            }
            cts_TUCH2ReSetOut1 = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread, where the write will run.
            TaskScheduler scheduler_TUCH2ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                         //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH2ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH2ReSetOut1_action(cts_TUCH2ReSetOut1.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2ReSetOut1);
                //----------------------
            };
            // Returns before the reset write runs.
            new Task(() => { action_TUCH2ReSetOut1(cts_TUCH2ReSetOut1.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH2ReSetOut1_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 2 ReSetOut1 write, with no result flag.
            if (cts_CH2ReSetOut1 != null)
            {
                cts_CH2ReSetOut1.Cancel();
            }
            cts_CH2ReSetOut1 = new CancellationTokenSource();
            // The write is queued onto this scheduler from the pool task.
            TaskScheduler scheduler_CH2ReSetOut1 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_CH2ReSetOut1 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_CH2ReSetOut1_action(cts_CH2ReSetOut1.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2ReSetOut1);
                //----------------------
            };
            // Starting on the pool keeps the caller's thread free until the write is queued back
            // to it.
            new Task(() => { action_CH2ReSetOut1(cts_CH2ReSetOut1.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        private bool Online_Write_TUCH2ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // Fresh TUstruct per write, so earlier channel 2 resets don't influence this one.
            TUstruct cTKstruct = new TUstruct();

            // Forwards the module ID and returns the communication layer's result unchanged.
            if (!TKComm.Online_Write_TUCH2ReSetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns Online_Write_CH2ReSetOut1_Mode's result; it is reached only through
        /// Write_CH2ReSetOut1_Monitor's queued task.
        /// </summary>
        private bool Online_Write_CH2ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The struct and CRC buffer exist only for the duration of this call.
            if (!TKComm.Online_Write_CH2ReSetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Its result becomes IsWrite_CH1ReSetOut1Done inside the task queued by
        /// Write_CH1ReSetOut1_Monitor.
        /// </summary>
        private bool Online_Write_CH1ReSetOut1_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Starts from a default TUstruct each time.
            if (!TKComm.Online_Write_CH1ReSetOut1_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH1SetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 1 SetOut2 for module CurTUModuleID.
            if (cts_TUCH1SetOut2 != null)
            {
                cts_TUCH1SetOut2.Cancel();
            }
            cts_TUCH1SetOut2 = new CancellationTokenSource();
            // Captured on the calling thread; later the SetOut2 write runs there.
            TaskScheduler scheduler_TUCH1SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH1SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1SetOut2_action(cts_TUCH1SetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1SetOut2);
                //----------------------

            };
            // The token seen by the early-return check is read from cts_TUCH1SetOut2 when the pool
            // task runs.
            new Task(() => { action_TUCH1SetOut2(cts_TUCH1SetOut2.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_CH1SetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 1 SetOut2 write; like the other channel 1 TK writes, it stores
            // the result in a local flag.
            if (cts_CH1SetOut2 != null)
            {
                cts_CH1SetOut2.Cancel();
            }
            cts_CH1SetOut2 = new CancellationTokenSource();
            TaskScheduler scheduler_CH1SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            bool IsWrite_CH1SetOut2Done = false;
            Action<CancellationToken> action_CH1SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => IsWrite_CH1SetOut2Done = Online_Write_CH1SetOut2_action(cts_CH1SetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1SetOut2);
                //----------------------
                if (IsWrite_CH1SetOut2Done)
                {
                    cts_CH1SetOut2.Cancel();
                }
            };
            // Returns right after starting the pool task; the write follows on the captured
            // scheduler.
            new Task(() => { action_CH1SetOut2(cts_CH1SetOut2.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH2SetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 2 SetOut2 for module CurTUModuleID.
            if (cts_TUCH2SetOut2 != null)
            {
                cts_TUCH2SetOut2.Cancel();
            }
            cts_TUCH2SetOut2 = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread.
            TaskScheduler scheduler_TUCH2SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH2SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH2SetOut2_action(cts_TUCH2SetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2SetOut2);
                //----------------------
            };
            // Only queues the write; the device is written later on the captured context.
            new Task(() => { action_TUCH2SetOut2(cts_TUCH2SetOut2.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH2SetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 2 SetOut2 write, with no result flag.
            if (cts_CH2SetOut2 != null)
            {
                cts_CH2SetOut2.Cancel();
            }
            cts_CH2SetOut2 = new CancellationTokenSource();
            // The SetOut2 write is later queued onto this scheduler.
            TaskScheduler scheduler_CH2SetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            Action<CancellationToken> action_CH2SetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_CH2SetOut2_action(cts_CH2SetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2SetOut2);
                //----------------------
            };
            // The token is read from cts_CH2SetOut2 when this pool task starts.
            new Task(() => { action_CH2SetOut2(cts_CH2SetOut2.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        private bool Online_Write_TUCH2SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // A new TUstruct for each TU channel 2 SetOut2 write.
            TUstruct cTKstruct = new TUstruct();

            // The module ID passes through and the bool result comes straight back.
            if (!TKComm.Online_Write_TUCH2SetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread through Write_CH2SetOut2_Monitor and returns
        /// Online_Write_CH2SetOut2_Mode's result.
        /// </summary>
        private bool Online_Write_CH2SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Local TUstruct and CRC buffer; neither is kept after the call.
            if (!TKComm.Online_Write_CH2SetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns Online_Write_TUCH1SetOut2_Mode's result for the given module; it runs via
        /// Write_TUCH1SetOut2_Monitor's queued task.
        /// </summary>
        private bool Online_Write_TUCH1SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Starts from a default TUstruct for every write.
            if (!TKComm.Online_Write_TUCH1SetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Its result is assigned to IsWrite_CH1SetOut2Done in Write_CH1SetOut2_Monitor's queued
        /// task.
        /// </summary>
        private bool Online_Write_CH1SetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The struct and CRC buffer are discarded when this method returns.
            if (!TKComm.Online_Write_CH1SetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH1ReSetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 1 ReSetOut2 for module CurTUModuleID.
            if (cts_TUCH1ReSetOut2 != null)
            {
                cts_TUCH1ReSetOut2.Cancel();
            }
            cts_TUCH1ReSetOut2 = new CancellationTokenSource();
            // Captured on the calling thread, where the reset write will run.
            TaskScheduler scheduler_TUCH1ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                         //-------------------------------------------------------------------------

            Action<CancellationToken> action_TUCH1ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1ReSetOut2_action(cts_TUCH1ReSetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1ReSetOut2);
                //----------------------
            };
            // Returns before the write runs; the pool task only schedules it.
            new Task(() => { action_TUCH1ReSetOut2(cts_TUCH1ReSetOut2.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH1ReSetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 1 ReSetOut2 write that records its result in a local flag.
            if (cts_CH1ReSetOut2 != null)
            {
                cts_CH1ReSetOut2.Cancel();
            }
            cts_CH1ReSetOut2 = new CancellationTokenSource();
            TaskScheduler scheduler_CH1ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            bool IsWrite_CH1ReSetOut2Done = false;
            Action<CancellationToken> action_CH1ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => IsWrite_CH1ReSetOut2Done = Online_Write_CH1ReSetOut2_action(cts_CH1ReSetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH1ReSetOut2);
                //----------------------
                if (IsWrite_CH1ReSetOut2Done)
                {
                    cts_CH1ReSetOut2.Cancel();
                }
            };
            // The token comes from cts_CH1ReSetOut2 as it stands when the pool task starts.
            new Task(() => { action_CH1ReSetOut2(cts_CH1ReSetOut2.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------

        public void Write_TUCH2ReSetOut2_Monitor(ref TUstruct[] cTUstruct, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of TU channel 2 ReSetOut2 for module CurTUModuleID.
            if (cts_TUCH2ReSetOut2 != null)
            {
                cts_TUCH2ReSetOut2.Cancel();
            }
            cts_TUCH2ReSetOut2 = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread.
            TaskScheduler scheduler_TUCH2ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                         //-------------------------------------------------------------------------

            Action<CancellationToken> action_TUCH2ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH2ReSetOut2_action(cts_TUCH2ReSetOut2.Token, garsaTia_MainFrm, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH2ReSetOut2);
                //----------------------
            };
            // The write is queued from the pool thread back onto the captured context.
            new Task(() => { action_TUCH2ReSetOut2(cts_TUCH2ReSetOut2.Token); }).Start();
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH2ReSetOut2_Monitor(ref TUstruct cTKstruct, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK channel 2 ReSetOut2 write, with no result flag.
            if (cts_CH2ReSetOut2 != null)
            {
                cts_CH2ReSetOut2.Cancel();
            }
            cts_CH2ReSetOut2 = new CancellationTokenSource();
            // The reset write later runs on this captured scheduler.
            TaskScheduler scheduler_CH2ReSetOut2 = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                       //-------------------------------------------------------------------------
            Action<CancellationToken> action_CH2ReSetOut2 = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_CH2ReSetOut2_action(cts_CH2ReSetOut2.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_CH2ReSetOut2);
                //----------------------
            };
            // Returns once the pool task has started.
            new Task(() => { action_CH2ReSetOut2(cts_CH2ReSetOut2.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        private bool Online_Write_TUCH2ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            // Each TU channel 2 ReSetOut2 write starts from a new TUstruct.
            TUstruct cTKstruct = new TUstruct();

            // Forwards the module ID and returns the result unchanged.
            if (!TKComm.Online_Write_TUCH2ReSetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns Online_Write_CH2ReSetOut2_Mode's result; it runs on the UI thread through
        /// Write_CH2ReSetOut2_Monitor.
        /// </summary>
        private bool Online_Write_CH2ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // Local struct and CRC buffer, dropped after the call.
            if (!TKComm.Online_Write_CH2ReSetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs through Write_TUCH1ReSetOut2_Monitor's queued task and returns the module write's
        /// result.
        /// </summary>
        private bool Online_Write_TUCH1ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // A new default TUstruct for each call.
            if (!TKComm.Online_Write_TUCH1ReSetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Its result is assigned to IsWrite_CH1ReSetOut2Done by Write_CH1ReSetOut2_Monitor's
        /// queued task.
        /// </summary>
        private bool Online_Write_CH1ReSetOut2_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {
            //回傳CRC Data
            byte[] bCRCdata;
            TUstruct cTKstruct = new TUstruct();

            // The struct and CRC buffer live only for this call.
            if (!TKComm.Online_Write_CH1ReSetOut2_Mode(ref cTKstruct, out bCRCdata, token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_TUCRValue_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of a double value to a page and CR-number pair on module
            // CurTUModuleID. The arguments are value types captured by the lambdas, so the write
            // uses the values passed at call time.
            if (cts_TUCRValue != null)
            {
                cts_TUCRValue.Cancel();
            }
            cts_TUCRValue = new CancellationTokenSource();
            // The CR write later runs on this captured scheduler, so the calling thread needs a
            // synchronization context.
            TaskScheduler scheduler_TUCRValue = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                    //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCRValue = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCRValue_action(cts_TUCRValue.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCRValue);
                //----------------------
            };
            // Returns before the value has been written.
            new Task(() => { action_TUCRValue(cts_TUCRValue.Token); }).Start();
        }

        /// <summary>
        /// One-shot read for a TU module. Only the form and the module ID are passed on, and the
        /// caller gets nothing back; the wrapper returns only a bool to the queued task.
        /// </summary>
        public void Read_TUReadInfo_Monitor(TKParaSetFrm tKParaSetFrm, int CurTUModuleID_ParaFrm)
        {
            if (cts_TUReadInfo != null)
            {
                cts_TUReadInfo.Cancel();
            }
            cts_TUReadInfo = new CancellationTokenSource();
            // The read runs on this captured scheduler, so it happens on the thread this method
            // was called from.
            TaskScheduler scheduler_TUReadInfo = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUReadInfo = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Read_TUReadInfo_action(cts_TUReadInfo.Token, tKParaSetFrm, CurTUModuleID_ParaFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TUReadInfo);
                //----------------------
            };
            // The token comes from cts_TUReadInfo when the pool task starts.
            new Task(() => { action_TUReadInfo(cts_TUReadInfo.Token); }).Start();
        }

        /// <summary>
        /// Returns Online_Read_TUReadInfo_Mode's result; no TUstruct or CRC buffer is involved in
        /// this call.
        /// </summary>
        private bool Online_Read_TUReadInfo_action(CancellationToken cancellationToken, TKParaSetFrm tKParaSetFrm, int CurTUModuleID_ParaFrm)
        {
            if (!TKComm.Online_Read_TUReadInfo_Mode(cancellationToken, tKParaSetFrm, CurTUModuleID_ParaFrm))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// One-shot TK read, the TK counterpart of Read_TUReadInfo_Monitor without a module ID.
        /// </summary>
        public void Read_TKReadInfo_Monitor(TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_TKReadInfo != null)
            {
                cts_TKReadInfo.Cancel();
            }
            cts_TKReadInfo = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread.
            TaskScheduler scheduler_TKReadInfo = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                     //-------------------------------------------------------------------------
            Action<CancellationToken> action_TKReadInfo = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Read_TKReadInfo_action(cts_TKReadInfo.Token, garsaTia_MainFrm), CancellationToken.None, TaskCreationOptions.None, scheduler_TKReadInfo);
                //----------------------
            };
            // Only queues the read; it runs later on the captured context.
            new Task(() => { action_TKReadInfo(cts_TKReadInfo.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CRValue_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK write of a double value to a page and CR-number pair. The captured
            // arguments fix the value at call time.
            if (cts_CRValue != null)
            {
                cts_CRValue.Cancel();
            }
            cts_CRValue = new CancellationTokenSource();
            // The write later runs on this scheduler.
            TaskScheduler scheduler_CRValue = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                  //-------------------------------------------------------------------------
            Action<CancellationToken> action_CRValue = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_CRValue_action(cts_CRValue.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value), CancellationToken.None, TaskCreationOptions.None, scheduler_CRValue);
                //----------------------
            };
            // Returns before the CR value is written.
            new Task(() => { action_CRValue(cts_CRValue.Token); }).Start();
        }

        /// <summary>
        /// Forwards page, CR number, value and module ID to Online_Write_TUCRValue_Mode in that
        /// order and returns its result.
        /// </summary>
        private bool Online_Write_TUCRValue_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value, int CurTUModuleID)
        {

            if (!TKComm.Online_Write_TUCRValue_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Same as the TU version but without a module ID; the argument order is page, CR number,
        /// value.
        /// </summary>
        private bool Online_Write_CRValue_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, double iTK_SetValue_Value)
        {

            if (!TKComm.Online_Write_CRValue_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns Online_Read_TKReadInfo_Mode's result; it runs on the UI thread through
        /// Read_TKReadInfo_Monitor's queued task.
        /// </summary>
        private bool Online_Read_TKReadInfo_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm)
        {

            if (!TKComm.Online_Read_TKReadInfo_Mode(token, garsaTia_MainFrm))
            {
                return false;
            }

            return true;
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------          
        public void Write_TUCH1_CtrlE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int CurTUModuleID)
        {
            // One-shot CtrlE write for a TU module. The channel written is the CH_Channel
            // argument, which is passed through unchanged.
            if (cts_TUCH1_CtrlE != null)
            {
                cts_TUCH1_CtrlE.Cancel();
            }
            cts_TUCH1_CtrlE = new CancellationTokenSource();
            // Captured on the calling thread; the CtrlE write runs there later.
            TaskScheduler scheduler_TUCH1_CtrlE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                      //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH1_CtrlE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1_CtrlE_action(cts_TUCH1_CtrlE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1_CtrlE);
                //----------------------
            };
            // Returns once the pool task has started.
            new Task(() => { action_TUCH1_CtrlE(cts_TUCH1_CtrlE.Token); }).Start();
        }

        /// <summary>
        /// One-shot CtrlE write for the TK device. The target channel is taken from CH_Channel, and
        /// the value is an int rather than a double.
        /// </summary>
        public void Write_TKCH1_CtrlE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel)
        {
            if (cts_TKCH1_CtrlE != null)
            {
                cts_TKCH1_CtrlE.Cancel();
            }
            cts_TKCH1_CtrlE = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread.
            TaskScheduler scheduler_TKCH1_CtrlE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                      //-------------------------------------------------------------------------
            Action<CancellationToken> action_TKCH1_CtrlE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TKCH1_CtrlE_action(cts_TKCH1_CtrlE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel), CancellationToken.None, TaskCreationOptions.None, scheduler_TKCH1_CtrlE);
                //----------------------
            };
            // The token comes from cts_TKCH1_CtrlE when the pool task starts.
            new Task(() => { action_TKCH1_CtrlE(cts_TKCH1_CtrlE.Token); }).Start();
        }
        /// <summary>
        /// Forwards page, CR number, value, channel and module ID to Online_Write_TUCH1_CtrlE_Mode
        /// and returns its result.
        /// </summary>
        private bool Online_Write_TUCH1_CtrlE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {

            if (!TKComm.Online_Write_TUCH1_CtrlE_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel, CurTUModuleID))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Forwards the same values minus the module ID to Online_Write_TKCH1_CtrlE_Mode.
        /// </summary>
        private bool Online_Write_TKCH1_CtrlE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CH_Channel)
        {

            if (!TKComm.Online_Write_TKCH1_CtrlE_Mode(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CH_Channel))
            {
                return false;
            }

            return true;
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------          
        public void Write_TUTKState_Monitor(int CH_Channel, int TKState, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot write of a state value for channel CH_Channel on module CurTUModuleID.
            if (cts_TUState != null)
            {
                cts_TUState.Cancel();
            }
            cts_TUState = new CancellationTokenSource();
            // The state write later runs on this captured scheduler.
            TaskScheduler scheduler_TUState = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                  //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUState = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUState_action(cts_TUState.Token, garsaTia_MainFrm, CH_Channel, TKState, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUState);
                //----------------------
            };
            // Returns before the state has been written.
            new Task(() => { action_TUState(cts_TUState.Token); }).Start();
        }

        /// <summary>
        /// Passes channel, state and module ID to Online_Write_TUState and returns its result.
        /// </summary>
        private bool Online_Write_TUState_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState, int CurTUModuleID)
        {

            if (!TKComm.Online_Write_TUState(token, garsaTia_MainFrm, CH_Channel, TKState, CurTUModuleID))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// One-shot TK state write for channel CH_Channel; the TK counterpart of
        /// Write_TUTKState_Monitor.
        /// </summary>
        public void Write_TKState_Monitor(int CH_Channel, int TKState, TKParaSetFrm garsaTia_MainFrm)
        {
            if (cts_TKState != null)
            {
                cts_TKState.Cancel();
            }
            cts_TKState = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread.
            TaskScheduler scheduler_TKState = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                  //-------------------------------------------------------------------------
            Action<CancellationToken> action_TKState = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TKState_action(cts_TKState.Token, garsaTia_MainFrm, CH_Channel, TKState), CancellationToken.None, TaskCreationOptions.None, scheduler_TKState);
                //----------------------
            };
            // Only queues the write from the pool thread.
            new Task(() => { action_TKState(cts_TKState.Token); }).Start();
        }

        /// <summary>
        /// Passes channel and state to Online_Write_TKState and returns its result.
        /// </summary>
        private bool Online_Write_TKState_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int TKState)
        {

            if (!TKComm.Online_Write_TKState(token, garsaTia_MainFrm, CH_Channel, TKState))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_TUCH1_AutoTuneE_Monitor(int TK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel, int CurTUModuleID)
        {
            // One-shot AutoTuneE write for channel CH_Channel on module CurTUModuleID;
            // TK_SetValue_Value is the value sent.
            if (cts_TUCH1_AutoTuneE != null)
            {
                cts_TUCH1_AutoTuneE.Cancel();
            }
            cts_TUCH1_AutoTuneE = new CancellationTokenSource();
            // Captured on the calling thread, where the write will run.
            TaskScheduler scheduler_TUCH1_AutoTuneE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                          //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUCH1_AutoTuneE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUCH1_AutoTuneE_action(cts_TUCH1_AutoTuneE.Token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUCH1_AutoTuneE);
                //----------------------
            };
            // The token comes from cts_TUCH1_AutoTuneE when the pool task starts.
            new Task(() => { action_TUCH1_AutoTuneE(cts_TUCH1_AutoTuneE.Token); }).Start();
        }

        /// <summary>
        /// Forwards value, channel and module ID to Online_Write_TUCH1_AutoTuneE and returns its
        /// result.
        /// </summary>
        private bool Online_Write_TUCH1_AutoTuneE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel, int CurTUModuleID)
        {

            if (!TKComm.Online_Write_TUCH1_AutoTuneE(token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel, CurTUModuleID))
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// One-shot TK AutoTuneE write for channel CH_Channel, with no module ID.
        /// </summary>
        public void Write_TKCH1_AutoTuneE_Monitor(int TK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CH_Channel)
        {
            if (cts_TKCH1_AutoTuneE != null)
            {
                cts_TKCH1_AutoTuneE.Cancel();
            }
            cts_TKCH1_AutoTuneE = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread.
            TaskScheduler scheduler_TKCH1_AutoTuneE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                          //-------------------------------------------------------------------------
            Action<CancellationToken> action_TKCH1_AutoTuneE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TKCH1_AutoTuneE_action(cts_TKCH1_AutoTuneE.Token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel), CancellationToken.None, TaskCreationOptions.None, scheduler_TKCH1_AutoTuneE);
                //----------------------
            };
            // Returns before the write has run.
            new Task(() => { action_TKCH1_AutoTuneE(cts_TKCH1_AutoTuneE.Token); }).Start();
        }

        /// <summary>
        /// Forwards value and channel to Online_Write_TKCH1_AutoTuneE and returns its result.
        /// </summary>
        private bool Online_Write_TKCH1_AutoTuneE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int TK_SetValue_Value, int CH_Channel)
        {

            if (!TKComm.Online_Write_TKCH1_AutoTuneE(token, garsaTia_MainFrm, TK_SetValue_Value, CH_Channel))
            {
                return false;
            }

            return true;
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_TUMoutAutoE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int CurTUModuleID)
        {
            // One-shot MoutAutoE write of an int value to a page and CR-number pair on module
            // CurTUModuleID.
            if (cts_TUMoutAutoE != null)
            {
                cts_TUMoutAutoE.Cancel();
            }
            cts_TUMoutAutoE = new CancellationTokenSource();
            // The write later runs on this captured scheduler.
            TaskScheduler scheduler_TUMoutAutoE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                      //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUMoutAutoE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUMoutAutoE_action(cts_TUMoutAutoE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUMoutAutoE);
                //----------------------
            };
            // Only the scheduling happens on the pool thread.
            new Task(() => { action_TUMoutAutoE(cts_TUMoutAutoE.Token); }).Start();
        }

        /// <summary>
        /// Forwards page, CR number, value and module ID to Online_Write_TUMoutAutoE.
        /// </summary>
        private bool Online_Write_TUMoutAutoE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int CurTUModuleID)
        {
            if (!TKComm.Online_Write_TUMoutAutoE(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value, CurTUModuleID))
            {
                return false;
            }

            return true;
        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_MoutAutoE_Monitor(int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm)
        {
            // One-shot TK MoutAutoE write of an int value to a page and CR-number pair.
            if (cts_MoutAutoE != null)
            {
                cts_MoutAutoE.Cancel();
            }
            cts_MoutAutoE = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread.
            TaskScheduler scheduler_MoutAutoE = TaskScheduler.FromCurrentSynchronizationContext();  //獲取當前UI執行緒的TaskScheduler
                                                                                                    //-------------------------------------------------------------------------
            Action<CancellationToken> action_MoutAutoE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_MoutAutoE_action(cts_MoutAutoE.Token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value), CancellationToken.None, TaskCreationOptions.None, scheduler_MoutAutoE);
                //----------------------
            };
            // The token comes from cts_MoutAutoE when the pool task starts.
            new Task(() => { action_MoutAutoE(cts_MoutAutoE.Token); }).Start();
        }

        /// <summary>
        /// Calls Online_Write_TKMoutAutoE with page, CR number and value, and returns its result.
        /// </summary>
        private bool Online_Write_MoutAutoE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int iTK_SetValue_CRNO, int iTK_SetValue_Value)
        {
            if (!TKComm.Online_Write_TKMoutAutoE(token, garsaTia_MainFrm, iTK_SetValue_Page, iTK_SetValue_CRNO, iTK_SetValue_Value))
            {
                return false;
            }

            return true;
        }

        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_TUCH1_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // One-shot TU set-value write. It shares cts_TUSETVALUE with the channel 2 method, so
            // a call to either cancels the source the other created.
            if (cts_TUSETVALUE != null)
            {
                cts_TUSETVALUE.Cancel();
            }
            cts_TUSETVALUE = new CancellationTokenSource();
            // The write later runs on this captured scheduler.
            TaskScheduler scheduler_TUSETVALUE = TaskScheduler.FromCurrentSynchronizationContext();//獲取當前UI執行緒的TaskScheduler
                                                                                                   //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUSETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUSETVALUE_action(cts_TUSETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUSETVALUE);
                //----------------------
            };
            // Returns before the value has been written.
            new Task(() => { action_TUSETVALUE(cts_TUSETVALUE.Token); }).Start();

        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_TUCH2_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page, int CurTUModuleID)
        {
            // The body matches Write_TUCH1_SETVALUE_Monitor exactly: same source, same call and
            // same argument order. The two behave alike for the same arguments.
            if (cts_TUSETVALUE != null)
            {
                cts_TUSETVALUE.Cancel();
            }
            cts_TUSETVALUE = new CancellationTokenSource();
            // Needs a synchronization context on the calling thread.
            TaskScheduler scheduler_TUSETVALUE = TaskScheduler.FromCurrentSynchronizationContext();//獲取當前UI執行緒的TaskScheduler
                                                                                                   //-------------------------------------------------------------------------
            Action<CancellationToken> action_TUSETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_TUSETVALUE_action(cts_TUSETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID), CancellationToken.None, TaskCreationOptions.None, scheduler_TUSETVALUE);
                //----------------------
            };
            // The token comes from cts_TUSETVALUE, shared with the channel 1 method, when the pool
            // task starts.
            new Task(() => { action_TUSETVALUE(cts_TUSETVALUE.Token); }).Start();

        }
        //-------------------------------------------------------------------------
        //-------------------------------------------------------------------------
        public void Write_CH1_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page)
        {
            // One-shot TK set-value write. It shares cts_SETVALUE with Write_CH2_SETVALUE_Monitor.
            if (cts_SETVALUE != null)
            {
                cts_SETVALUE.Cancel();
            }
            cts_SETVALUE = new CancellationTokenSource();
            // The set-value write later runs on this captured scheduler.
            TaskScheduler scheduler_SETVALUE = TaskScheduler.FromCurrentSynchronizationContext();//獲取當前UI執行緒的TaskScheduler
                                                                                                 //-------------------------------------------------------------------------
            Action<CancellationToken> action_SETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_SETVALUE_action(cts_SETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page), CancellationToken.None, TaskCreationOptions.None, scheduler_SETVALUE);
                //----------------------
            };
            // Returns once the pool task has started.
            new Task(() => { action_SETVALUE(cts_SETVALUE.Token); }).Start();

        }
        //-------------------------------------------------------------------------
        public void Write_CH2_SETVALUE_Monitor(int iTK_SetValue_CRNO, int iTK_SetValue_Value, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_Page)
        {
            // The body matches Write_CH1_SETVALUE_Monitor: same source and the same
            // Online_Write_SETVALUE call, so the arguments alone decide what is written.
            if (cts_SETVALUE != null)
            {
                cts_SETVALUE.Cancel();
            }
            cts_SETVALUE = new CancellationTokenSource();
            // Requires a synchronization context on the calling thread.
            TaskScheduler scheduler_SETVALUE = TaskScheduler.FromCurrentSynchronizationContext();//獲取當前UI執行緒的TaskScheduler
                                                                                                 //-------------------------------------------------------------------------
            Action<CancellationToken> action_SETVALUE = (wctsToken) =>
            {
                if (wctsToken.IsCancellationRequested)
                {
                    return;
                }
                //----------------------
                Task.Factory.StartNew(() => Online_Write_SETVALUE_action(cts_SETVALUE.Token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page), CancellationToken.None, TaskCreationOptions.None, scheduler_SETVALUE);
                //----------------------
            };
            // Only queues the write; it runs later on the captured context.
            new Task(() => { action_SETVALUE(cts_SETVALUE.Token); }).Start();
        }
        //-------------------------------------------------------------------------
        private bool Online_Write_SETVALUE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page)
        {
            // Argument order is CR number, value, page, which differs from the page-first order
            // used by the CR-value writes.
            if (!TKComm.Online_Write_SETVALUE(token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Forwards CR number, value, page and module ID to Online_Write_TUSETVALUE and returns its
        /// result.
        /// </summary>
        private bool Online_Write_TUSETVALUE_action(CancellationToken token, TKParaSetFrm garsaTia_MainFrm, int iTK_SetValue_CRNO, int iTK_SetValue_Value, int iTK_SetValue_Page, int CurTUModuleID)
        {
            if (!TKComm.Online_Write_TUSETVALUE(token, garsaTia_MainFrm, iTK_SetValue_CRNO, iTK_SetValue_Value, iTK_SetValue_Page, CurTUModuleID))
            {
                return false;
            }

            return true;
        }
    }
}
