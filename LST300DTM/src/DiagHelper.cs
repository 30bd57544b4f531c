/*
 * Reads a diagnosis XML configuration file and turns each DiagNode element into a Hashtable of its
 * fields, held in two shared static tables. LoadConfigFileAndStoreData finds the file in the same
 * folder as the HelpFile general file, loads it and hands every DiagNode to StoreNodeData.
 * StoreNodeData builds the table for one node and indexes it by DiagnosisBit in HtActiveDiagData
 * and by SimulationBit in HtSimlnDiagData, so one Hashtable instance can sit in both. Failures
 * inside a node, and missing or unloadable files, are written to the debug log.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using LST300SAV;

namespace LST300DTM
{
    internal static class DiagHelper
    {
        /// <summary>
        /// Keyed by the int DiagnosisBit, with each node's field Hashtable as the value;
        /// DiagnosisConfiguration builds its masking tree from it.
        /// </summary>
        public static readonly Hashtable HtActiveDiagData = new Hashtable();
        /// <summary>
        /// Keyed by the int SimulationBit; a node that has both bits shares its value instance with
        /// HtActiveDiagData.
        /// </summary>
        public static readonly Hashtable HtSimlnDiagData = new Hashtable();
        /// <summary>
        /// A bit value of -1 marks a node that is not indexed in the matching table.
        /// </summary>
        private const int NO_ICON_INDEX = -1;
        private static XmlNode[] _xNodes;
        /// <summary>
        /// Each StoreNodeData call overwrites these, so after loading they hold the values of the
        /// last node that had these elements.
        /// </summary>
        private static string _strName;
        private static string _strCategory;
        private static int _intIconIndex;


        /// <summary>
        /// Store the Node daTa
        /// </summary>
        /// <param name="xNode"></param>
        private static void StoreNodeData(XmlNode xNode)
        {
          // Any exception ends work on this node and is logged, and later nodes still load.
          // Examples are a FormatException from IconIndex, or an ArgumentException when a bit key
          // is already in a table.
          try
          {
            // The parsed values start at 0, and the flags below record whether parsing succeeded.
            // A missing or unparsable bit therefore never indexes the node.
            int intDiagnosticsbit = 0;
            int intSimlnBit = 0;

            /*  Hashtable to store the configuration bit and diagnosis bit information with its configuration status flag and diagnosis bit  */
            Hashtable htab = new Hashtable();

            bool boolPresent = false;
            bool boolSimln = false;

            /*
             * Hashtable storing the information with the following keys
             * Name
             * Category
             * PossibleCause
             * SuggestedAction
             * IconIndex
             * ConfigurationBit
             * SimulationBit
             * ParentNode
             * DiagnosisBit
             * ExtendedDiagnosis
             */

            XmlNode xName = XMLHelper.GetSpecificNode(xNode, "Name");
            if(xName != null)
            {
                _strName = XMLHelper.GetNodeValue(xName);
                htab.Add("Name", _strName);
            }

            var xCategory = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xCategory != null)
            {
                _strCategory = XMLHelper.GetNodeValue(xCategory);
                htab.Add("Category", _strCategory);
            }

            var xProb = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xProb != null)
            {
                var strPCause = XMLHelper.GetNodeValue(xProb);
                htab.Add("PossibleCause", strPCause);
            }

            var xAction = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if(xAction!=null)
            {
               var strSuggestedAction = XMLHelper.GetNodeValue(xAction);
               htab.Add("SuggestedAction", strSuggestedAction);
            }

            var xIconIndex = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xIconIndex != null)
            {
                // int.Parse with the en-US culture (LCID 1033) throws on non-numeric text, which
                // drops the whole node through the catch. The other numeric fields use TryParse
                // and are just left out when they fail.
                _intIconIndex = int.Parse(XMLHelper.GetNodeValue(xIconIndex), new CultureInfo(1033));
                htab.Add("IconIndex", _intIconIndex);
            }

            var xConfigBit = XMLHelper.GetSpecificNode(xNode, "ConfigurationBit");
            if (xConfigBit != null)
            {
                int intConfigBit;
                if (int.TryParse(XMLHelper.GetNodeValue(xConfigBit), NumberStyles.Number, new CultureInfo(1033), out intConfigBit))
                    htab.Add("ConfigurationBit", intConfigBit);
            }

            var xSimlnBit = XMLHelper.GetSpecificNode(xNode, "SimulationBit");
            if (xSimlnBit != null)
            {
                if (int.TryParse(XMLHelper.GetNodeValue(xSimlnBit), NumberStyles.Number, new CultureInfo(1033), out intSimlnBit))
                {
                    htab.Add("SimulationBit", intSimlnBit);
                    boolSimln = true;
                }
            }

            var xParentNode = XMLHelper.GetSpecificNode(xNode, "ParentNode");
            if (xParentNode != null)
            {
                var strParent = XMLHelper.GetNodeValue(xParentNode);
                // An empty ParentNode value is not stored at all.
                if (!string.IsNullOrEmpty(strParent)) htab.Add("ParentNode", strParent);
            }



            var xDiagBit = XMLHelper.GetSpecificNode(xNode, "DiagnosisBit");
            if (xDiagBit != null)
            {
                if (int.TryParse(XMLHelper.GetNodeValue(xDiagBit), NumberStyles.Number, new CultureInfo(1033),
                                                                  out intDiagnosticsbit))
                {
                    htab.Add("DiagnosisBit", intDiagnosticsbit);
                    boolPresent = true;
                }

                // ExtendedDiagnosis is read only when a DiagnosisBit element exists, even if that
                // bit failed to parse.
                var xExtendedDiag = XMLHelper.GetSpecificNode(xNode, "ExtendedDiagnosis");
                if (xExtendedDiag != null)
                {
                    int intExtdDiagnosis;
                    if (int.TryParse(XMLHelper.GetNodeValue(xExtendedDiag), NumberStyles.Number, new CultureInfo(1033), out intExtdDiagnosis))
                        htab.Add("ExtendedDiagnosis", intExtdDiagnosis);
                }
            }
            // Example: DiagnosisBit 5 and SimulationBit 12 put the same table under key 5 in the
            // active table and under key 12 in the simulation table. A bit of -1 skips that index.
            // If the active Add succeeds and the simulation Add throws, the node stays in the
            // active table only.
            if (boolPresent && intDiagnosticsbit != NO_ICON_INDEX) HtActiveDiagData.Add(intDiagnosticsbit, htab);
            if (boolSimln && intSimlnBit != NO_ICON_INDEX) HtSimlnDiagData.Add(intSimlnBit, htab);
          }
          catch(System.Exception exception)
          {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage("DiagHelper", Severity.DTG_SEVERITY_CRIT,
            exception.Message + exception.StackTrace);
          }
        }


        /// <summary>
        /// For LST300
        /// </summary>
        /// <param name="svItems"></param>
        /// <param name="configFile"></param>
        public static void LoadConfigFileAndStoreData(DTGSVItems svItems, string configFile)
        {
          // Only the four exception types below are caught here; others, such as an XmlException
          // from a malformed file, reach the caller.
          try
          {
            XmlDocument doc = new XmlDocument();

            // Example: HelpFile Help\main.chm under installation root R becomes R\Help\main.chm.
            // Its directory is R\Help, so the file loaded is R\Help\ followed by configFile.
            string generalFile = svItems.FetchGeneralFileName("HelpFile");
            var fetch = Dlg.GetInstance;
            generalFile = Path.Combine(fetch.GetInstallationRoot, generalFile);
            var strFileName = Path.GetDirectoryName(generalFile);

            // If either part is empty, generalFile keeps the combined HelpFile path, and that path
            // is what gets loaded.
            if (!string.IsNullOrEmpty(generalFile) && !string.IsNullOrEmpty(strFileName)) generalFile = Path.Combine(strFileName, configFile);

            doc.Load(generalFile);

            // The static tables are not cleared first. Loading again adds to the existing entries,
            // and for any node whose bit key is already present the Add fails and is logged.
            _xNodes = XMLHelper.GetSpecificNode(doc, "Diagnosis", "DiagNode");
            foreach (var xNode in _xNodes)
            {
                StoreNodeData(xNode);
            }
          }
          catch (DirectoryNotFoundException directoryNotFoundException)
          {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.DTG_SEVERITY_CRIT,
            directoryNotFoundException.Message + directoryNotFoundException.StackTrace);
          }
          catch (FileNotFoundException filenotFoundException)
          {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.DTG_SEVERITY_CRIT,
            filenotFoundException.Message + filenotFoundException.StackTrace );
          }
          catch(AccessViolationException accessViolationException)
          {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.DTG_SEVERITY_CRIT,
            accessViolationException.Message + accessViolationException.StackTrace);
          }
          catch (FileLoadException fileLoadException)
          {
            DTGDebuggerHelper.GetInstance.DTGDebugMessage("LoadConfigFileAndStoreData", Severity.DTG_SEVERITY_CRIT,
            fileLoadException.Message + fileLoadException.StackTrace);
          }
        }
    }
}
