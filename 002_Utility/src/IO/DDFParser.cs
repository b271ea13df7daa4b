/*
 * Loads encoded device-description files and answers queries about their XML content: a file's
 * text is restored from its encoded form, parsed, and then walked by element paths,
 * firmware-version rules and language-specific attribute names. DDFParser is reached through the
 * Instance property, and its constructor reads the data folder from the registry. GetXml turns a
 * numeric device type code into a file under that folder, decodes it with Decode and keeps up to
 * 20 parsed trees in a shared buffer guarded by a lock. The public queries (ApiForAll, the version
 * lookups and the catalog lookups) return short result codes, with SUCCESS_RC positive and every
 * failure negative, and report problems in a message box. DDF_Elements is the tree that the
 * DDF_Elements overload of ApiForAll fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using System.IO;
using System.Windows.Forms;
using System.Collections.Concurrent;

using Microsoft.Win32;

namespace Utility.IO
{
    /// <summary>
    /// One node of a parsed DDF tree: the element name, its attributes after language filtering,
    /// and its child nodes, as filled by RecrusiveParser.
    /// </summary>
    public class DDF_Elements
    {
        public string ElementName { get; set; }

        /// <summary>
        /// Stays null until RecrusiveParser meets the first attribute of the element, so null means
        /// the element had none; GetAttributesCount maps that case to 0.
        /// </summary>
        public Dictionary<string, string> Attributes = null;

        /// <summary>
        /// Stays null until the first child element is added, so a leaf keeps null here and
        /// GetChildsCount reports 0 for it.
        /// </summary>
        public List<DDF_Elements> ChildElements = null;

        public int GetAttributesCount()
        {
            if (Attributes != null)
                return Attributes.Count();
            else
                return 0;
        }

        public int GetChildsCount()
        {
            if (ChildElements != null)
                return ChildElements.Count();
            else
                return 0;
        }
    }

    public class DDFParser
    {
        //############ Application Result Code ############
        private static readonly short SUCCESS_RC = 1;           // => API Successfully
        /// <summary>
        /// Every failure code is negative and SUCCESS_RC is positive, so callers such as ApiForAll
        /// and GetNewestVersion pass a failure on by testing rc &lt; 0 rather than checking for
        /// each value.
        /// </summary>
        private static readonly short CANNOTFINDFILE_RC = -2;   // => API Fail Can't find the file
        private static readonly short LOADERROR_RC = -3;        // => API Fail Can't load the resource
        private static readonly short STRUCTUREERROR_RC = -4;   // => API Fail Can't find the node
        private static readonly short CANNOTFIND_RC = -5;       // => API Fail Can't find the attribute
        private static readonly short FILEVERERROR_RC = -6;     // => API Fail Decode version is lower than 0.6
        private static readonly short GETREGINFOERROR_RC = -8;  // => API Fail Read from registry error
        private static readonly short ERROR_RC = -100;          // => API Fail Internal Error

        /// <summary>
        /// Cache entry for one parsed file: the use counter that eviction reads and the parsed root
        /// element handed out to callers.
        /// </summary>
        private struct XMLBuffer
        {
            /// <summary>
            /// Incremented on every buffer hit and wrapped below ushort.MaxValue, so it never
            /// reaches 65535, the starting value of the eviction search in GetXml.
            /// </summary>
            public ushort count { get; set; }
            public XElement xmlContent { get; set; }
        }

        /// <summary>
        /// Cache keyed by device type code. It is created only when the constructor finds the
        /// registry path, and all access to it goes through the DDFBufferBar lock.
        /// </summary>
        private Dictionary<ulong, XMLBuffer> myBuffer { get; set; }

        /// <summary>
        /// Registry data folder with "DDF\" appended. GetXml appends the 16-digit hex file name
        /// directly to it.
        /// </summary>
        private string DdfPath;

        /// <summary>
        /// Lock object for myBuffer. Because Decode and XElement.Parse run inside the lock in
        /// GetXml, loading files on a cache miss happens one at a time.
        /// </summary>
        private object DDFBufferBar = new object();

        //#################### Constructor ####################
        private DDFParser()
        {
            // On registry failure the constructor returns early, so DdfPath and myBuffer stay
            // null. Later GetXml calls then throw inside their try and come back as ERROR_RC.
            if (GetDeviceDataPath(ref DdfPath) < 0) return;
            DdfPath += @"DDF\";
            myBuffer = new Dictionary<ulong, XMLBuffer>();
        }

        private static DDFParser objInstance = null;

        /// <summary>
        /// The instance is created on first access and reused afterwards, so the buffer and the
        /// data folder are read only once for the whole program.
        /// </summary>
        public static DDFParser Instance
        {
            get
            {
                if (objInstance == null)
                    objInstance = new DDFParser();

                return objInstance;
            }
        }

        //#################### Parser Function ####################
        public struct ProdTypeInfo
        {
            /// <summary>
            /// Filled by GetAviableProductType from one ProdType element of the catalog. TypeCode
            /// is the element name with its "ProdType" prefix cut off, and NodeType is the
            /// ProdNodeType attribute converted to short.
            /// </summary>
            public string TypeCode { get; set; }
            public string TypeName { get; set; }
            public string FuncName { get; set; }
            public string ClassName { get; set; }
            public string TypeGroup { get; set; }
            public short NodeType { get; set; }
            public string BriefDescr { get; set; }
        }
        
        //----------------- Encoding Function -----------------
        private string GetProtectedCode(string xmlContent)
        {
            // Selects the encoder by a format version. With the version set to "0.6" here, the
            // call goes to GetProtectedCode06, which produces the content that Decode accepts
            // after its "0.6" first line.
            string version = string.Empty;
            version = "0.6";

            if (version == "0.5")
            {
                return GetProtectedCode05(xmlContent);
            }
            else if (version == "0.6")
            {
                return GetProtectedCode06(xmlContent);
            }
            else
            {
                return "Error";// "Version Number Error";
            }
        }
        /// <summary>
        /// Encodes XML text: Base64 of its UTF-8 bytes, with the decimal count N of the characters
        /// 'I', 'a' and 'n' inserted at position N. Any exception yields the string "Error".
        /// </summary>
        private string GetProtectedCode05(string xmlContent)
        {
            try
            {
                // Worked example: "Hi" gives the Base64 "SGk=", which has no 'I', 'a' or 'n', so N
                // = 0 and the result is "0SGk=".
                string byteContent = Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlContent));

                int pos_Flag = 0;
                for (int i = 0; i < byteContent.Length; i++)
                {
                    if (byteContent[i] == 'I' || byteContent[i] == 'a' || byteContent[i] == 'n')
                    {
                        pos_Flag++;
                    }
                }
                // N counts characters of the whole string, so N is never longer than it and both
                // Substring calls stay in range, even for empty input ("" gives "0").
                string tmp_data1 = byteContent.Substring(0, pos_Flag);
                string tmp_data2 = byteContent.Substring(pos_Flag);

                return (tmp_data1 + pos_Flag.ToString() + tmp_data2);
            }
            catch
            {
                return "Error";// "Encoding Error";
            }
        }

        /// <summary>
        /// Same scheme as GetProtectedCode05. Decode undoes it by counting 'I', 'a' and 'n' again,
        /// and the inserted digits do not change that count.
        /// </summary>
        private string GetProtectedCode06(string xmlContent)
        {
            try
            {
                string byteContent = Convert.ToBase64String(Encoding.UTF8.GetBytes(xmlContent));

                int pos_Flag = 0;
                for (int i = 0; i < byteContent.Length; i++)
                {
                    if (byteContent[i] == 'I' || byteContent[i] == 'a' || byteContent[i] == 'n')
                    {
                        pos_Flag++;
                    }
                }
                string tmp_data1 = byteContent.Substring(0, pos_Flag);
                string tmp_data2 = byteContent.Substring(pos_Flag);

                return (tmp_data1 + pos_Flag.ToString() + tmp_data2);
            }
            catch
            {
                return "Error";// "Encoding Error";
            }
        }

        /// <summary>
        /// Decode/Extract DDF from file.
        /// </summary>
        /// <param name="path">The file path for decode.</param>
        /// <param name="xmlContent">The Output DDF xml content after Decode.</param>
        /// <returns>SUCCESS_RC(1)/CANNOTFINDFILE_RC(-2)/LOADERROR_RC(-3)/FILEVERERROR_RC(-6)/ERROR_RC(-100).</returns>
        private short Decode(string path, ref string xmlContent)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFINDFILE_RC(-2)/LOADERROR_RC(-3)/FILEVERERROR_RC(-6)/ERROR_RC(-100)
            try
            {
                // Reverses GetProtectedCode06. The file must have "0.6" as its first line and the
                // encoded text after it; any other first line gives FILEVERERROR_RC. Every failure
                // also shows a message box before returning.
                if (!File.Exists(path))
                {
                    MessageBox.Show("Bug Decode() Can't find the DDF in " + path);
                    return CANNOTFINDFILE_RC;
                }

                using (StreamReader sr = new StreamReader(path))
                {
                    // ReadLine consumes only the version line, so content holds everything after
                    // it, including any later line breaks.
                    string fileVer = sr.ReadLine();
                    string content = sr.ReadToEnd();

                    if (fileVer == "0.6")
                    {
                        try
                        {
                            // Recounting over the stored text gives back the N used at encoding,
                            // because the inserted decimal digits are never 'I', 'a' or 'n'.
                            int pos_Flag = 0;
                            for (int i = 0; i < content.Length; i++)
                            {
                                if (content[i] == 'I' || content[i] == 'a' || content[i] == 'n')
                                {
                                    pos_Flag++;
                                }
                            }
                            string tmp_data1 = content.Substring(0, pos_Flag);
                            // Skips the digits of N. For "0SGk=", N = 0, so one digit is skipped
                            // and "SGk=" remains.
                            string tmp_data2 = content.Substring(pos_Flag + pos_Flag.ToString().Length);

                            // The digits found at position N must spell N itself. This rejects
                            // text that was not produced by the encoder, or was altered, with
                            // LOADERROR_RC before Base64 decoding is tried.
                            string pos_Flag_content = content.Substring(pos_Flag, pos_Flag.ToString().Length);
                            if (pos_Flag_content == pos_Flag.ToString())
                            {
                                content = tmp_data1 + tmp_data2;
                            }
                            else
                            {
                                MessageBox.Show("Bug Decode() Decode DDF Error");
                                return LOADERROR_RC;
                            }

                            // Base64 or UTF-8 failures are caught by the inner catch and reported
                            // as LOADERROR_RC; xmlContent is left unchanged in that case.
                            var by = Convert.FromBase64String(content);
                            xmlContent = Encoding.UTF8.GetString(by);

                            return SUCCESS_RC;
                        }
                        catch 
                        {
                            MessageBox.Show("Bug Decode() Error");
                            return LOADERROR_RC;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Bug Decode() DDF version is lower than 0.6");
                        return FILEVERERROR_RC;
                    }
                }
            }
            catch
            {
                MessageBox.Show("Bug Call Decode() Error");
                return ERROR_RC;
            }
        }

        //----------------- Get Node Function -----------------
        /// <summary>
        /// Get the DeviceData - Device Element by deviceTypeCode.
        /// Device Element includes the DDF Content.
        /// </summary>
        /// <param name="deviceTypeCode">ptd(16 bit).</param>
        /// <param name="xmlDoc">Output Node.</param>
        /// <returns>SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/ERROR_RC(-100).</returns>
        private short GetXml(ulong deviceTypeCode, ref XElement xmlDoc)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/ERROR_RC(-100)
            try
            {
                // File name is the code as 16 uppercase hex digits, zero-padded: 0x1A becomes
                // "000000000000001A", and the file read is "000000000000001A.ddf".
                string path_Device = string.Format("{0:X16}", deviceTypeCode);

                #region ----- Read from BUFFER -----
                //Create the same file maximum: 20.
                //Buffer list depth >= 20 => Discard the least used deviceTypeCode
                //1. Check the previous created (Key:deviceTypeCode => Value:Device Node)
                lock (DDFBufferBar)
                {
                    // Cache hit: the same parsed XElement instance is returned to every caller, so
                    // callers share one tree for a given code.
                    if (myBuffer.ContainsKey(deviceTypeCode))
                    {
                        //Add the buffer file node to output.
                        //Update the count of the buffer file. ++
                        XMLBuffer getBuffer = myBuffer[deviceTypeCode];
                        // Count wraps modulo 65535: 65534 + 1 gives 0, so a heavily used entry can
                        // drop to the lowest count and become the next one evicted.
                        getBuffer.count = (ushort)((getBuffer.count + 1) % ushort.MaxValue);
                        // XMLBuffer is a struct, so getBuffer is a copy. Without this write-back
                        // the raised count would be lost.
                        myBuffer[deviceTypeCode] = getBuffer;
                        xmlDoc = getBuffer.xmlContent;
                    }
                    else
                    {
                        // Cache miss: decode and parse the file. A Decode failure returns its own
                        // code, and nothing is added to the buffer.
                        string path = DdfPath + path_Device + ".ddf";

                        #region ----- Read from FILE -----
                        string all_DDFContent = "";
                        short getContentRC = Decode(path, ref all_DDFContent);
                        if (getContentRC != SUCCESS_RC)
                            return getContentRC;

                        // XElement.Parse throws on malformed XML, which the outer catch turns into
                        // ERROR_RC with no buffer change.
                        XElement tmp_DDFContent = XElement.Parse(all_DDFContent);
                        XMLBuffer newBufferNode = new XMLBuffer();
                        newBufferNode.xmlContent = tmp_DDFContent;
                        newBufferNode.count = 1;    //Update the latest use count.
                        xmlDoc = newBufferNode.xmlContent;
                        #endregion

                        #region ----- Check the buffer -----
                        // With fewer than 20 entries the new tree is simply added, and its count
                        // starts at 1.
                        if (myBuffer.Count < 20)
                        {
                            //3. Update
                            myBuffer.Add(deviceTypeCode, newBufferNode);
                        }
                        else
                        {
                            //Search the minimum statistics times node => Delete it.
                            int minCount = ushort.MaxValue;
                            // Finds the entry with the lowest count. All counts are below 65535,
                            // so some key is always picked when the buffer is full.
                            ulong discardKey = 0;
                            // Only a strictly smaller count replaces the candidate, so among equal
                            // counts the first key in the dictionary's enumeration order is
                            // evicted.
                            foreach (ulong key in myBuffer.Keys)
                            {
                                if (myBuffer[key].count < minCount)
                                {
                                    minCount = myBuffer[key].count;
                                    discardKey = key;
                                }
                            }
                            myBuffer.Remove(discardKey);

                            //3. Update
                            myBuffer.Add(deviceTypeCode, newBufferNode);
                        }
                        #endregion
                    }
                }
                #endregion

                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetXml() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Get the path of deviceTypeCodeFolder.
        /// </summary>
        /// <param name="deviceTypeCode">ptd(16 bit).</param>
        /// <param name="path">Output Path of the device.</param>
        /// <returns>SUCCESS_RC(1)/CANNOTFINDFILE_RC(-2)/ERROR_RC(-100).</returns>
        private short GetDDFPath(string deviceTypeCode, ref string path)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFINDFILE_RC(-2)/ERROR_RC(-100)
            try
            {
                // Reads the registry again instead of using DdfPath, then appends "DDF\" and the
                // given relative name. The catalog lookups pass @"Index_Table\ProdCatalog.ddfit"
                // here.
                string tmp = "";
                if (GetDeviceDataPath(ref tmp) > 0)
                {
                    path = tmp + @"DDF\" + deviceTypeCode;
                    return SUCCESS_RC;
                }
                else
                    return CANNOTFINDFILE_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetDDFPath() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Get the xml Node w/ FWVer="reqVersion"
        /// or the xml Node w/ the highest FWVer lower than reqVersion (if reqVersion not exist).
        /// </summary>
        /// <param name="reqVersion">The specify version of node will be return.</param>
        /// <param name="xmlDoc">Output Node.</param>
        private short GetVersionNode(string reqVersion, ref XElement xmlDoc)
        {
            //### Return Code
            //SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/ERROR_RC(-100)
            try
            {
                // Replaces xmlDoc with one of its direct children, picked by the FWVer attribute,
                // as the "Version" step of ApiForAll. A null input gives STRUCTUREERROR_RC.
                if (xmlDoc == null)
                {
                    MessageBox.Show("Bug GetVersionNode() Input Node is null");
                    return STRUCTUREERROR_RC;
                }


                var sub_Nodes = xmlDoc.Elements().Where(v => (string)v.Attribute("FWVer") == reqVersion);
                if (sub_Nodes.Any())
                {
                    // When several children carry the requested FWVer, the loop leaves xmlDoc on
                    // the last one in document order.
                    foreach (var node in sub_Nodes)
                        xmlDoc = node;

                    return SUCCESS_RC;
                }

                //=> reqVersion == FWVer: YES => Return Node
                //=> reqVersion == FWVer: NO  => the highest FWVer lower than reqVersion
                var sub_Nodes_temp = xmlDoc.Elements();

                if (sub_Nodes_temp == null)
                {
                    MessageBox.Show("Bug GetVersionNode() Can't find any element");
                    return STRUCTUREERROR_RC;
                }
                // Versions are compared part by part (CompareVersion), so "1.10" is above "1.9".
                // The padded number (each '.' turned into '0') only marks that a match was found.
                int targetVer = -1;
                foreach (var node in sub_Nodes_temp)
                {
                    // A child without FWVer makes Attribute return null, so .Value throws and the
                    // catch returns ERROR_RC.
                    string nodeVersion = node.Attribute("FWVer").Value;
                    string checkVer = nodeVersion;
                    while (checkVer.Length < 8)
                        checkVer = "0" + checkVer;

                    checkVer = checkVer.Replace(".", "0");
                    // Keeps the highest FWVer strictly below reqVersion. For a request of "2.0"
                    // with children "1.2", "1.10" and "3.0", "1.2" is taken first, "1.10" then
                    // replaces it, and "3.0" is skipped. On the first match, xmlDoc's own FWVer is
                    // not read because targetVer == -1 short-circuits the test.
                    if (CompareVersion(reqVersion, nodeVersion) > 0 && (targetVer == -1 || CompareVersion(nodeVersion, xmlDoc.Attribute("FWVer").Value) > 0))
                    {
                        targetVer = Convert.ToInt32(checkVer);
                        xmlDoc = node;
                    }
                }

                //#### Error Handle
                if (targetVer == -1)
                {
                    MessageBox.Show("Bug GetVersionNode() Can't find the version");
                    return STRUCTUREERROR_RC;
                }

                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetVersionNode() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Copies xdoc's attributes and, depth first, its child elements into result. The caller
        /// must pass a non-null result and set the root ElementName itself, because only the child
        /// nodes get a name here.
        /// </summary>
        private void RecrusiveParser(XElement xdoc, ref DDF_Elements result, string language)
        {
            try
            {
                foreach (var row in xdoc.Attributes())
                {
                    if (result.Attributes == null)
                        result.Attributes = new Dictionary<string, string>();

                    string tmpName = row.Name.ToString();
                    // For CHT with the attributes ProdName, ProdName_CHT, ProdName_CHS and ID:
                    // ProdName and ProdName_CHS are skipped, ProdName_CHT is stored as ProdName,
                    // and ID is kept. For ENG nothing is skipped.
                    if (language != "ENG" && tmpName.Contains("Name") && !tmpName.Contains("_" + language))
                        continue;

                    // The suffix is removed wherever it occurs, so localized attributes appear
                    // under their base name and callers need not know the language.
                    if (tmpName.Contains("_" + language))
                        tmpName = tmpName.Replace("_" + language, "");

                    // Dictionary.Add throws on a duplicate key. The catch then shows a message and
                    // leaves result only partly filled.
                    result.Attributes.Add(tmpName, row.Value);
                }

                foreach (var node in xdoc.Elements())
                {
                    if (result.ChildElements == null)
                        result.ChildElements = new List<DDF_Elements>();

                    // The child node is added to the list before recursion, so it stays in the
                    // tree even if filling it fails partway.
                    DDF_Elements tmpnode = new DDF_Elements();
                    tmpnode.ElementName = node.Name.ToString();
                    result.ChildElements.Add(tmpnode);
                    RecrusiveParser(node, ref tmpnode, language);
                }
            }
            catch
            {
                MessageBox.Show("Bug Call RecrusiveParser() Error");
            }
        }

        /// <summary>
        /// Returns the highest FWVer among the children of the named section, comparing the
        /// dot-separated parts numerically. version is left untouched if this fails before
        /// any child is read.
        /// </summary>
        private short GetNewestVersion(ulong deviceTypeCode, string section, ref string version)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                // Loads the file through GetXml without checking its code. If loading fails,
                // xmlDoc stays null, the next line throws, and the catch returns ERROR_RC.
                XElement xmlDoc = null;
                GetXml(deviceTypeCode, ref xmlDoc);

                // Gathers the FWVer attribute of every child of every element with the section
                // name. An empty result gives CANNOTFIND_RC.
                var sub_Nodes = xmlDoc.Elements(section).Elements().Select(v => v.Attribute("FWVer"));
                if (sub_Nodes.Any())
                {
                    //#################### Search the Newest version ####################
                    int newest_Version = -1;
                    foreach (var node in sub_Nodes)
                    {
                        if (node == null)
                        {
                            MessageBox.Show("Bug GetNewestParameterVersion(): CANNOTFIND_RC for DeviceProfile/Parameter/OrigVersion => FWVer");
                            return CANNOTFIND_RC;
                        }

                        string checkVer = node.Value;
                        while (checkVer.Length < 8)
                            checkVer = "0" + checkVer;

                        checkVer = checkVer.Replace(".", "0");
                        // The first child is taken whatever the incoming version, because
                        // newest_Version is still -1. After that a child replaces it only when
                        // CompareVersion ranks it higher, so version ends as the section's
                        // highest, for example "1.10" over "1.9".
                        if (newest_Version == -1 || CompareVersion(node.Value, version) > 0)
                        {
                            newest_Version = Convert.ToInt32(checkVer);
                            version = node.Value;
                        }
                    }

                    return SUCCESS_RC;
                }
                else
                {
                    MessageBox.Show("Bug GetNewestParameterVersion(): CANNOTFIND_RC for DeviceProfile/Parameter/OrigVersion => FWVer");
                    return CANNOTFIND_RC;
                }
            }
            catch
            {
                MessageBox.Show("Bug Call GetNewestVersion() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Compares dot-separated versions part by part as integers. Missing or non-numeric parts
        /// count as 0, so "1.10" &gt; "1.9" and "1.0" equals "1". The sign of the result gives the
        /// order.
        /// </summary>
        private static int CompareVersion(string a, string b)
        {
            string[] pa = a.Split('.'), pb = b.Split('.');
            for (int i = 0; i < Math.Max(pa.Length, pb.Length); i++)
            {
                int x = 0, y = 0;
                if (i < pa.Length) int.TryParse(pa[i], out x);
                if (i < pb.Length) int.TryParse(pb[i], out y);
                if (x != y)
                    return x.CompareTo(y);
            }
            return 0;
        }

        //Get the Device Folder path from registry.
        public short GetDeviceDataPath(ref string path)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/GETREGINFOERROR_RC(-8)/ERROR_RC(-100)
            try
            {
                // Reads the "Path" value from an App Paths key under HKLM, first in the native
                // view and then under Wow6432Node. Registry.GetValue returns null when the key or
                // value is absent.
                string keyName = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\APP Paths\ISPDeviceData";
                string getKey = "Path";
                string getValue = (string)Registry.GetValue(keyName, getKey, null);

                if (getValue == null)
                    getValue = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\APP Paths\ISPDeviceData", getKey, null);

                // path is written only on success; on GETREGINFOERROR_RC it is cleared to "".
                if (getValue != null)
                {
                    path = getValue;
                    return SUCCESS_RC;
                }
                else
                {
                    path = "";
                    MessageBox.Show("Bug Call GetDeviceDataPath() Error");
                    return GETREGINFOERROR_RC;
                }
            }
            catch
            {
                MessageBox.Show("Bug Call GetDDFPath() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Highest FWVer under the Parameter section only. The code and the version come from the
        /// private GetNewestVersion.
        /// </summary>
        public short GetNewestParameterVersion(ulong deviceTypeCode, ref string version)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                return GetNewestVersion(deviceTypeCode, "Parameter", ref version);
            }
            catch
            {
                MessageBox.Show("Bug Call GetNewestParameterVersion() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Highest FWVer over all five sections. The first section that fails stops the search, and
        /// its code is returned with version holding whatever the earlier sections set.
        /// </summary>
        public short GetNewestVersion(ulong deviceTypeCode, ref string version)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                var version_record = new List<string>();

                {
                    const string SEG = "Product";
                    // version is passed through from one section to the next. This does not change
                    // each section's result, because the private overload always takes its first
                    // child before comparing.
                    short rc = GetNewestVersion(deviceTypeCode, SEG, ref version);
                    if (rc < 0)
                        return rc;
                    else
                        version_record.Add(version);
                }

                {
                    const string SEG = "Parameter";
                    short rc = GetNewestVersion(deviceTypeCode, SEG, ref version);
                    if (rc < 0)
                        return rc;
                    else
                        version_record.Add(version);
                }

                {
                    const string SEG = "Communication";
                    short rc = GetNewestVersion(deviceTypeCode, SEG, ref version);
                    if (rc < 0)
                        return rc;
                    else
                        version_record.Add(version);
                }

                {
                    const string SEG = "Register";
                    short rc = GetNewestVersion(deviceTypeCode, SEG, ref version);
                    if (rc < 0)
                        return rc;
                    else
                        version_record.Add(version);
                }

                {
                    const string SEG = "Exception";
                    short rc = GetNewestVersion(deviceTypeCode, SEG, ref version);
                    if (rc < 0)
                        return rc;
                    else
                        version_record.Add(version);
                }

                //#################### Search the Newest version ####################
                int newest_Version = -1;
                foreach (var ver in version_record)
                {
                    string checkVer = ver;
                    while (checkVer.Length < 8)
                        checkVer = "0" + checkVer;

                    checkVer = checkVer.Replace(".", "0");
                    // Same pattern across the per-section maxima: the first record is taken, then
                    // any higher one. With "1.2", "1.10", "1.9", "1.0" and "1.3", version ends as
                    // "1.10".
                    if (newest_Version == -1 || CompareVersion(ver, version) > 0)
                    {
                        newest_Version = Convert.ToInt32(checkVer);
                        version = ver;
                    }
                }

                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetNewestVersion() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Appends every Parameter FWVer to versionList in ascending version order. The caller must
        /// pass an existing list, and entries already in it are kept.
        /// </summary>
        public short GetAllParameterVersion(ulong deviceTypeCode, ref List<string> versionList)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                Dictionary<int, string> all_Version = new Dictionary<int, string>();

                XElement xmlDoc = null;
                GetXml(deviceTypeCode, ref xmlDoc);

                var sub_Nodes = xmlDoc.Elements("Parameter").Elements().Select(v => v.Attribute("FWVer"));
                if (sub_Nodes.Any())
                {
                    //#################### Collect all versions ####################
                    foreach (var node in sub_Nodes)
                    {
                        if (node == null)
                        {
                            MessageBox.Show("Bug GetNewestParameterVersion(): CANNOTFIND_RC for DeviceProfile/Parameter/OrigVersion => FWVer");
                            return CANNOTFIND_RC;
                        }

                        // Padding example: "1.2" becomes "000001.2", then "00000102", which is 102
                        // as a key. "1.10" becomes 1010.
                        string checkVer = node.Value;
                        while (checkVer.Length < 8)
                            checkVer = "0" + checkVer;

                        checkVer = checkVer.Replace(".", "0");
                        // Dictionary.Add throws when two versions reduce to the same number, for
                        // example the same FWVer twice, and the catch then returns ERROR_RC.
                        all_Version.Add(Convert.ToInt32(checkVer), node.Value);
                    }

                    List<int> versionIndexList = all_Version.Keys.ToList();
                    // Sorting uses CompareVersion on the stored strings, not the numeric keys, so
                    // "1.9" comes before "1.10".
                    versionIndexList.Sort((x, y) => CompareVersion(all_Version[x], all_Version[y]));
                    foreach (var index in versionIndexList)
                    {
                        versionList.Add(all_Version[index]);
                    }

                    return SUCCESS_RC;
                }
                else
                {
                    MessageBox.Show("Bug GetNewestParameterVersion(): CANNOTFIND_RC for DeviceProfile/Parameter/OrigVersion => FWVer");
                    return CANNOTFIND_RC;
                }
            }
            catch
            {
                MessageBox.Show("Bug Call GetAllParameterVersion() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Use for DDF Series GUI.
        /// </summary>
        /// <param name="prodClassCodeList">Key: ProdClassCode => Value: Description.</param>
        public short GetAviableProductClass(ref Dictionary<string, string> prodClassCodeList)
        {
            //#################### Return Code ####################
            //SUCCESS_RC(1)/LOADERROR_RC(-3)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                // The catalog file is loaded as plain XML with XElement.Load, not through Decode.
                // Any load failure throws and is reported as ERROR_RC.
                string ddfPath = "";
                GetDDFPath(@"Index_Table\ProdCatalog.ddfit", ref ddfPath);
                XElement xmlDoc = XElement.Load(ddfPath);
                if (xmlDoc == null)
                {
                    MessageBox.Show("Bug GetAviableProductClass(): LOADERROR_RC for ProdCatalog.ddfit");
                    return LOADERROR_RC;
                }

                foreach (var node_productClass in xmlDoc.Elements())
                {
                    // Cuts the first 9 characters, the "ProdClass" prefix that
                    // GetAviableProductSeries adds back, so "ProdClass01" gives the key "01".
                    string prodClassCode = node_productClass.Name.ToString().Substring(9);
                    string desc = node_productClass.Attribute("ClassName").Value;
                    // The indexer overwrites, so a repeated class code keeps the last description.
                    // The caller's dictionary must not be null.
                    prodClassCodeList[prodClassCode] = desc;
                }

                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetAviableProductClass() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Lists the SeriesName of each child of the "ProdClass" + code element. An unknown code
        /// makes Element return null; the loop then throws and returns ERROR_RC.
        /// </summary>
        public short GetAviableProductSeries(string prodClassCode, ref List<string> prodSeriesList)
        {
            //#################### Return Code ####################
            //SUCCESS_RC(1)/LOADERROR_RC(-3)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                string ddfPath = "";
                GetDDFPath(@"Index_Table\ProdCatalog.ddfit", ref ddfPath);
                XElement xmlDoc = XElement.Load(ddfPath);
                if (xmlDoc == null)
                {
                    MessageBox.Show("Bug GetAviableProductClass(): LOADERROR_RC for ProdCatalog.ddfit");
                    return LOADERROR_RC;
                }

                //#################### Search the ProdSeriesName by Class ####################
                foreach (var node_ProdSeries in xmlDoc.Element("ProdClass" + prodClassCode).Elements())
                {
                    // A series element without SeriesName throws here. Names added before the
                    // failure stay in prodSeriesList.
                    string seriesName = node_ProdSeries.Attribute("SeriesName").Value;
                    prodSeriesList.Add(seriesName);
                }

                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call GetAviableProductSeries() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Lists the product types under every series of the class whose SeriesName matches.
        /// Entries added before a failure remain in prodTypeList.
        /// </summary>
        public short GetAviableProductType(string langExtend, string prodClassCode, string prodSeriesName, ref List<ProdTypeInfo> prodTypeList)
        {
            //#################### Return Code ####################
            //SUCCESS_RC(1)/LOADERROR_RC(-3)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                // ENG reads the unsuffixed ProdBriefName attribute; other languages read, for
                // example, ProdBriefName_CHT.
                string langExtend2 = "_" + langExtend;
                if (langExtend == "ENG")
                    langExtend2 = "";

                string ddfPath = "";
                GetDDFPath(@"Index_Table\ProdCatalog.ddfit", ref ddfPath);
                XElement xmlDoc = XElement.Load(ddfPath);
                if (xmlDoc == null)
                {
                    MessageBox.Show("Bug GetAviableProductClass(): LOADERROR_RC for ProdCatalog.ddfit");
                    return LOADERROR_RC;
                }

                //#################### Search the ProdTypeCode by Class / Series ####################
                var sub_Nodes = xmlDoc.Element("ProdClass" + prodClassCode).Elements().Where(v => (string)v.Attribute("SeriesName") == prodSeriesName);
                if (sub_Nodes.Any())
                {
                    // Elements() over the matching series collects the types of all of them, so a
                    // series name that occurs twice lists both sets.
                    foreach (var node_ProdType in sub_Nodes.Elements())
                    {
                        var prodTypeInfo = new ProdTypeInfo();

                        // Cuts the 8-character "ProdType" prefix from the element name to get the
                        // type code.
                        string prodTypeCode = node_ProdType.Name.ToString().Substring(8);
                        string typeName = node_ProdType.Attribute("TypeName").Value;
                        string prodFunc = node_ProdType.Attribute("ProdFunc").Value;
                        string prodGroup = node_ProdType.Attribute("ProdGroup").Value;
                        string className = node_ProdType.Attribute("ProdClassName").Value;
                        string prodNode = node_ProdType.Attribute("ProdNodeType").Value;

                        string desc = node_ProdType.Attribute("ProdBriefName" + langExtend2).Value;

                        // An empty description stops the whole listing with CANNOTFIND_RC. A
                        // missing attribute throws instead and gives ERROR_RC.
                        if (desc == "")
                        {
                            MessageBox.Show("Bug GetAviableProductType(): CANNOTFIND_RC for ProdCatalog/ProdClass" + prodClassCode + "/ProdSeries/ProdType" + prodTypeCode + " => ProdBriefName" + langExtend2);
                            return CANNOTFIND_RC;
                        }

                        prodTypeInfo.TypeCode = prodTypeCode;
                        prodTypeInfo.TypeName = typeName;
                        prodTypeInfo.FuncName = prodFunc;
                        prodTypeInfo.TypeGroup = prodGroup;
                        prodTypeInfo.ClassName = className;
                        // Convert.ToInt16 throws on non-numeric or out-of-range text, which ends
                        // the listing with ERROR_RC.
                        prodTypeInfo.NodeType = Convert.ToInt16(prodNode);
                        prodTypeInfo.BriefDescr = desc;

                        prodTypeList.Add(prodTypeInfo);
                    }

                    return SUCCESS_RC;
                }
                else
                {
                    MessageBox.Show("Bug GetAviableProductType(): CANNOTFIND_RC for ProdCatalog/ProdClass" + prodClassCode + "/ProdSeries => SeriesName");
                    return CANNOTFIND_RC;
                }
            }
            catch
            {
                MessageBox.Show("Bug Call GetAviableProductType() Error");
                return ERROR_RC;
            }
        }
        
        /// <summary>
        /// Get Mearesument Parameter info.
        /// </summary>
        /// <param name="deviceTypeCode">ptd(16 bit).</param>
        /// <param name="path">Path of the element you want to get. Access the element seperate by "->".For example: Product->ProdAllName</param>
        /// <param name="version">The FWVer used where the path holds "Version".</param>
        /// <param name="language">ENG, CHT or CHS.</param>
        /// <param name="result">Output the result.</param>
        /// <returns>SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/CANNOTFIND_RC(-5)/ERROR_RC(-100).</returns>
        public short ApiForAll(ulong deviceTypeCode, string path, string version, string language, ref string result)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                #region ----- Arguments Check -----
                // Only ENG, CHT and CHS are accepted, since the value becomes an attribute suffix
                // such as "_CHT".
                if (language != "ENG" && language != "CHT" && language != "CHS")
                {
                    MessageBox.Show("Bug ApiForAll() Language must be ENG, CHT or CHS");
                    return CANNOTFIND_RC;
                }
                #endregion

                XElement xmlDoc = null;
                GetXml(deviceTypeCode, ref xmlDoc);

                // Walks the path one segment at a time: each middle segment selects the first
                // child with that name, "Version" selects a child by FWVer through GetVersionNode,
                // and the last segment names the attribute to read.
                var path_split = path.Split(new string[] { "->" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < path_split.Count(); ++i)
                {
                    var seg = path_split[i];

                    if (seg == "Version")
                    {
                        //### Match Node with the version request.
                        short rc = GetVersionNode(version, ref xmlDoc);
                        if (rc < 0)
                            return rc;
                    }
                    else if (i == path_split.Count() - 1)
                    {
                        #region ----- the target node - Find attribute -----
                        // Example: with CHS, the last segment "ProdAllName" reads
                        // "ProdAllName_CHS". Segments without "Name" are read as given in every
                        // language.
                        if (seg.Contains("Name") && language != "ENG")
                            seg = seg + "_" + language;

                        if (xmlDoc.Attribute(seg) != null)
                        {
                            result = xmlDoc.Attribute(seg).Value;
                            return SUCCESS_RC;
                        }
                        else
                        {
                            MessageBox.Show("Bug ApiForAll() Can't find attribute " + seg);
                            return CANNOTFIND_RC;
                        }
                        #endregion
                    }
                    else
                    {
                        #region ----- Use path to get the sub-node -----
                        // Element returns the first child with that name, so later siblings of the
                        // same name are never reached by a path.
                        xmlDoc = xmlDoc.Element(seg);
                        if (xmlDoc == null)
                        {
                            MessageBox.Show("Bug ApiForAll() Can't find element " + seg);
                            return STRUCTUREERROR_RC;
                        }
                        #endregion
                    }
                }

                // Reached only when no segment produced an attribute, for example an empty path or
                // a path ending in "Version".
                MessageBox.Show("Bug ApiForAll() Can't find attribute");
                return ERROR_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call ApiForAll() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Same path walk, but the node reached is copied whole into result with RecrusiveParser.
        /// result must be a non-null DDF_Elements whose ElementName the caller sets.
        /// </summary>
        public short ApiForAll(ulong deviceTypeCode, string path, string version, string language, ref DDF_Elements result)
        {
            //#################### Return Codes ####################
            //SUCCESS_RC(1)/STRUCTUREERROR_RC(-4)/CANNOTFIND_RC(-5)/ERROR_RC(-100)
            try
            {
                #region ----- Arguments Check -----
                if (language != "ENG" && language != "CHT" && language != "CHS")
                {
                    MessageBox.Show("Bug ApiForAll() Language must be ENG, CHT or CHS");
                    return CANNOTFIND_RC;
                }
                #endregion

                XElement xmlDoc = null;
                GetXml(deviceTypeCode, ref xmlDoc);

                var path_split = path.Split(new string[] { "->" }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < path_split.Count(); ++i)
                {
                    var seg = path_split[i];

                    if (seg == "Version")
                    {
                        //### Match Node with the version request.
                        short rc = GetVersionNode(version, ref xmlDoc);
                        if (rc < 0)
                            return rc;
                        else if (i == path_split.Count() - 1)
                        {
                            // A path ending in "Version" parses the selected version child itself.
                            RecrusiveParser(xmlDoc, ref result, language);
                            return SUCCESS_RC;
                        }
                        else
                            continue;
                    }
                    else if (i == path_split.Count() - 1)
                    {
                        #region ----- the target node - Find all -----
                        // The last segment is an element here, not an attribute, so no language
                        // suffix is added; language is applied to attribute names inside
                        // RecrusiveParser.
                        xmlDoc = xmlDoc.Element(seg);
                        if (xmlDoc == null)
                        {
                            MessageBox.Show("Bug ApiForAll() Can't find Element " + seg);
                            return STRUCTUREERROR_RC;
                        }

                        RecrusiveParser(xmlDoc, ref result, language);
                        return SUCCESS_RC;
                        #endregion
                    }
                    else
                    {
                        #region ----- Use path to get the sub-node -----
                        xmlDoc = xmlDoc.Element(seg);
                        if (xmlDoc == null)
                        {
                            MessageBox.Show("Bug ApiForAll() Can't find Element " + seg);
                            return STRUCTUREERROR_RC;
                        }
                        #endregion
                    }
                }

                // Reached only when the path has no segments, which gives SUCCESS_RC while leaving
                // result unchanged.
                return SUCCESS_RC;
            }
            catch
            {
                MessageBox.Show("Bug Call ApiForAll() Error");
                return ERROR_RC;
            }
        }

        /// <summary>
        /// Decodes a file given by full path, bypassing the buffer. The result code is dropped, so
        /// any failure returns an empty string, after Decode's message box.
        /// </summary>
        public string GetDDFContentAfterDecode(string filePath)
        {
            string outputValue = string.Empty;
            Decode(filePath, ref outputValue);

            return outputValue;
        }

        /// <summary>
        /// Public entry to the encoder. The returned text has no "0.6" line, and Decode expects
        /// that line before it.
        /// </summary>
        public string GotProtectedCode(string xmlContent)
        {
            return GetProtectedCode(xmlContent);
        }
    }
}
