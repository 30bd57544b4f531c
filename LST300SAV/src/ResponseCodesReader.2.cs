/*
 * Loads response-code descriptions from ResponseCode.xml beside a given file and turns a response
 * code into localized text. The constructor reads the XML into a table keyed by each ResponseCode
 * node's command attribute. Each entry maps the child nodes' value attributes to their Description
 * attributes. GetDescription finds a code's description and passes it to LoadResString as a
 * resource key.
 */
using System.Collections;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace LST300SAV
{

    public class ResponseCodesReader
    {
        /// <summary>
        /// Each ResponseCode node with children gets a new table here before it is stored under its
        /// command.
        /// </summary>
        private Hashtable htResCodValDesc;
        private readonly Hashtable htResponseCodes;
        private readonly IAlwaysView objAlwaysView;
        private readonly XmlDocument objXmlDocument;

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            if (string.IsNullOrEmpty(fileName))
                return;
            string xmlFileName =fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            objXmlDocument = new XmlDocument();
            // With no resolver, external references in the XML are not fetched.
            objXmlDocument.XmlResolver = null;
            objXmlDocument.Load(xmlFileName);
            htResponseCodes = new Hashtable();
            objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        private void LoadXML()
        {
            try
            {
                XmlNodeList resCodeNodeCollection = objXmlDocument.SelectNodes("//ResponseCode");
                if (resCodeNodeCollection != null)
                    foreach (XmlNode xmlNode in resCodeNodeCollection)
                    {
                        if (xmlNode == null)
                            continue;
                        string command;

                        // A missing command, value or Description attribute throws
                        // NullReferenceException. That ends loading but keeps the nodes already
                        // added. A duplicate key makes Hashtable.Add throw ArgumentException,
                        // which is not caught here.
                        command = xmlNode.Attributes["command"].Value;
                        if (xmlNode.ChildNodes.Count > 0)
                        {
                            htResCodValDesc = new Hashtable();
                            foreach (XmlNode descNode in xmlNode.ChildNodes)
                            {
                                htResCodValDesc.Add(descNode.Attributes["value"].Value,
                                                    descNode.Attributes["Description"]
                                                                  .Value);
                            }
                        }
                        htResponseCodes.Add(command, htResCodValDesc);
                    }
           
            }
            catch (XmlException xmlEx)
            {
              
                  DRAVEVIO.DTM500.Library.DebugTrace.LogError("Record Manager InSide LoadXML-->", xmlEx.Message);
                  System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + xmlEx.Message + xmlEx.StackTrace);
            }
            catch (System.NullReferenceException ex)
            {
              
                  DRAVEVIO.DTM500.Library.DebugTrace.LogError("Record Manager InSide LoadXML-->", ex.Message);
                  System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + ex.Message + ex.StackTrace);
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            //Currently the DD file is not having response code information
            //Hence the presetn folder path is given

            commandNumber=1000;


            var htDesc = (Hashtable) htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];
            if (htDesc == null)
                return string.Empty;
            // Keys are strings formatted with the view's culture, matching the attribute text read
            // from the XML; an unknown code gives an empty string.
            if (htDesc.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
            {
                string resValue = htDesc[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
                if (resValue != null)
                    return objAlwaysView.LoadResString(resValue);
            }
            return string.Empty;
        }
    }
}
