    /*
     * Loads the device's XML help file at construction and collects the RESP_CODE text of each
     * /HELP_DOC/HELP_SECTION/ERR_LIST/ERROR entry into ResponseCodes. GetResponseCodeText reloads
     * the same file with LINQ to XML on each call and returns the TEXT of the first entry whose
     * code matches. Construction errors are logged and swallowed, so a missing or broken file
     * leaves the collection empty or partial.
     */
    using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
    using ABB.DTM500.Library;
    using System.Xml.Linq;

    namespace LST300SAV
    {

        /// <summary>
        /// Reads the response codes of the device from the help file
        /// </summary>
        public class ResponseCodesReader
        {
            #region Private Variables

            /// <summary>
            /// Kept so that GetResponseCodeText can load the file again.
            /// </summary>
            private  string _responseCodesFilePath = string.Empty;
            private readonly XmlDocument _xmlDoc = null;
	        private readonly AlwaysView _objAlwaysView;
            private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

            #endregion

            #region Constructors

            /// <summary>
            /// Initial processing of data from help_Resp.xml file done here
            /// </summary>
            public ResponseCodesReader(string strResponseCodesFilePath, AlwaysView objAlwaysView)
            {
                try {

		            this._objAlwaysView = objAlwaysView;
                    _responseCodesFilePath = strResponseCodesFilePath;
                _objDebugger.DTGDebugMessage("ResponseCodes.cs", 
                    Severity.Info, "ResponseCodesFilePath:"+ _responseCodesFilePath);

                    // With XmlResolver set to null, external resources referenced by the document
                    // are not fetched.
                    _xmlDoc = new XmlDocument { XmlResolver = null };
                    _xmlDoc.Load(_responseCodesFilePath);

		            XmlNodeList responseCodesList = XmlDocumentHelper.GetDocumentNodeList(_xmlDoc, "/HELP_DOC/HELP_SECTION/ERR_LIST/ERROR");

                    foreach(XmlNode node in responseCodesList){
                        // A missing or empty RESP_CODE element yields null, which is added as it
                        // is; duplicate codes are kept in file order.
                        string strResponseCode = node.SelectSingleNode("RESP_CODE")?.FirstChild?.Value;
                        this._dictResponseCodes.Add(strResponseCode);
                    }                  
                }

                
                catch (Exception ex) {
                   _objDebugger.DTGDebugMessage("ResponseCodes.cs", 
                        Severity.Fatal, "Exception in get response code(XmlReader)" + ex.Message + ex.StackTrace);
                }
	        }

            #endregion

            #region Public Functions

            public Collection<string> ResponseCodes{
                get{
                    // Returns the live collection, so changes made by callers are seen by
                    // everyone.
                    return _dictResponseCodes;
                }
            }

            /// <summary>
            /// Collection containg response code value that can be retreived here
            /// </summary>
            private Collection<string> _dictResponseCodes = new Collection<string>();

            public string GetResponseCodeText(string responseCode)
            {
                try
                {
            XDocument document = XDocument.Load(this._responseCodesFilePath);

            XNamespace ns = "urn:schemas-microsoft-com:xslt";

            // Only help_section is namespace-qualified and lowercase, while the child elements are
            // matched without a namespace.
            var codeNodes = from codeNode in document.Descendants(ns + "help_section").Descendants("ERR_LIST").Descendants("ERROR")
                        where codeNode.Element("RESP_CODE") != null && codeNode.Element("RESP_CODE").Value == responseCode
                        select codeNode.Element("TEXT").Value;

                    // First throws when nothing matches, and the catch turns that, or a missing
                    // TEXT element, into an empty string.
                    return codeNodes.First();
                }
                catch
                {
                    return String.Empty;
                }
            }

            #endregion
        }

     }
