/*
 * Packs and sends a TK function-10 write, and drives the TU online connection with a step counter
 * held in CurrentTUStep. Enable_TU_OnlineMode checks cancellation, and Enable_TU_ConnOnLine stores
 * the form and runs one step through Read_GetNext_TU_CommandPackage. From step 50 a call only
 * moves to 51, so a second call is needed before DispatchTU_ONLINE_ActTU runs.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Delta.Communication.Protocol;
using GarsaTia.TK;
using GarsaTia.TK.Utility;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        #region TK
        /// <summary>
        /// Parameters are set on TK first, then the whole totalData array is packed; the result is
        /// false only when SendThenReceive fails.
        /// </summary>
        private bool SendTK10(int beginAddr, byte[] totalData, int WriteCounts)
        {
            TK.Set10FuncParams(CommSetInfo.GetStationNo(), beginAddr, WriteCounts);
            byte[] sendData = TK.Pack(totalData, totalData.Length);

            if (!SendThenReceive(sendData)) return false;
            return true;
        }

        #endregion TK

        #region TU

        /// <summary>
        /// TK 專屬上線流程
        /// </summary>
        /// <param name="getTUstruct"></param>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public bool Enable_TU_OnlineMode(ref TUstruct getTUstruct, out Byte[] getData, CancellationToken token, TK.TKParaSetFrm mainForm, int CurTUModuleID)
        {
            getData = null;
            // Cancellation is checked before any shared state changes, so getData stays null.
            if (token.IsCancellationRequested)
            {
                return false;
            }

            if (!Enable_TU_ConnOnLine(out getData, token, mainForm, CurTUModuleID))//XS 標準-上線進行連線
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// XS,TU 上線進行連線。
        /// </summary>
        /// <param name="getData"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        bool Enable_TU_ConnOnLine(out Byte[] getData, CancellationToken token, TK.TKParaSetFrm mainForm, int CurTUModuleID)
        {
            getData = null;
            // The form is stored in the shared field even when the step that follows fails.
            TKMain_Form = mainForm;
            try
            {
                return Read_GetNext_TU_CommandPackage(out getData, token, CurTUModuleID);
            }
            catch (Exception er)
            {
                return false;
            }
        }
        bool Read_GetNext_TU_CommandPackage(out Byte[] getData, CancellationToken token, int CurTUModuleID)
        {
            getData = null;

            // res starts true, so steps 50 and 60 and any unlisted step report success; only step
            // 51 can return false.
            bool res = true;
            switch (CurrentTUStep)
            {
                case 50:
                    CurrentTUStep = 51;//傳transfer cmd and download eep map
                    TU_OnlineTransferType = 201;
                    break;

                case 51:
                    //傳transfer cmd and download eep map,
                    res = DispatchTU_ONLINE_ActTU(out getData, token, CurTUModuleID);
                    break;

                case 60:
                    break;
            }
            return res;
        }
        #endregion TU
    }
}
