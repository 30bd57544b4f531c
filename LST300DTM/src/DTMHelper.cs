/*
 * Static helper behind a parameterize view. It builds a Telerik navigation tree from menu data,
 * reads and writes device items through an applet item manager or the SV items collection,
 * converts distance units from an XML table, and switches header bar buttons and menus. The
 * callers share state through static fields: the always-view, dialog, SV items and applet item
 * manager must be assigned through their properties first, because many methods read them without
 * a null check. LoadUnitConversionXml must run before any distance factor lookup, since it fills
 * the shared XML document that GetDistanceFactor queries. Failures are mostly written to the
 * debugger log instead of being thrown, and NullReferenceException is caught in most methods and
 * turned into a log entry or a default return value.
 */
using DRAVEVIO.DTM500.Library;
using LST300SAV;
using Telerik.WinControls.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace LST300DTM
{
	public static class DTMHelper
	{
		internal const double TOLERANCE = 0.001d;

		/// <summary>
		/// Source tag passed to the debugger helper with most log messages from this class.
		/// </summary>
		internal const string STR_COMPONENT_NAME = "DTMHelper";

		/// <summary>
		/// Shared view used for resource strings, connection state and the finish flag, and by
		/// UpdateOctetsSVDObject for its own applet item manager.
		/// </summary>
		internal static LST300SAV.IAlwaysView _objAlwaysView;

		/// <summary>
		/// Singleton debugger used for all Error and Trace logging in this class.
		/// </summary>
		private static readonly DTGDebuggerHelper ObjDebugger = DTGDebuggerHelper.GetInstance;

		internal static IDlg objDlg;

		internal static DTGSVItems objSvItems;

		/// <summary>
		/// Holds the unit conversion table. LoadUnitConversionXml fills it and GetDistanceFactor
		/// queries it; a second load replaces the content of this one shared instance.
		/// </summary>
		private static readonly XmlDocument _xmlDocument = new XmlDocument();

		/// <summary>
		/// Previous distance unit code that GetDistanceConversionfactor switches on. Its starting
		/// value 0 matches no case, so the factor stays -1.0 until a caller sets it.
		/// </summary>
		internal static uint oldUnit = 0u;

		private static IAppletItemManager ae;

		public static LST300SAV.IAlwaysView ObjAlwaysView
		{
			get
			{
				return _objAlwaysView;
			}
			set
			{
				_objAlwaysView = value;
			}
		}

		public static DTGSVItems ObjSvItems
		{
			get
			{
				return objSvItems;
			}
			set
			{
				objSvItems = value;
			}
		}

		public static IDlg ObjDlg
		{
			get
			{
				return objDlg;
			}
			set
			{
				objDlg = value;
			}
		}

		/// <summary>
		/// The handle-based helpers (UpdateFloatSVDObject, GetUIntObjectValue and the others) go
		/// through this manager, not through the always-view's manager.
		/// </summary>
		public static IAppletItemManager AppletItemManager
		{
			get
			{
				return ae;
			}
			set
			{
				ae = value;
			}
		}

		/// <summary>
		/// Fills objTnode from the menu data for strParam. "Sections" is a comma-separated list of
		/// resource keys, and "FunctionName" is returned through sFunc. A section for which
		/// CheckForMenuItem is true becomes a submenu node and is filled recursively; any other
		/// non-blank section becomes a leaf. Only NullReferenceException is caught, so nodes added
		/// before a failure stay in the tree.
		/// </summary>
		private static void FillTree(RadTreeNode objTnode, string strParam, ref string sFunc)
		{
			try
			{
				Hashtable normalMenuData = objSvItems.GetNormalMenuData(strParam);
				// A missing key makes the Hashtable indexer return null, so ToString throws, and
				// the catch below logs it.
				string sections = normalMenuData["Sections"].ToString();
				sFunc = normalMenuData["FunctionName"].ToString();
				string[] entries = sections.Trim().Split(new char[]
				{
					','
				});
				// Keeps only the text after the last dot, for example "A.B.Page" becomes "Page".
				// With no dot, LastIndexOf returns -1 and Substring(0) keeps the whole name.
				if (!string.IsNullOrEmpty(sFunc.Trim()))
				{
					sFunc = sFunc.Substring(sFunc.LastIndexOf('.') + 1);
				}
				foreach (string entry in entries)
				{
					string entryText = _objAlwaysView.LoadResString(entry);
					if (!string.IsNullOrEmpty(entry.Trim()))
					{
						if (!objSvItems.CheckForMenuItem(entry))
						{
							RadTreeNode radTreeNode = new RadTreeNode
							{
								Text = entryText
							};
							radTreeNode.Text = entryText;
							radTreeNode.Name = entryText;
							// A leaf inherits its parent's Tag, which is the page key read later
							// by TreeMouseClick. MakeTree sets the root's Tag only after filling,
							// so direct leaves of the root get their own sanitized key, while
							// leaves under a submenu share the submenu's key.
							if (objTnode.Tag != null)
							{
								radTreeNode.Tag = objTnode.Tag;
							}
							else
							{
								radTreeNode.Tag = GetValidResourceName(entry);
							}
							objTnode.Nodes.Add(radTreeNode);
						}
						else
						{
							RadTreeNode subMenuNode = new RadTreeNode(_objAlwaysView.LoadResString(entry));
							string subMenuFunction = string.Empty;
							// The parent's Name is overwritten for each submenu entry, so the last
							// submenu in the list decides it.
							objTnode.Name = entry;
							// The Tag is set before the recursion so that the leaves added below
							// can inherit it.
							subMenuNode.Tag = GetValidResourceName(entry);
							// The function name found for the submenu is collected but not used
							// here.
							FillTree(subMenuNode, entry, ref subMenuFunction);
							objTnode.Nodes.Add(subMenuNode);
						}
					}
				}
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in FillTree :" + ex.Message);
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
			}
		}

		/// <summary>
		/// Builds a resource key. Every listed character is removed, spaces become underscores, and
		/// the result is uppercased. Example: "Flow rate (m/s)" becomes "Flow rate (ms)", then
		/// "Flow_rate_(ms)", then "Flow_rate_ms", and finally "FLOW_RATE_MS". Underscores are not
		/// in the list, so they survive. A null input throws at Contains.
		/// </summary>
		public static string GetValidResourceName(string resourceValue)
		{
			string[] invalidCharacters = new string[30]
			{
				"\\",
				"/",
				"*",
				"?",
				"<",
				">",
				"|",
				"\"",
				" ",
				"-",
				":",
				";",
				"!",
				"@",
				"#",
				"$",
				"%",
				"^",
				"&",
				"(",
				")",
				"{",
				"}",
				"[",
				"]",
				"'",
				".",
				"=",
				"|",
				","
			};
			foreach (string invalidCharacter in invalidCharacters)
			{
				if (resourceValue.Contains(invalidCharacter))
				{
					if (invalidCharacter == " ")
					{
						resourceValue = resourceValue.Replace(invalidCharacter, "_");
					}
					else
					{
						resourceValue = resourceValue.Replace(invalidCharacter, string.Empty);
					}
				}
			}

			return resourceValue.ToUpper();
		}

		/// <summary>
		/// Adds one root node, labelled with the resource text of rootName, to the tree. Nothing
		/// happens for a null tree or an empty name. The root's Tag is the function name that
		/// FillTree returns, trimmed to the part after the last dot.
		/// </summary>
		internal static void MakeTree(ref RadTreeView radTreeView, string rootName)
		{
			if (radTreeView != null)
			{
				if (!string.IsNullOrEmpty(rootName))
				{
					RadTreeNode radTreeNode = new RadTreeNode(_objAlwaysView.LoadResString(rootName));
					string functionName = string.Empty;
					FillTree(radTreeNode, rootName, ref functionName);
					radTreeNode.Tag = functionName;
					radTreeView.Nodes.Add(radTreeNode);
				}
			}
		}

		/// <summary>
		/// Aborts the named sequence when it exists and logs a nonzero return code.
		/// CommunicationActive is cleared whenever a manager is given, even if the sequence was not
		/// found or the abort failed.
		/// </summary>
		public static void AbortSequenceForRecord(DTGSequenceManager objSequenceManager, string strCurrentSequence)
		{
			if (objSequenceManager != null)
			{
				DTGSequence sequenceByIdentifier = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
				if (sequenceByIdentifier != null)
				{
					GeneralCodes generalCodes = sequenceByIdentifier.DOAction(Sequence.AbortSequence);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage("AbortSequence Method", Severity.Error, "Unable to unregister " + sequenceByIdentifier.Identifier + " Ret val " + generalCodes);
					}
				}
				_objAlwaysView.CommunicationActive = false;
			}
		}

		/// <summary>
		/// Each int becomes one byte. Values outside 0 to 255 make Convert.ToByte throw
		/// OverflowException, which this catch does not handle; for example, 256 escapes to the
		/// caller. When the always-view is null, the array is built but nothing is written.
		/// </summary>
		internal static void UpdateOctetsSVDObject(string objectName, int[] value)
		{
			try
			{
				byte[] octets = new byte[value.Length];
				for (int i = 0; i < value.Length; i++)
				{
					octets[i] = Convert.ToByte(value[i]);
				}
				if (_objAlwaysView != null)
				{
					int itemHandle;
					// The item is looked up by name first. The value is put only when that lookup
					// returns a zero code.
					GeneralCodes generalCodes = _objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out itemHandle);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to get the Item Handle for " + objectName);
					}
					else
					{
						generalCodes = _objAlwaysView.GetIAppletItemManager.PutOctetsValue(itemHandle, octets, false);
						if (generalCodes != 0)
						{
							ObjDebugger.DTGDebugMessage("DRAVEVIO QUADEVEX Helper", Severity.Error, "Failed to update the value for " + objectName);
						}
					}
				}
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
			}
		}

		/// <summary>
		/// All three device buttons follow the connection state together.
		/// </summary>
		public static void EnableDisableHeaderButton(bool blnConnected, DTGHeaderBar dtgHeaderBar1)
		{
			if (blnConnected)
			{
				dtgHeaderBar1.EnableButtonDevice = true;
				dtgHeaderBar1.EnableFromDeviceButton = true;
				dtgHeaderBar1.EnableToDeviceButton = true;
			}
			else
			{
				dtgHeaderBar1.EnableButtonDevice = false;
				dtgHeaderBar1.EnableFromDeviceButton = false;
				dtgHeaderBar1.EnableToDeviceButton = false;
			}
		}

		/// <summary>
		/// Hides the same nine file, database and settings menu entries that HideToolbarITems
		/// hides.
		/// </summary>
		internal static void ParameterizeInitialize(DTGHeaderBar dtgHeaderBar1)
		{
			dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
			dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
			dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
			dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
		}

		/// <summary>
		/// Finds the first element named fromUnit anywhere in the document. Among its children, it
		/// takes the one whose "value" attribute equals the unit code as a decimal string and
		/// returns its "factor" attribute, parsed with the invariant culture. Example: unit 45 with
		/// "DistanceFactorFromFeet" reads the child with value="45". It returns 0.0 when no child
		/// matches. Every element child must carry both attributes.
		/// </summary>
		private static double GetDistanceFactor(int distanceUnit, string fromUnit)
		{
			XmlNodeList xmlNodeList = _xmlDocument.SelectNodes("//" + fromUnit);
			if (xmlNodeList == null)
			{
				return -1.0;
			}
			XmlNodeList childNodes = xmlNodeList[0].ChildNodes;
			checked
			{
				for (int i = 0; i < childNodes.Count; i++)
				{
					XmlNode xmlNode = childNodes[i];
					// Non-element children, such as comments, have null Attributes and are
					// skipped.
					if (xmlNode.Attributes != null)
					{
						string value = xmlNode.Attributes["value"].Value;
						if (value.Equals(distanceUnit.ToString()))
						{
							return Convert.ToDouble(xmlNode.Attributes["factor"].Value, System.Globalization.CultureInfo.InvariantCulture);
						}
					}
				}
				return 0.0;
			}
		}

		/// <summary>
		/// The XML path is the folder of installation root plus help file name, kept up to its last
		/// backslash, with "\OpenChannelData\UnitConversions.xml" appended. The file therefore sits
		/// in an OpenChannelData subfolder next to the help file.
		/// </summary>
		internal static void LoadUnitConversionXml()
		{
			string helpFilePath = objDlg.GetInstallationRoot + ObjSvItems.FetchHelpFileName();
			string fileName = helpFilePath.Substring(0, helpFilePath.LastIndexOf('\\') + 1) + "\\OpenChannelData\\UnitConversions.xml";
			if (!(fileName == string.Empty))
			{
				// With a null resolver, external resources referenced by the file, such as a DTD,
				// are not fetched during Load.
				_xmlDocument.XmlResolver = null;
				_xmlDocument.Load(fileName);
			}
		}

		/// <summary>
		/// Scales a length typed in a calculator field by a unit factor. The text is read and
		/// written in the current culture, the one the user types in; an empty field, or text that
		/// is not a number, stays as it is, so the fields after it are still converted.
		/// </summary>
		internal static string ScaleLength(string text, double factor)
		{
			double value;
			// In a culture with comma decimals, "2,5" with factor 12 gives "30". Thousands
			// separators are accepted, so in such a culture "1.250,5" parses as 1250.5.
			return !double.TryParse(text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.CurrentCulture, out value) ? text : Convert.ToString(value * factor, System.Globalization.CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Picks the factor table by the previous unit, using the codes named in the element names
		/// (44 feet, 45 metres, 47 inches, 48 centimetres, 49 millimetres). It then looks up the
		/// current unit read from the device item. Example: oldUnit 44 with current unit 45 reads
		/// value="45" under DistanceFactorFromFeet. A failed read returns -1, which is then looked
		/// up as "-1". An unlisted oldUnit returns -1.0.
		/// </summary>
		internal static double GetDistanceConversionfactor()
		{
			int uIntObjectValue = GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
			double result = -1.0;
			switch (oldUnit)
			{
				case 44u:
					result = GetDistanceFactor(uIntObjectValue, "DistanceFactorFromFeet");
					break;
				case 45u:
					result = GetDistanceFactor(uIntObjectValue, "DistanceFactorFromMetres");
					break;
				case 47u:
					result = GetDistanceFactor(uIntObjectValue, "DistanceFactorFromInches");
					break;
				case 48u:
					result = GetDistanceFactor(uIntObjectValue, "DistanceFactorFromCentiMetres");
					break;
				case 49u:
					result = GetDistanceFactor(uIntObjectValue, "DistanceFactorFromMilliMetres");
					break;
			}
			return result;
		}

		/// <summary>
		/// Registers five application-specific private SV items and only logs failures. It then
		/// registers the view at three applet items, which fills the three handle refs that
		/// AboutToolStripMenuItemParameterize writes to later, and then unregisters the view from
		/// those handles. The objDlg parameter hides the static field, so errors go to the dialog
		/// passed in.
		/// </summary>
		internal static void RegisterParameterizeAppletItems(IAppletItemManager objAppManager, DTGSVItems svItems, ref int lViewHandle, ref int intFDTInvokeIdHdl, ref int intFDTOperationHdl, ref int intFDTActiveXViewNameHdl, IDlg objDlg)
		{
			if (svItems.Register(DataTypeId.String, "&&private&&CurrentSource", false, DTGSVItemType.ApplSpecific) == null)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register");
			}
			if (svItems.Register(DataTypeId.Bool, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ApplSpecific) == null)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register ");
			}
			if (svItems.Register(DataTypeId.Bool, "&&private&&PreparetoRelease", false, DTGSVItemType.ApplSpecific) == null)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register");
			}
			if (svItems.Register(DataTypeId.Bool, "&&private_Fdt&&Locked", false, DTGSVItemType.ApplSpecific) == null)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register ");
			}
			if (svItems.Register(DataTypeId.String, "&&private&&Connect", false, DTGSVItemType.ApplSpecific) == null)
			{
				ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to Register private applet item connect");
			}
			// Each step runs whether or not the earlier ones failed. A nonzero code is reported to
			// the dialog as an Exception-level message.
			GeneralCodes generalCodes = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref intFDTInvokeIdHdl, 0, 0);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
			}
			generalCodes = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Registering AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
			}
			generalCodes = objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref intFDTOperationHdl, 0, 0);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Registering AppletItems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
			}
			generalCodes = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTInvokeIdHdl, false);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Unregister AppletItems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
			}
			generalCodes = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTActiveXViewNameHdl, false);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
			}
			generalCodes = (GeneralCodes)objAppManager.fncUnRegisterViewAtAppletItem(lViewHandle, intFDTOperationHdl, false);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Exception, "Unregister AppletItems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
			}
		}

		/// <summary>
		/// Reduces the header bar to its toolbar for an MDI host: clears every menu strip item,
		/// disables identification, and hides the status bar and the help and print buttons.
		/// </summary>
		internal static void IsLaunchedFromMdi(DTGHeaderBar dtgHeaderBar1, DTGStatusBar dtgStatusBar1)
		{
			dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
			dtgHeaderBar1.EnableIdentificationButton = false;
			dtgStatusBar1.Visible = false;
			dtgHeaderBar1.ShowOnlyToolBar = true;
			dtgHeaderBar1.CheckNavigationButton = true;
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
			dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
			dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
			dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
		}

		/// <summary>
		/// Maps the two menu check states to a bar layout. Toolbar checked and identification
		/// checked sets ShowMenuAndIdent false. Toolbar checked alone sets ShowMenuAndTool. Neither
		/// checked sets ShowOnlyMenuBar. Toolbar unchecked with identification checked or
		/// indeterminate sets ShowMenuAndIdent true.
		/// </summary>
		internal static void ShowHeaderBarParameterize(DTGHeaderBar dtgHeaderBar1)
		{
			if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
			{
				if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
				{
					dtgHeaderBar1.ShowMenuAndIdent = false;
				}
				else
				{
					dtgHeaderBar1.ShowMenuAndTool = true;
				}
			}
			else if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
			{
				dtgHeaderBar1.ShowOnlyMenuBar = true;
			}
			else
			{
				dtgHeaderBar1.ShowMenuAndIdent = true;
			}
		}

		/// <summary>
		/// Writes the invoke id, the About view class name and the open-control operation, in that
		/// order, to the three handles filled by RegisterParameterizeAppletItems. Each write is
		/// tried even if an earlier one failed, and failures are shown under the caption Name.
		/// </summary>
		internal static void AboutToolStripMenuItemParameterize(IAppletItemManager objAppManager, IDlg objDlg, ref int intFDTInvokeIdHdl, ref string strInvokeID, string Name, ref int intFDTActiveXViewNameHdl, ref int intFDTOperationHdl)
		{
			GeneralCodes generalCodes = objAppManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
			}
			generalCodes = objAppManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
			}
			generalCodes = objAppManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
			if (generalCodes != 0)
			{
				objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
			}
		}

		/// <summary>
		/// Clears the finish flag before the download sequence starts. Apply starts the sequence,
		/// and any other caller forces it. The caller receives the code of the start or force.
		/// </summary>
		internal static GeneralCodes DownloadToDevice(EnumCaller caller, DTGSVItems svItems, LST300SAV.IAlwaysView objAlwaysView)
		{
			GeneralCodes generalCodes;
			if (caller == EnumCaller.Apply)
			{
				objAlwaysView.ParameterizeDownloadFinish = false;
				generalCodes = svItems.StartSequence("Parameterize_Download");
			}
			else
			{
				objAlwaysView.ParameterizeDownloadFinish = false;
				generalCodes = svItems.ForceSequence("Parameterize_Download");
			}
			return generalCodes;
		}

		/// <summary>
		/// Closes the ActiveX identified by the invoke id; both CloseOnError overloads end here.
		/// </summary>
		internal static void ParameterizeCloseGUI(DTGSVItems svItems, string strInvokeID)
		{
			svItems.CloseActivex(strInvokeID);
		}

		internal static void LoadResourceStrings(ref string paraOverview, LST300SAV.IAlwaysView objAlwaysView)
		{
			if (objAlwaysView != null)
			{
				paraOverview = objAlwaysView.LoadResString("OVERVIEW");
			}
		}

		/// <summary>
		/// Shows the fixed fatal-error text, logs the exception and its stack trace, and then
		/// closes the view.
		/// </summary>
		internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg, LST300SAV.IAlwaysView objAlwaysView, string strInvokeID)
		{
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Information, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
			ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
			ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
			ParameterizeCloseGUI(svItems, strInvokeID);
		}

		/// <summary>
		/// Same as the overload above, but the message text comes from the messageID resource key;
		/// the click handlers pass "DTM_UPDATE_FAILED".
		/// </summary>
		internal static void CloseOnError(DTGSVItems svItems, Exception ex, IDlg objDlg, LST300SAV.IAlwaysView objAlwaysView, string strInvokeID, string messageID)
		{
			objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Information, objAlwaysView.LoadResString(messageID));
			ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + ex.Message);
			ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + ex.StackTrace);
			ParameterizeCloseGUI(svItems, strInvokeID);
		}

		/// <summary>
		/// dblDataSet is the current source: 1.0 means database and 2.0 means device, the values
		/// these handlers write to CurrentSource. When it is already 1.0, nothing happens.
		/// Otherwise the data is loaded from the database, and on success CurrentSource is set and
		/// the header checks move to database. The ref argument is only read here.
		/// </summary>
		internal static void OnDBClicked(DTGSVItems svItems, IDlg objDlg, DTGHeaderBar dtgHeaderBar1, LST300SAV.IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
		{
			try
			{
				// Because double.Epsilon is the smallest positive double, this test amounts to
				// exact equality with 1.0.
				if (Math.Abs(dblDataSet - 1.0) < double.Epsilon)
				{
				}
				else if (svItems.LoadFromDatabase(string.Empty) == GeneralCodes.Succeeded)
				{
					GeneralCodes generalCodes = svItems.PutItemValue("&&private&&CurrentSource", 1.0);
					if (generalCodes == GeneralCodes.Succeeded)
					{
						objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Success, objAlwaysView.LoadResString("DTM_EBOX_S"));
						dtgHeaderBar1.CheckDevice = false;
						dtgHeaderBar1.CheckDataBase = true;
					}
					else
					{
						objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_EBOX_F"));
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
			}
		}

		/// <summary>
		/// Mirror of OnDBClicked for the device source, with value 2.0. On success the header
		/// checks move to device.
		/// </summary>
		internal static void OnDvcClicked(DTGSVItems svItems, IDlg objDlg, DTGHeaderBar dtgHeaderBar1, LST300SAV.IAlwaysView objAlwaysView, ref double dblDataSet, string strInvokeID)
		{
			try
			{
				if (Math.Abs(dblDataSet - 2.0) < double.Epsilon)
				{
				}
				else if (svItems.LoadFromDevice(string.Empty) == GeneralCodes.Succeeded)
				{
					GeneralCodes generalCodes = svItems.PutItemValue("&&private&&CurrentSource", 2.0);
					if (generalCodes == GeneralCodes.Succeeded)
					{
						objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Success, objAlwaysView.LoadResString("DTM_EBOX_SDEV"));
						dtgHeaderBar1.CheckDevice = true;
						dtgHeaderBar1.CheckDataBase = false;
					}
					else
					{
						objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_EBOX_FDEV"));
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
			}
		}

		/// <summary>
		/// Runs only while connected. It clears the finish flag and forces the download sequence,
		/// like DownloadToDevice for a non-Apply caller. Both outcomes are logged at Error
		/// severity.
		/// </summary>
		internal static void ToDeviceButtonClick(DTGSVItems svItems, IDlg objDlg, LST300SAV.IAlwaysView objAlwaysView, string strInvokeID)
		{
			try
			{
				if (objAlwaysView.IsConnected)
				{
					objAlwaysView.ParameterizeDownloadFinish = false;
					GeneralCodes generalCodes = svItems.ForceSequence("Parameterize_Download");
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error in Starting Sequence");
					}
					else
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence Parametrize_Download succesfully");
					}
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
			}
		}

		internal static void FromParamDeviceClick(DTGSVItems svItems, IDlg objDlg, LST300SAV.IAlwaysView objAlwaysView, string strInvokeID)
		{
			try
			{
				if (objAlwaysView.IsConnected)
				{
				}
			}
			catch (NullReferenceException ex)
			{
				CloseOnError(svItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_UPDATE_FAILED");
			}
		}

		/// <summary>
		/// The print view is shown only when the manager accepts its registration. Print does the
		/// same.
		/// </summary>
		internal static void ParamPrintButtonClick(IAppletItemManager objAppManager)
		{
			IView view = new DTMPrintView();
			GeneralCodes generalCodes = objAppManager.fncRegisterView(view);
			if (generalCodes == GeneralCodes.Succeeded)
			{
				view.Show();
			}
		}

		/// <summary>
		/// The navigation tree sits in Panel1; collapsing that panel hides it.
		/// </summary>
		internal static void ShowNavigation(bool show, SplitContainer splitContainer1)
		{
			if (!show)
			{
				splitContainer1.Panel1Collapsed = true;
			}
			else
			{
				splitContainer1.Panel1Collapsed = false;
			}
		}

		/// <summary>
		/// Copies the toolbar button state to the menu item and shows or hides navigation.
		/// NavigationToolStripMenuItem below does the opposite direction, so the two controls stay
		/// in step.
		/// </summary>
		internal static void NavigationClick(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
		{
			if (dtgHeaderBar1.CheckNavigationButton)
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
				ShowNavigation(true, splitContainer1);
			}
			else
			{
				dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
				ShowNavigation(false, splitContainer1);
			}
		}

		internal static void NavigationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1, SplitContainer splitContainer1)
		{
			if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckNavigationButton = true;
				ShowNavigation(true, splitContainer1);
			}
			else
			{
				dtgHeaderBar1.CheckNavigationButton = false;
				ShowNavigation(false, splitContainer1);
			}
		}

		/// <summary>
		/// Copies the identification button state to the menu item, then recomputes the bar layout.
		/// </summary>
		internal static void ParameterizeHeaderClick(DTGHeaderBar dtgHeaderBar1)
		{
			if (dtgHeaderBar1.CheckIdentificationButton)
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
			}
			else
			{
				dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			ShowHeaderBarParameterize(dtgHeaderBar1);
		}

		/// <summary>
		/// Copies the identification menu state to the button, then recomputes the bar layout.
		/// </summary>
		internal static void IdentficationToolStripMenuItem(DTGHeaderBar dtgHeaderBar1)
		{
			if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
			{
				dtgHeaderBar1.CheckIdentificationButton = true;
			}
			else
			{
				dtgHeaderBar1.CheckIdentificationButton = false;
			}
			ShowHeaderBarParameterize(dtgHeaderBar1);
		}

		/// <summary>
		/// Asks whether to discard invalid data. On Yes, the changes are discarded and blnDontSave
		/// is set, and the ActiveX is closed unless the caller is Apply. On No, nothing changes,
		/// including blnDontSave.
		/// </summary>
		internal static void SaveInValidDataModified(IDlg objDlg, LST300SAV.IAlwaysView objAlwaysView, DTGCtrlItemHandler dtgCtrlItemHandler1, DTGSVItems svItems, string strInvokeID, EnumCaller caller, ref bool blnDontSave)
		{
			if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0L) == DialogResult.Yes)
			{
				dtgCtrlItemHandler1.DiscardDataChanges();
				blnDontSave = true;
				if (!(caller == EnumCaller.Apply))
				{
					svItems.CloseActivex(strInvokeID);
				}
			}
		}

		/// <summary>
		/// The out parameter becomes the same bar object that was passed in. The device and
		/// database checks are always set opposite to each other.
		/// </summary>
		internal static void SetDatasourceButton(bool blnDevice, out DTGHeaderBar dtgHeaderBar1, DTGHeaderBar dtgHeaderBar)
		{
			dtgHeaderBar1 = dtgHeaderBar;
			if (blnDevice)
			{
				dtgHeaderBar1.CheckDevice = true;
				dtgHeaderBar1.CheckDataBase = false;
			}
			else
			{
				dtgHeaderBar1.CheckDevice = false;
				dtgHeaderBar1.CheckDataBase = true;
			}
		}

		/// <summary>
		/// Like IsLaunchedFromMdi, but it also unchecks the identification button and leaves the
		/// status bar as it is.
		/// </summary>
		internal static void HideButtonsInCaseOfMdiView(ref DTGHeaderBar dtgHeaderBar1)
		{
			dtgHeaderBar1.EnableIdentificationButton = false;
			dtgHeaderBar1.ShowOnlyToolBar = true;
			dtgHeaderBar1.CheckNavigationButton = true;
			dtgHeaderBar1.CheckIdentificationButton = false;
			dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
			dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
			dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
			dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
			dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
		}

		/// <summary>
		/// Returns true once all nine entries are hidden. Returns false if an entry is null;
		/// entries hidden before that point stay hidden.
		/// </summary>
		internal static bool HideToolbarITems(ref DTGHeaderBar dtgHeaderBar1)
		{
			try
			{
				dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
				dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
				dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
				dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
				dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
				dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
				dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
				dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
				dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
				return true;
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
			}
			return false;
		}

		internal static void Print(IAppletItemManager objAppManager)
		{
			IView view = new DTMPrintView();
			GeneralCodes generalCodes = objAppManager.fncRegisterView(view);
			if (generalCodes == GeneralCodes.Succeeded)
			{
				view.Show();
			}
		}

		/// <summary>
		/// Clears bold from the whole tree, starting at the first root. It then bolds the first
		/// ancestor, at depth Level-1, Level-2 or Level-3, whose text equals the resource text of
		/// FEX_Parameterize. A node without a Tag selects and bolds its Level-1 ancestor and
		/// returns that ancestor's Tag as the page key; any other node is bolded and returns its
		/// own Tag. These Tags are the keys set by FillTree and MakeTree. An empty string is
		/// returned on NullReferenceException, for example when the ancestor has no Tag.
		/// </summary>
		internal static string TreeMouseClick(RadTreeViewMouseEventArgs nodeInfo, ref RadTreeView radTreeView, Font font)
		{
			try
			{
				UnboldTreeNode(radTreeView.Nodes[0], font);
				if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
				{
					nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
				}
				else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
				{
					nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2).Font = new Font(font, FontStyle.Bold);
				}
				else if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 2) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3) != null && nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Text == _objAlwaysView.LoadResString("FEX_Parameterize"))
				{
					nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 3).Font = new Font(font, FontStyle.Bold);
				}
				string pageKey = string.Empty;
				bool parentPage = false;
				if (nodeInfo.Node.Tag == null)
				{
					radTreeView.SelectedNode = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1);
					nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
					pageKey = nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Tag.ToString();
					if (nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") || nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
					{
						nodeInfo.Node.GetParentByDepth(nodeInfo.Node.Level - 1).Font = new Font(font, FontStyle.Bold);
					}
					else if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_Overview"))
					{
						nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
					}
					parentPage = true;
				}
				if (!parentPage)
				{
					nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
					pageKey = nodeInfo.Node.Tag.ToString();
					if (nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_DeviceInfogrpSensor") || nodeInfo.Node.Text == _objAlwaysView.LoadResString("FEX_GrpName_grpTransmitter"))
					{
						nodeInfo.Node.Font = new Font(font, FontStyle.Bold);
					}
				}
				// Re-lays out the tree so the font changes made above are drawn.
				radTreeView.InvalidateLayout();
				return pageKey;
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
				return string.Empty;
			}
		}

		/// <summary>
		/// Returns null when no view is set or when the id is null or empty, and the resource text
		/// otherwise.
		/// </summary>
		internal static string GetTextFromResource(string resourceId)
		{
			string result;
			if (_objAlwaysView == null)
			{
				result = null;
			}
			else if (string.IsNullOrEmpty(resourceId))
			{
				result = null;
			}
			else
			{
				result = _objAlwaysView.LoadResString(resourceId);
			}
			return result;
		}

		/// <summary>
		/// Recursively sets a regular font on this node and all its descendants, creating a new
		/// Font for each node.
		/// </summary>
		internal static void UnboldTreeNode(RadTreeNode radTreeNode, Font font)
		{
			radTreeNode.Font = new Font(font, FontStyle.Regular);
			foreach (RadTreeNode current in radTreeNode.Nodes)
			{
				if (current.Nodes.Count > 0)
				{
					UnboldTreeNode(current, font);
				}
				else
				{
					current.Font = new Font(font, FontStyle.Regular);
				}
			}
		}

		/// <summary>
		/// Looks up the handle by name and then writes the float. Each failure is logged and not
		/// returned to the caller.
		/// </summary>
		internal static void UpdateFloatSVDObject(string objectName, float value)
		{
			try
			{
				int itemHandle = -1;
				GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					generalCodes = DTMHelper.AppletItemManager.fncPutFloatValue(itemHandle, value);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
			}
		}

		internal static void UpdateDoubleSVDObject(string objectName, double value)
		{
			try
			{
				int itemHandle = -1;
				GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					// value.ToString() uses the current culture, so 1.5 is sent as "1,5" under a
					// comma-decimal culture.
					generalCodes = DTMHelper.AppletItemManager.fncPutValueAsString(itemHandle, value.ToString());
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
			}
		}

		internal static void UpdateUIntSVDObject(string objectName, int value)
		{
			try
			{
				int itemHandle = -1;
				GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					// The int is handed to PutUIntValue as it is; no conversion happens here.
					generalCodes = DTMHelper.AppletItemManager.PutUIntValue(itemHandle, value, false);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
			}
		}

		/// <summary>
		/// Returns the value read through the handle, converted with Convert.ToInt32, which rounds
		/// halves to even, so 2.5 gives 2. When the handle lookup fails, value stays -1.0 and the
		/// result is -1. A NullReferenceException also gives -1.
		/// </summary>
		internal static int GetUIntObjectValue(string objectName, bool shadow)
		{
			double value = -1.0;
			int itemHandle = -1;
			GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
			int result;
			try
			{
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					generalCodes = DTMHelper.AppletItemManager.fncGetUIntValue(itemHandle, ref value);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
				result = Convert.ToInt32(value);
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Same as GetUIntObjectValue, but it reads the item's old value.
		/// </summary>
		internal static int GetUIntObjectOldValue(string objectName, bool shadow)
		{
			double value = -1.0;
			int itemHandle = -1;
			GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
			int result;
			try
			{
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					generalCodes = DTMHelper.AppletItemManager.fncGetUIntOldValue(itemHandle, ref value);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
				result = Convert.ToInt32(value);
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
				result = -1;
			}
			return result;
		}

		/// <summary>
		/// Registers the item if it is not already known, reads either its old or its current
		/// value, and then unregisters it. The unregister happens whether or not this call
		/// registered it. When the name is empty or no SV items are set, a fresh plain object is
		/// returned.
		/// </summary>
		internal static object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
		{
			object result = new object();
			try
			{
				if (!string.IsNullOrEmpty(objectName))
				{
					if (objSvItems != null)
					{
						if (objSvItems.GetItemByName(objectName) == null)
						{
							objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ApplSpecific);
						}
						result = (blnGetOldValue ? objSvItems.GetItemOldValue(objectName) : objSvItems.GetItemCurrentValue(objectName));
						objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
					}
				}
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(STR_COMPONENT_NAME, ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Maps the unit code to a symbol: 44 ft, 45 m, 47 in, 48 cm, 49 mm. Any other code,
		/// including -1 from a failed read, gives "m".
		/// </summary>
		internal static string GetDistanceUnit()
		{
			int uIntObjectValue = GetUIntObjectValue("MVMeasurement_distance_Obj_unit", false);
			string result;
			switch (uIntObjectValue)
			{
				case 44:
					result = "ft";
					break;
				case 45:
					result = "m";
					break;
				default:
					result = "m";
					break;
				case 47:
					result = "in";
					break;
				case 48:
					result = "cm";
					break;
				case 49:
					result = "mm";
					break;
			}
			return result;
		}

		/// <summary>
		/// Same as the four-argument overload, reading only the current value. It logs
		/// NullReferenceException through the trace channel at Information level.
		/// </summary>
		internal static object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
		{
			object result = new object();
			try
			{
				if (!string.IsNullOrEmpty(objectName))
				{
					if (objSvItems != null)
					{
						if (objSvItems.GetItemByName(objectName) == null)
						{
							objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ApplSpecific);
						}
						result = objSvItems.GetItemCurrentValue(objectName);
						objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
					}
				}
			}
			catch (NullReferenceException ex)
			{
				DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, ex.Message);
			}
			return result;
		}

		/// <summary>
		/// Returns the initial failure code when the name is empty or no SV items are set. The item
		/// is unregistered after the write whenever SV items exist, even when the name was empty.
		/// </summary>
		public static GeneralCodes PutObjectValue(string objectName, object value, DataTypeId dataType, bool blnShadow)
		{
			GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
			try
			{
				if (!string.IsNullOrEmpty(objectName))
				{
					if (objSvItems != null)
					{
						if (objSvItems.GetItemByName(objectName) == null)
						{
							objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.ApplSpecific);
						}
						generalCodes = objSvItems.PutItemValue(objectName, value);
					}
				}
				if (objSvItems != null)
				{
					objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
				}
			}
			catch (NullReferenceException ex)
			{
				DebugTrace.LogError(STR_COMPONENT_NAME, ex.Message);
			}
			return generalCodes;
		}

		/// <summary>
		/// Unlike the uint readers, this passes the shadow flag on to the read. It returns -1 when
		/// the handle lookup fails, and returns whatever value holds after a failed read.
		/// </summary>
		internal static float GetFloatObjectValue(string objectName, bool shadow)
		{
			int itemHandle = -1;
			float value = -1f;
			GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
			float result;
			try
			{
				generalCodes = DTMHelper.AppletItemManager.GetItemHandle(objectName, out itemHandle);
				if (generalCodes != 0)
				{
					ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to get the Item Handle for " + objectName);
				}
				else
				{
					generalCodes = DTMHelper.AppletItemManager.GetFloat(itemHandle, ref value, shadow);
					if (generalCodes != 0)
					{
						ObjDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to update the value for " + objectName);
					}
				}
				result = value;
			}
			catch (NullReferenceException ex)
			{
				ObjDebugger.DTGDebugMessage("FEX Helper", Severity.Error, ex.Message + "           " + ex.StackTrace);
				result = value;
			}
			return result;
		}
	}
}
