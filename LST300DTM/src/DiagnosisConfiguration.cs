/*
 * A user control that shows the diagnoses from DiagHelper.HtActiveDiagData as a checkbox tree
 * under four categories and lets the user set the device's diagnosis masking. Each time it becomes
 * visible, PrepareConfigTree rebuilds the tree and ReadMaskConfig reads the device value
 * Mapper_diagnosisMasking, checking each leaf whose ConfigurationBit is set. The checked-changed
 * handler marks user toggles with a modified icon. WriteConfiguration packs the checked leaves'
 * bits into six mask bytes, writes them and starts the WriteDiagMasking sequence. SetAlwaysView
 * must be assigned before the control is shown, since every text goes through its LoadResString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using LST300SAV;
using System.Drawing;
using System.Resources;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Commands;

namespace LST300DTM
{
    internal sealed class DiagnosisConfiguration : UserControl, IContextHelp
    {
        #region Constant
        // Icon Index for Node without any Active Diagnosis Icon and For Modified Node
        private const int NO_ICON_INDEX = -1;
        /// <summary>
        /// Index 1 in imglstIcons is the image keyed as changed by user; -1 shows no image.
        /// </summary>
        private const int MODIFIED_ICON_INDEX = 1;
        #endregion

        /// <summary>
        /// Eight bytes so that BitConverter.ToUInt64 can read a whole 64-bit word, of which
        /// ReadMaskConfig examines the low 48 bits.
        /// </summary>
        private readonly byte[] _bytarrDiagConfigbytes = new byte[8];
        private LST300SAV.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Reused by CheckMaskedNode to find a leaf by its displayed text.
        /// </summary>
        private readonly FindByTextCommand _findCmd = new FindByTextCommand();
        private string _strDeviceHealth = string.Empty;
        /// <summary>
        /// Set while code, not the user, changes a Checked state, so that
        /// RadDiagConfigNodeCheckedChanged ignores the change.
        /// </summary>
        private bool _blnRecursion = false;

        /* Error calculation at bit level */
        private ulong _ulErrorCalcn = 1;

        /// <summary>
        /// The category branches under the root are 1 Configuration Status, 2 Electronics, 3
        /// Operating conditions and 4 Process. They are replaced on every rebuild.
        /// </summary>
        private RadTreeNode _radCategory1;
        private RadTreeNode _radCategory2;
        private RadTreeNode _radCategory3;
        private RadTreeNode _radCategory4;
        private RadTreeNode _radRootNode;

        private ImageList imglstIcons;
        private RadTreeView radConfigDiagnosisTree;
        private GroupBox gbConfig;
        private IContainer components = null;
        
        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1064;
            }
        }

        #endregion

        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Searches the category's nodes for the localized Name and checks the first match.
        /// Matching is by text, so two diagnoses with the same name resolve to the first one found.
        /// The flag keeps this change from being marked as a user edit.
        /// </summary>
        private void CheckMaskedNode(RadTreeNode category, Hashtable configData)
        {
            var text = _objAlwaysView.LoadResString((string)configData["Name"]);
            var res = RadTreeView.ExecuteBatchCommand(category.Nodes, -1, _findCmd, text);
            if (res.Count > 0)
            {
                var node = (RadTreeNode)res[0];
                _blnRecursion = true;
                node.Checked = true;
                _blnRecursion = false;
            }
        }

        #region Internal Methods
        /// <summary>
        /// Read Diagnosis Masking Configuration
        /// </summary>
        internal void ReadMaskConfig()
        {
            // Reset because the mask bit moves up by doubling through all 48 positions on each
            // call.
            _ulErrorCalcn = 1;
            /* Get the values from the DD*/
            int[] masking = (int[]) DTMHelper.GetObjectValue("Mapper_diagnosisMasking", DataTypeId.VARIABLE_TYPE, true);

            var htabConfigData = new Hashtable();

            for (var i = 0; i < masking.Length; i++)
            {
                // Convert.ToByte throws OverflowException for values outside 0 to 255.
                _bytarrDiagConfigbytes[i] = Convert.ToByte(masking[i]);
            }

            // On a little-endian machine byte 0 supplies bits 0 to 7, so masking[1] = 32 sets bit
            // 13.
            ulong ulActiveVariableState = BitConverter.ToUInt64(_bytarrDiagConfigbytes, 0);

            for (var index = 0; index <= 47; index++)
            {
                // Example: with bit 13 set, the diagnosis whose ConfigurationBit is 13 is looked
                // up and its leaf is checked.
                if ((ulActiveVariableState & _ulErrorCalcn) != 0)
                {
                    // The mask bit is the ConfigurationBit (the bit WriteConfiguration sets), so the
                    // diagnosis is looked up by it, not by its DiagnosisBit key.
                    htabConfigData = DiagHelper.HtActiveDiagData.Values.Cast<Hashtable>().FirstOrDefault(h =>
                        h.ContainsKey("ConfigurationBit") && (int)h["ConfigurationBit"] == index);
                    // No diagnosis has this bit, so the mask is advanced here, because continue
                    // skips the doubling at the end of the loop.
                    if (htabConfigData == null)
                    {
                        _ulErrorCalcn = _ulErrorCalcn * 2;
                        continue;
                    }

                    var key = _objAlwaysView.LoadResString((string)htabConfigData["Category"]);
                    // The branch is chosen by the text LoadResString returns for the Category; a
                    // text that matches none of the cases checks nothing.
                    switch (key)
                    {
                        case "Electronics":
                            CheckMaskedNode(_radCategory2, htabConfigData);
                            break;
                        case "Configuration Status":
                            CheckMaskedNode(_radCategory1, htabConfigData);
                            break;
                        case "Operating conditions":
                            CheckMaskedNode(_radCategory3, htabConfigData);
                            break;
                        case "Process":
                            CheckMaskedNode(_radCategory4, htabConfigData);
                            break;
                    }
                }
                _ulErrorCalcn = _ulErrorCalcn*2;
            }
        }
        #endregion

        #region Internal Properties
        internal LST300SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }
        #endregion

        #region Internal Methods

        /// <summary>
        /// Update Display method will be invoked for sub dialog after language change
        /// </summary>
        internal void UpdateDisplay()
        {
            // The group box's current text is used as the resource key.
            gbConfig.Text = _objAlwaysView.LoadResString(gbConfig.Text);
        }

        /// <summary>
        /// InitializeConfig
        /// </summary>
        internal void InitializeConfig()
        {
            PrepareConfigTree(DiagHelper.HtActiveDiagData);
        }

        /// <summary>
        /// Builds the root, the four category nodes and one leaf per diagnosis, walking keys 0 to
        /// 47 of the DiagnosisBit-keyed table so leaves appear in DiagnosisBit order. Nodes are
        /// added without clearing, so ClearAllNodes must run first to avoid a second root.
        /// </summary>
        private void PrepareConfigTree(Hashtable configdata)
        {
            try
            {
                radConfigDiagnosisTree.BeginUpdate();

                _strDeviceHealth = "LST300 HART Health";
                _radRootNode = new RadTreeNode(_objAlwaysView.LoadResString(_strDeviceHealth), -1, -1);
                radConfigDiagnosisTree.Nodes.Add(_radRootNode);

                _radCategory1 = new RadTreeNode(_objAlwaysView.LoadResString("Configuration Status"), -1, -1);
                _radRootNode.Nodes.Add(_radCategory1);
                _radCategory2 = new RadTreeNode(_objAlwaysView.LoadResString("Electronics"), -1, -1);
                _radRootNode.Nodes.Add(_radCategory2);
                _radCategory3 = new RadTreeNode(_objAlwaysView.LoadResString("Operating conditions"), -1, -1);
                _radRootNode.Nodes.Add(_radCategory3);
                _radCategory4 = new RadTreeNode(_objAlwaysView.LoadResString("Process"), -1, -1);
                _radRootNode.Nodes.Add(_radCategory4);

                for (int index = 0; index <= 47; index++)
                {
                    if (configdata.ContainsKey(index))
                    {
                        var dataHt = (Hashtable)configdata[index];
                        if (dataHt.ContainsKey("ConfigurationBit"))
                        {
                            var name = _objAlwaysView.LoadResString((string)dataHt["Name"]);
                            int configBit = -1;
                            // An entry with IconIndex 6 keeps configBit -1 and gets no leaf. An
                            // entry without IconIndex throws NullReferenceException here, which is
                            // logged and ends the build.
                            if (dataHt["ConfigurationBit"]!=null && !dataHt["IconIndex"].ToString().Equals("6"))
                            {
                               configBit = Convert.ToInt32(dataHt["ConfigurationBit"]);
                            }

                            // The category is matched by its key, whatever the language of its text.
                            var category = (string)dataHt["Category"];
                            switch (category)
                            {
                                case "Configuration Status":
                                    {
                                        // The Tag holds the ConfigurationBit that
                                        // WriteConfiguration turns into a mask position.
                                        var diagnosisNode = new RadTreeNode(name, -1, -1) { Tag = configBit };

                                        if (configBit != -1) _radCategory1.Nodes.Add(diagnosisNode);

                                            break;
                                    }
                                case "Electronics":
                                    {
                                        var diagnosisNode = new RadTreeNode(name, -1, -1) { Tag = configBit };

                                        if (configBit != -1) _radCategory2.Nodes.Add(diagnosisNode);

                                            break;
                                    }
                                case "Operating conditions":
                                    {
                                        var diagnosisNode = new RadTreeNode(name, -1, -1) { Tag = configBit };

                                        if (configBit != -1) _radCategory3.Nodes.Add(diagnosisNode);

                                            break;
                                    }
                                case "Process":
                                    {
                                        var diagnosisNode = new RadTreeNode(name, -1, -1) { Tag = configBit };

                                        if (configBit != -1) _radCategory4.Nodes.Add(diagnosisNode);

                                            break;
                                    }
                            }
                        }
                    }
                }

                radConfigDiagnosisTree.CheckBoxes = true;
                radConfigDiagnosisTree.ExpandAll();
                _radRootNode.ExpandAll();

                radConfigDiagnosisTree.EndUpdate();
            }
            catch(IndexOutOfRangeException indOutOfRange)
            {
                // These failures are only logged, and the tree stays as far as it was built.
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.DTG_SEVERITY_CRIT,
                                                  indOutOfRange.Message + indOutOfRange.StackTrace);
            }
            catch(NullReferenceException nullRefException)
            {
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(Name, Severity.DTG_SEVERITY_CRIT,
                nullRefException.Message + nullRefException.StackTrace);
            }

        }

        private void RadDiagConfigNodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // Root and category nodes carry no Tag, so only leaves are marked.
            if (_blnRecursion || e.Node.Tag == null)
                return;
            // Each user toggle flips the icon, so checking and then unchecking a leaf clears the
            // modified mark again.
            if (e.Node.ImageIndex == MODIFIED_ICON_INDEX)
            {
                e.Node.ImageIndex = NO_ICON_INDEX;
                e.Node.SelectedImageIndex = NO_ICON_INDEX;
            }
            else if (e.Node.ImageIndex == NO_ICON_INDEX)
            {
                e.Node.ImageIndex = MODIFIED_ICON_INDEX;
                e.Node.SelectedImageIndex = MODIFIED_ICON_INDEX;
            }
        }

        internal void WriteConfiguration()
        {
            // Six bytes give 48 bit positions, which matches the 0 to 47 range read back in
            // ReadMaskConfig.
            var arrMask = new int[6];

            // Nodes[0] is the root; its children are the categories, and their children are the
            // leaves.
            foreach (var catNode in radConfigDiagnosisTree.Nodes[0].Nodes)
            {
                foreach (var dataNode in catNode.Nodes)
                {
                    // Writing clears every modified icon, whether or not the leaf is checked.
                    dataNode.ImageIndex = NO_ICON_INDEX;
                    dataNode.SelectedImageIndex = NO_ICON_INDEX;
                    if (dataNode.Checked)
                    {
                        int bitPosition = (int)dataNode.Tag;
                        // Example: Tag 13 gives byte 1 and bit 5, adding 32 to arrMask[1]. Adding
                        // gives the same result as setting the bit only while no two checked
                        // leaves share a bit.
                        int byteIndex = bitPosition / 8;
                        int intMaskBitIndex = bitPosition % 8;
                        arrMask[byteIndex] = arrMask[byteIndex] + Convert.ToInt32(Math.Pow(2d, intMaskBitIndex));
                    }
                }
            }
            GeneralCodes errorCode = DTMHelper.PutObjectValue("Mapper_diagnosisMasking", arrMask, DataTypeId.VARIABLE_TYPE, false);
            // The device sequence starts only if the value was accepted; otherwise the error code
            // is dropped and nothing else happens.
            if (errorCode == GeneralCodes.OK)
            {
                _objAlwaysView.StartSequence("WriteDiagMasking", true);
            }
        }

        /// <summary>
        /// This is used to clear the tree
        /// </summary>
        internal void ClearAllNodes()
        {
            radConfigDiagnosisTree.Nodes.Clear();
        }

        /// <summary>
        /// Each time the page is shown, the tree is built anew and the device mask is read into it.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Hiding the control does nothing. Showing it runs the steps in order: clear, build
            // the tree and the category fields, then read the mask, which checks leaves in them.
            if (!Visible) return;
            ClearAllNodes();
            InitializeConfig();
            ReadMaskConfig();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout setup: the tree fills the Masking group box, uses imglstIcons for leaf icons,
        /// runs in tri-state checkbox mode and is wired to the checked-changed handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(DiagnosisConfiguration));
            imglstIcons = new ImageList(components);
            radConfigDiagnosisTree = new RadTreeView();
            gbConfig = new GroupBox();
            ((ISupportInitialize)(radConfigDiagnosisTree)).BeginInit();
            gbConfig.SuspendLayout();
            SuspendLayout();
            // 
            // imglstIcons
            // 
            imglstIcons.ImageStream = (ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream"));
            imglstIcons.TransparentColor = Color.Transparent;
            imglstIcons.Images.SetKeyName(0, "Blank.ico");
            imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            // 
            // radConfigDiagnosisTree
            // 
            radConfigDiagnosisTree.AccessibleName = "RadTreeView";
            radConfigDiagnosisTree.AccessibleRole = AccessibleRole.List;
            radConfigDiagnosisTree.AllowDefaultContextMenu = false;
            radConfigDiagnosisTree.BackColor = Color.FromArgb(240, 240, 240);
            radConfigDiagnosisTree.CheckBoxes = true;
            radConfigDiagnosisTree.Cursor = Cursors.Default;
            radConfigDiagnosisTree.Dock = DockStyle.Fill;
            radConfigDiagnosisTree.Font = new Font("Tahoma", 8.6F);
            radConfigDiagnosisTree.ForeColor = SystemColors.ControlText;
            radConfigDiagnosisTree.ImageList = imglstIcons;
            radConfigDiagnosisTree.Location = new Point(3, 16);
            radConfigDiagnosisTree.Name = "radConfigDiagnosisTree";
            radConfigDiagnosisTree.ShowExpandCollapse = false;
            radConfigDiagnosisTree.ShowLines = true;
            radConfigDiagnosisTree.Size = new Size(540, 410);
            radConfigDiagnosisTree.TabIndex = 3;
            radConfigDiagnosisTree.Text = "radTreeView1";
            radConfigDiagnosisTree.ThemeName = "ApplicationDefault";
            radConfigDiagnosisTree.TriStateMode = true;
            radConfigDiagnosisTree.NodeCheckedChanged += RadDiagConfigNodeCheckedChanged;
            // 
            // gbConfig
            // 
            gbConfig.Controls.Add(radConfigDiagnosisTree);
            gbConfig.Location = new Point(16, 19);
            gbConfig.Name = "gbConfig";
            gbConfig.Size = new Size(546, 429);
            gbConfig.TabIndex = 2;
            gbConfig.TabStop = false;
            gbConfig.Text = "Masking";
            // 
            // DiagnosisConfiguration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(gbConfig);
            Name = "DiagnosisConfiguration";
            Size = new Size(582, 451);
            ((ISupportInitialize)(radConfigDiagnosisTree)).EndInit();
            gbConfig.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
