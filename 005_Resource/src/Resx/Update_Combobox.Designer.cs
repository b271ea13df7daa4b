namespace Resource.Resx {
    /// <summary>
    ///   一個強型別的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動產生的，利用 StronglyTypedResourceBuilder
    // 類別透過工具，例如 ResGen 或 Visual Studio 來建立。
    // 若要加入或移除成員，編輯您的 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Update_Combobox {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Update_Combobox() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resource.Resx.Update_Combobox", typeof(Update_Combobox).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有使用這個強型別資源類別的資源查閱執行。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查閱類似 0:NORMAL_OPEN 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:NORMAL_CLOSE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 10:UP_DEV_HIGH(up dev over high limit..) 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E10 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 11:UP_DEV_LOW(up dev under low limit..) 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E11 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 12:LO_DEV_HIGH(low dev over high limit..) 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E12 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:SV_HIGH 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:SV_LOW 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 4:DEP_MV_HIGH 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E4 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 5:DEP_MV_LOW 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E5 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 6:SV_OVER_MAX(sv > max_sv..) 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E6 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 7:SV_UNDR_MIN(sv < min_sv..) 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E7 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 8:DEP_MV2_HIGH 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E8 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 9:DEP_MV2_LOW 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Alarm1E9 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Alarm1E9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:NO_AUTO_TUNE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_AutoTuneE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_AutoTuneE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:PROCTUNE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_AutoTuneE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_AutoTuneE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:SELFTUNE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_AutoTuneE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_AutoTuneE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:OFF_CTRL_STATE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_CtrlE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_CtrlE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:AUTO_CTRL_STATE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_CtrlE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_CtrlE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:MANUAL_CTRL_STATE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_CtrlE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_CtrlE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:AUTO_RDY_STATE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_CtrlE3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_CtrlE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 4:MANUAL_RDY_STATE 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_CtrlE4 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_CtrlE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:沒有故障 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_ErrorLED0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_ErrorLED0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:故障 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_ErrorLED1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_ErrorLED1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:停止 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_MoutAutoE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_MoutAutoE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:第一MV 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_MoutAutoE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_MoutAutoE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:PID 控制 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_OutCtrl0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_OutCtrl0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:ON OFF 控制 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_OutCtrl1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_OutCtrl1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:輸出控制 4-20mA 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output1OptE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output1OptE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:輸出 繼電器 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output1OptE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output1OptE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:輸出 SSR 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output1OptE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output1OptE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:輸出控制 0-20mA 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output1OptE3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output1OptE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:輸出控制 4-20mA 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output2OptE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output2OptE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:輸出 繼電器 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output2OptE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output2OptE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:輸出 SSR 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output2OptE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output2OptE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:輸出控制 0-20mA 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_Output2OptE3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_Output2OptE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:PID OFF 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_PIDDEE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_PIDDEE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:PID ON 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_PIDDEE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_PIDDEE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:沒有 PID請求 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_PIDEQE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_PIDEQE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:PID請求 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_PIDEQE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_PIDEQE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:第零步  A-B 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:第一步 B-C 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:第二步 C-D 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:第三步 D-E 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 4:第四步 E-F 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE4 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 5:第五步 F-G 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE5 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 6:第六步 G-R1 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE6 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 7:第七步 R1-R2 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStepE7 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStepE7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:第零步  A-B a 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:第一步 B-C b 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:第二步 C-D c 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 3:第三步 D-E d 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE3 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 4:第四步 E-F e 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE4 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 5:第五步 F-G f 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE5 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 6:第六步 G-R1 g 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE6 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 7:第七步 R1-R2 h 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_StartStyleE7 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_StartStyleE7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:STAND_BY 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_TKState0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_TKState0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:TK_UP 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_TKState1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_TKState1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 2:TKING 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH1_TKState2 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH1_TKState2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:沒有PID請求 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH2_PIDEQE0 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH2_PIDEQE0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 1:請求PID 的當地語系化字串。
        /// </summary>
        internal static string cxComboBox_TKCH2_PIDEQE1 {
            get {
                return ResourceManager.GetString("cxComboBox_TKCH2_PIDEQE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:關於 的當地語系化字串。
        /// </summary>
        internal static string MmAbout {
            get {
                return ResourceManager.GetString("MmAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:通訊設定 的當地語系化字串。
        /// </summary>
        internal static string MmCommunication {
            get {
                return ResourceManager.GetString("MmCommunication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:下載 的當地語系化字串。
        /// </summary>
        internal static string MmDownload {
            get {
                return ResourceManager.GetString("MmDownload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:讀檔下載 的當地語系化字串。
        /// </summary>
        internal static string MmDownloadPara {
            get {
                return ResourceManager.GetString("MmDownloadPara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:參數設定 的當地語系化字串。
        /// </summary>
        internal static string MmManualCtrl {
            get {
                return ResourceManager.GetString("MmManualCtrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:連線 的當地語系化字串。
        /// </summary>
        internal static string MmOnline {
            get {
                return ResourceManager.GetString("MmOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:PID自整定 的當地語系化字串。
        /// </summary>
        internal static string MmPIDAuto {
            get {
                return ResourceManager.GetString("MmPIDAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:存檔 的當地語系化字串。
        /// </summary>
        internal static string MmSave {
            get {
                return ResourceManager.GetString("MmSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查閱類似 0:上傳 的當地語系化字串。
        /// </summary>
        internal static string MmUpload {
            get {
                return ResourceManager.GetString("MmUpload", resourceCulture);
            }
        }
    }
}
