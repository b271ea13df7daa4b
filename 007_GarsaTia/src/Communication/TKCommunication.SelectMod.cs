using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using GarsaTia.TK;

namespace GarsaTia.Communication
{
    partial class TKCommunication
    {
        /// <summary>
        /// Writes the controller, then each module whose box is ticked (box k is slot k), in slot
        /// order. The first failure stops the rest with LastErrorMsg set; modules already written
        /// stay written. The progress share of each is split over the modules written.
        /// </summary>
        internal bool Download_SelectModProject(TUstruct cTKstruct, ref int ProgressBarVal, CancellationToken token, Action<string> SetText, TUstruct[] cTUstruct, List<CheckBox> TU_ModuleImgChkList)
        {
            int TotalModule = 1;
            foreach (CheckBox checkBox in TU_ModuleImgChkList)
            {
                if (checkBox.Checked)
                    TotalModule++;
            }

            if (!DownloadProject(cTKstruct, ref ProgressBarVal, token, SetText, TotalModule))
                return false;

            for (int i = 0; i < TU_ModuleImgChkList.Count; i++)
            {
                if (TU_ModuleImgChkList[i].Checked && !DownloadTU_Project(cTUstruct, ref ProgressBarVal, token, SetText, i, TotalModule))
                    return false;
            }
            return true;
        }
    }
}
