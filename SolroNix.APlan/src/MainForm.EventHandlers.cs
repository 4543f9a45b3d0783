/*
 * Drives a tabbed data-entry wizard: it decides which tab moves are allowed, enables the Next
 * button, keeps summary header fields in step with the entry controls, tracks unsaved edits, and
 * saves the form through XmlSerializer. addDirtyHandler wires every control's change events to
 * setDirty and ControlText_Changed, which asks fm whether the current tab's required data is
 * filled in and then refreshes the header. The members share preIndex (the tab last accepted),
 * _dirty and _currentFile. When Security is on, moving forward past a tab needs fm's
 * required-field checks to pass. Closing the form and Finish both go through the same
 * unsaved-changes prompt in MainForm_FormClosing.
 */
using System;
using System.Windows.Forms;
using Manco.Licensing;

using SolroNix.TalriTro;
using SolroNix.APlan.Properties;

namespace SolroNix.APlan
{
    public partial class MainForm : Form, ILicenseKeyProvider
    {
        #region --Protected Members--
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose (disposing true), not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --Event Handlers--
        /// <summary>
        /// Treats SelectedIndex as the tab being entered and compares it with preIndex: with
        /// preIndex 2, choosing tab 5 needs fm.recursiveCheckRequired to pass, choosing tab 3 needs
        /// fm.checkRequired to pass, and choosing tab 1 or 2 is always allowed.
        /// </summary>
        public void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (Security)
            {
                if (tabControl1.SelectedIndex > preIndex)
                {
                    if (tabControl1.SelectedIndex > preIndex + 1)
                    {
                        if (!fm.recursiveCheckRequired(tabControl1))
                        {
                            // Cancelling leaves preIndex unchanged, so the next attempt is still
                            // measured from the last accepted tab.
                            e.Cancel = true;
                        }
                        else
                        {
                            // After a jump is accepted, the new tab's own required fields are
                            // checked, and the one-argument allowNextButton overload runs when
                            // they are not met.
                            this.preIndex = tabControl1.SelectedIndex;
                            updateHeaderPageDesc();
                            if (!fm.checkRequired(tabControl1))
                            { fm.allowNextButton(tabControl1); }
                        }
                    }
                    else if (!fm.checkRequired(tabControl1))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        // A one-step move enables Next first and then checks the new tab, which
                        // may call the one-argument overload again.
                        fm.allowNextButton(true, tabControl1);
                        this.preIndex = tabControl1.SelectedIndex;
                        updateHeaderPageDesc();
                        if (!fm.checkRequired(tabControl1))
                        { fm.allowNextButton(tabControl1); }
                    }
                }
                else
                {
                    // Moving back, or reselecting the same tab, lowers preIndex, so a later
                    // forward move from here is checked again.
                    this.preIndex = tabControl1.SelectedIndex;
                    updateHeaderPageDesc();
                }
            }
            else
            {
                // With Security off there are no checks and preIndex is not updated here;
                // Next_Click still sets it.
                fm.allowNextButton(tabControl1.SelectedIndex, true, tabControl1);
                updateHeaderPageDesc();
            }
            // Runs on every path, including a cancelled selection.
            fm.InitDataGrids(tabControl1);
        }

        /// <summary>
        /// Rebuilds the description from empty on each call; a tab with no entry in
        /// settings.TabPageDesc gets a blank description.
        /// </summary>
        private void updateHeaderPageDesc()
        {
            string text = "";
            if (tabControl1.SelectedIndex < settings.TabPageDesc.Count)
            {
                text = settings.TabPageDesc[tabControl1.SelectedIndex];
            }
            char[] c = text.ToCharArray();
            HeaderPageDesc.Text = "";
            bool needBreak = false;
            for (int i = 0; i < c.Length; i++)
            {
                // Once a multiple of 57 characters is reached (57, 114, ...), the next space gets
                // a line break after it: if character 57 is a letter and character 60 is a space,
                // the break follows character 60.
                if (i % 57 == 0 && i>0)
                {
                    needBreak = true;
                }
                HeaderPageDesc.Text += c[i];
                if (needBreak && c[i].ToString() == " ")
                {
                    HeaderPageDesc.Text += "\n";
                    needBreak = false;
                }
            }
            HeaderPageDesc.Width = 340;
            // The tab name is read from the tab page itself, not from settings.
            HeaderPageName.Text = tabControl1.TabPages[tabControl1.SelectedIndex].Text;
        }

        /// <summary>
        /// Recurses through the whole control tree, so every nested control gets the handlers;
        /// calling it twice on the same control attaches them twice.
        /// </summary>
        private void addDirtyHandler(Control parent)
        {
            // This is an exact type match, so a class derived from ExcelMappedDataGridView gets
            // only the TextChanged handlers below.
            if (parent.GetType() == typeof(ExcelMappedDataGridView))
            {
                ExcelMappedDataGridView g = (ExcelMappedDataGridView)parent;
                g.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(setDirty);
                g.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(ControlText_Changed);
                // RowsAdded re-runs the checks but does not mark the form dirty.
                g.RowsAdded += new DataGridViewRowsAddedEventHandler(ControlText_Changed);
            }
            parent.TextChanged += new EventHandler(setDirty);
            parent.TextChanged += new EventHandler(ControlText_Changed);
            foreach (Control c in parent.Controls)
            {
                addDirtyHandler(c);
            }
        }
        /// <summary>
        /// Shared by text changes, grid edits, row additions and Next_Click, so the Next button and
        /// header follow every edit.
        /// </summary>
        private void ControlText_Changed(object sender, EventArgs e)
        {
            if (Security)
            {
                if (fm.checkRequired(tabControl1))
                {
                    fm.allowNextButton(true, tabControl1);
                }
                else
                {
                    fm.allowNextButton(tabControl1);
                }
            }
            else
            {
                fm.allowNextButton(true, tabControl1);
            }
            // The header is refreshed whether or not the required checks pass.
            updateHeader();
        }

        /// <summary>
        /// Each header field names its source control in pullDataFrom; Controls.Find searches all
        /// nested children, and the first match must exist and be of the cast type or the indexing
        /// or cast throws.
        /// </summary>
        private void updateHeader()
        {
            ExcelMappedTextBox t = (ExcelMappedTextBox)this.Controls.Find(HeaderAN.pullDataFrom, true)[0];
            HeaderAN.Text = t.Text;

            CurrencyTextBox t1 = (CurrencyTextBox)this.Controls.Find(HeaderTRG.pullDataFrom, true)[0];
            HeaderTRG.Text = t1.Text;
            
            CurrencyTextBox t2 = (CurrencyTextBox)this.Controls.Find(HeaderRGFA.pullDataFrom, true)[0];
            HeaderRGFA.Text = t2.Text;

            ExcelMappedDateTimePicker t3 = (ExcelMappedDateTimePicker)this.Controls.Find (HeaderTCD.pullDataFrom, true)[0];
            HeaderTCD.Value = t3.Value;
            // Refresh forces the date picker to repaint with the copied value.
            HeaderTCD.Refresh();
        }
        private void setDirty(object sender, EventArgs e)
        {
            _dirty = true;
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_dirty)
            {
                // Yes saves before closing, No closes without saving, and Cancel keeps the form
                // open; so does Yes when the plan was not saved after all.
                switch (System.Windows.Forms.MessageBox.Show("Save changes before exiting?", "Account Strategy", System.Windows.Forms.MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Cancel:
                        // cancel the closing
                        e.Cancel = true;
                        break;
                    case DialogResult.Yes:
                        // save current dataset
                        SavetoolStripMenuItem1_Click(null, null);
                        e.Cancel = _dirty;
                        break;
                    // No reaches this default and leaves e.Cancel as it was, so the form closes.
                    default:
                        break;
                }   // end switch
            }  // end if
        }
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both _dirty and _currentFile change only when the dialog returns OK, so a cancelled
            // dialog keeps the form dirty and the old file name.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                XmlSerializer s = new XmlSerializer ();
                s.serializeForm(this, saveFileDialog1.FileName);
                _dirty = false;
                // Remembering the chosen file lets a later Save write to it without asking again.
                _currentFile = saveFileDialog1.FileName;
            }
        }
        private void SavetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            XmlSerializer s = new XmlSerializer();

            // Always check all entry pages on Save-- but don't allow bad data
            fm.checkPullData (tabControl1, this); 
            // An empty _currentFile means the plan has never been saved, so Save behaves as Save
            // As.
            if (_currentFile != "")
            {
                s.serializeForm(this, _currentFile);
                _dirty = false;
            }
            else { saveAsToolStripMenuItem_Click (sender, e); }
        }
        private void Next_Click(object sender, EventArgs e)
        {
            // The tab change may itself be refused by tabControl1_Selecting, so preIndex is taken
            // from whatever index results.
            tabControl1.SelectedIndex = tabControl1.SelectedIndex+1;
            preIndex = tabControl1.SelectedIndex;
            // Re-evaluates the Next button for the tab just entered.
            ControlText_Changed(sender, new EventArgs());
        }
        private void Finish_Click(object sender, EventArgs e)
        {
            // The unsaved-changes prompt runs before fm.save completes the plan; its Cancel, or
            // Yes with the plan still unsaved, stops the plan from being completed.
            System.Windows.Forms.FormClosingEventArgs closing = new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.UserClosing, false);
            // When _dirty is false no prompt is shown and Cancel stays false, so fm.save runs
            // straight away.
            MainForm_FormClosing(sender, closing);
            if (!closing.Cancel)
                fm.save(tabControl1, _TYPE);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One About window is reused; its Disposed handler clears helpScreen so the next click
            // makes a new one.
            if (helpScreen == null)
            {
                helpScreen = new Help_About();
                helpScreen.Disposed += new EventHandler (About_Disposed);
            }
            // Mono takes an open box behind the main window as already active, so Focus leaves it
            // there: hiding it first brings it to the front as it is shown again.
            else if (Type.GetType("Mono.Runtime") != null)
                helpScreen.Hide();
            helpScreen.Show();
            helpScreen.Focus();
        }

        private void About_Disposed(object sender, EventArgs e)
        {
            helpScreen = null;
        }

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenHelpFile("index");
        }

        private void OpenHelpFile() { OpenHelpFile(""); }
        private void OpenHelpFile(string section)
        {
            string startPath = Application.StartupPath;
            HelpProvider h = new HelpProvider();
            // The help file is expected in the application's startup folder.
            h.HelpNamespace = startPath + "\\p2w_ap.chm";
            string path = h.HelpNamespace;
            if (section != "")
            {
                // The navigator is set only when a section is given; the topic itself is passed to
                // Help.ShowHelp below.
                h.SetHelpNavigator(tabControl1, HelpNavigator.Topic);
            }
            Help.ShowHelp(this, path, "/" + section + ".html");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit raises FormClosing, which asks about unsaved changes once.
            Application.Exit();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Topic pages are numbered from 1, so the first tab (index 0) opens "/1.html".
            OpenHelpFile((tabControl1.SelectedIndex + 1).ToString());
        }

        private void DataGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridView dg = (DataGridView)sender;
                // The type name is matched as text, so any cell type whose name contains
                // DataGridViewComboBoxCell qualifies.
                if (dg[e.ColumnIndex, e.RowIndex].GetType().ToString().Contains("DataGridViewComboBoxCell"))
                {
                    // Mono's grid begins the edit on F4 but leaves the list closed: there, once
                    // the grid has entered the cell, the cell's combo box drops it down, if the
                    // grid has the focus that F4 would go to.
                    if (Type.GetType("Mono.Runtime") == null)
                        SendKeys.Send("{F4}");
                    else
                        dg.BeginInvoke(new MethodInvoker(delegate
                        {
                            // BeginEdit returns false when the cell cannot be edited, in which
                            // case the list stays closed.
                            if (dg.Focused && dg.BeginEdit(false) && dg.EditingControl is ComboBox)
                                ((ComboBox)dg.EditingControl).DroppedDown = true;
                        }));
                }
            }
            catch { }
        }

        private void OnKeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region ILicenseKeyProvider Members

        /// <summary>
        /// LicenseParameters and LicenseKey are fixed literals compiled into the assembly, for the
        /// Manco.Licensing code that reads ILicenseKeyProvider.
        /// </summary>
        public string LicenseParameters
        {
            get
            {
                return "<AaRcg.iinecsLno.nSM><Cemuoa>gRSA<ecVllqeX<x taEcd.2iJedsgnB.xtXt8=tAGdadc>v+Vq706CoxmwG+qIhYSwVJCyBi7mGAtRxwyPJqogEyBP9RlXaTUkxJ+e3NaZL89B8Dbq+0ELPiprGkH/P2dy+3FmEgvAoUY2eHe3jbJm1e3QRYDjXkrx9HtafXC908FmN1SdexuJaRgCSu>EM3/s>au7ahyfKYSj/P>buZunoU/==/M>TDu zapcM.OileZs+nv.NtKtv=NACdydR>NND5RMouQazIRPdFSpJ18WabfK76xEYVhLG5D+t5ibvEgkNbVhS1gs7zl8s8OAJfjgc0kFUjIkle7xwr791LgQQ=W/3P2<FQnMlnYoJL+cJnRibg0S0aXeh\"bdUez\"ko/+KD+/>ZdydeAC=ntCt+./ncsSe2ic.vcaaH Pusuaor<YttelopxB/uBvQA>jdRdxAc=Ttdtc.Vn3sUeqiE.=c<aD >nEnppnEn> uaacy.KiSe<sLnX.>totm=CA<dedl>VQeBA/Rx<oQe<t=<0nte8s0QwMKnGonLtc4nbiYgXSwase6\"hdae4\"WYNZVItf4qXZQ8aEvUKHVJab9jWULIu/96s9DSYpL4TRlZ2f\"Weod7\"FeualSqgjiLnjcvLZoUnKMaQR>+/x=dQ=Y<JIiv3r9e+>9Mtd+lrscMan9o7LHctnyiug2SYateE\"3dNek\"v09JcsJFfBOPiFc+IH+G5vc2scVoWdE+Mh>JdUd4AU=wt8tp.BncsleDil.TcIa+ r<RsplrdwMh<dUa6AO/06GuIk4mLPq3zcYed1yGrkxShpFEAaCY5ielnIq8qM>nSo.Lncsneiig.RcAa</o>mrnt<nSiK/y=auuq>yDDMNnqoQLBc4njikgESSaled\"6dkeb\"4qtgd79iTbM8gmoFNqwm54oHAYgkeMO1qj+EgrX2rVAE6AeYovFGGYMvHaYtOIL8qWJe1qO2rF32iloyS5/lyAjB1bWczEa4wnigYXLIImGUXz9tb2ZFtjlPGTWjILqUgYKguc>Pr9thnaiZ<PL3Xp<6eBlhVBevAhRv<ksxlqdEM<<Dc<fPKMknSogLoc3nHiSgbS9agem\"Rdvev\"ZKANb3Fj1S7ysLJbw+mDvt2V7pLo0QzZP+0UbIPTPqdjdeBEdutbvW2TaS324BvWHrrs0gDOOERgrh9F2+Q7Qkb=S<KDV>iDT IaOc1.yiMePsFn5.9teta=gAhd/d+>zmBbtbDfv4\"4eZdC\"8euaTS1gFiXn/cpLboYndM/s3lCdSMg>+n6nrpCEm<aA+AA\"FeQdN\"FeqasSzgpianfcQL=o/nQM<txeooext<MenloVLecAnRi>gMS<anem\"od/e>\"uAaAy<KESp/n>n/>=IQvLrae0 IapcS.hiPeWstnb.NtutV=vAOdFdX>eXJ+TGy5gdxlfgRTGz4XOirqQ1F0IbIlIupTEFdSr28UniWF>vd9dSAx=NtTtJ.1nOsmePih.Qc8a8 L<BPO<A==5/anhejshQ2<ioMuXuP VaNcN.GideXsznb.MtWta=/AVd6dZ>g0n0ieaufLzccqKmnKFXBJT30oS0UGDWGw+X\"Ve7d6\"2eiauS/g2iinqcsL9oUnDM3PN>Wuru9ob/P=PfR09hxTF76/v9ZEY16hi4jYJ1X+cph6E6N1NyCklqYe09";
            }
        }

        public string LicenseKey
        {
            get
            {
                return "PAAvAGUAIgAgAG8AZQBTAD0AQgA5AFUASgBQAGYAcAAwAD0AcgBJAEwAIgBGAD0AeABJAEwAWQBLAD4AeQAgAEsAPQB5ADgAIgBwAHYAQQA5AGIALwAyAFkAIgBSAFYAeQAgAGgAPQBLAGcAVgBSAA==";
            }
        }

        public string LicenseFileName
        {
            get { return "APlan.lic"; }
        }

        /// <summary>
        /// Every option below returns a constant, so licensing behaviour changes only by editing
        /// these getters.
        /// </summary>
        public bool BypassExpirationCheck
        {
            get { return true; }
        }

        public bool UseMachineKeyStore
        {
            get { return false; }
        }

        public bool EmbeddedOnly
        {
            get { return false; }
        }

        public bool BypassSignatureForEmbedded
        {
            get { return false; }
        }

        public int ServiceIndex
        {
            get { return 1; }
        }

        public int ProtectedStorage
        {
            get { return 0; }
        }

        public System.Reflection.Assembly EmbeddedLicenseAssembly
        {
            get { return null; }
        }

        public bool UseMachineProtectedStorage
        {
            get { return false; }
        }
        #endregion
    }
}
