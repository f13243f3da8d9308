/*
 * Runs the main MDI window for car files, which are text files edited in one shared
 * frmStreets.Instance child form. On load it makes sure user details exist in Settings, opening
 * frmUserInfo if needed. It then finds the database file and connects to it, and it exits the
 * application if any of these steps fails. New, Open and the recent-file entries all go through
 * the same sequence: save pending changes to the current file, replace carFileName, then
 * reinitialize and show the form. Recent files are kept in Settings.RecentCarDocuments as one
 * '?'-separated string. SaveRecentDocuments appends to it, GetRecentDocuments parses it, and the
 * File menu rebuilds its recent entries from it each time it opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using SELRETRO.CAR.Vlaanderen.Properties;
using System.Text;


namespace SELRETRO.CAR.Vlaanderen
{
    public class frmMain : Form
    {
        /// <summary>
        /// Makes sure the separator after the recent entries is inserted only once. The removal
        /// pass in tsmiFile_DropDownOpening removes only menu items, so that separator stays in the
        /// menu from one opening to the next.
        /// </summary>
        bool seperatorAdded = false;

        private System.ComponentModel.IContainer components = null;
        private MenuStrip msMainMenu;
        private ToolStripMenuItem tsmiFile;
        private ToolStripMenuItem tsmiNew;
        private ToolStripMenuItem tsmiOpen;
        private ToolStripMenuItem tsmiSave;
        private ToolStripMenuItem tsmiSaveAs;
        private ToolStripSeparator tssFile;
        private ToolStripMenuItem tsmiExit;
        private ToolStripMenuItem tsmiUser;
        private ToolStripMenuItem tsmiChangeUserInfo;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripMenuItem tsmiCarStandard;
        private ToolStripMenuItem tsmiOpenHelp;
        private ToolStripSeparator tssHelp;
        private ToolStripMenuItem tsmiAbout;
        private StatusStrip ssStatusBar;
        private ToolStripStatusLabel tsslCopyright;

        public frmMain()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a fixed order: window title, user details, database location, then
        /// connection. Each failure ends with Application.Exit so that the later steps never run.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            this.Bounds = Screen.PrimaryScreen.Bounds;
            this.Text = 
                Global.ResourceMgr.GetString("ProductTitle") + " " + 
                Global.ResourceMgr.GetString("VersionNo") + " " + Settings.Default.version;
           
            //check user information
            if(string.IsNullOrEmpty(Settings.Default.username) || 
               string.IsNullOrEmpty(Settings.Default.city) || 
               string.IsNullOrEmpty(Settings.Default.company))
            {
                createUser();               
            }

            // Checked again after the dialog because the user can close it without filling every
            // field; the application then exits instead of running without a user.
            if (string.IsNullOrEmpty(Settings.Default.username) ||
               string.IsNullOrEmpty(Settings.Default.city) ||
               string.IsNullOrEmpty(Settings.Default.company))
            {
                Application.Exit();
                return;
            }
                       
            string sDatabaseLocation = "";

            // With no configured path, the file is expected in a Database folder beside the
            // executable. For example, an executable in C:\App gives C:\App\Database\ followed by
            // Settings.Default.databaseFile.
            if (string.IsNullOrEmpty(Settings.Default.databasePath))
            {
                sDatabaseLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                sDatabaseLocation = Path.GetFullPath(sDatabaseLocation) + "\\Database\\" + Settings.Default.databaseFile;
            }
            else
            {
                sDatabaseLocation = Settings.Default.databasePath;
            }
            
            if (File.Exists(sDatabaseLocation))
            {
                // The path is stored on Global before the connection call.
                Global.databasePath = sDatabaseLocation;

                if (Global.GetorSetAccessDBConnection() == false)
                {
                    MessageBox.Show(
                        this,
                        Global.ResourceMgr.GetString("DBConnError"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    Application.Exit();
                    return;
                }
            }
            else
            {
                MessageBox.Show(
                    this,
                    Global.ResourceMgr.GetString("DBNotFound"),
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                Application.Exit();
            }
        }

        private void tsmiChangeUserInfo_Click(object sender, EventArgs e)
        {
            createUser();
        }

        /// <summary>
        /// Modal and disposed on return; callers read the result back from Settings rather than
        /// from the dialog.
        /// </summary>
        private void createUser()
        {
            using (var frm = new frmUserInfo())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// The save dialog allows a name that does not exist yet. The path goes into the recent
        /// list before the form is shown, and an empty result means the user cancelled.
        /// </summary>
        private void tsmiNew_Click(object sender, EventArgs e)
        {
            string sFileToOpen = this.showSaveFileDialog(Global.ResourceMgr.GetString("CreateCarFile"));
            if (string.IsNullOrEmpty(sFileToOpen))
                return;

            this.SaveRecentDocuments(sFileToOpen);

            frmStreets frm = frmStreets.Instance;

            // Pending changes are saved to the current file, as on Open, before the file name is
            // replaced.
            if (frm.Initialized == true && frm.bChanges == true)
            {
                frm.saveCarFile();
            }

            // The same steps as OpenStreetFile, except that bNewCarFile is true.
            // initializeStreetData is called only when the form was already initialized; otherwise
            // only Show is called.
            frm.carFileName = sFileToOpen;
            frm.MdiParent = this;
            frm.bNewCarFile = true;
            if (frm.Initialized == true)
            {
                frm.initializeStreetData();
            }           
            frm.Show();
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            //show open dialog to select a car file
            string sFileToOpen = this.showOpenFileDialog(Global.ResourceMgr.GetString("OpenCarFile"));
            if(string.IsNullOrEmpty(sFileToOpen))
                return;

            this.SaveRecentDocuments(sFileToOpen);
            this.OpenStreetFile(sFileToOpen);
        }

        /// <summary>
        /// Tag holds the full path set when the recent entries were built. Because the path is
        /// already in the list, SaveRecentDocuments is not called, and a missing file only shows a
        /// message.
        /// </summary>
        private void tsmiDynamicOpen_Click(object sender, EventArgs e)
        {
            object carFilePath = ((ToolStripMenuItem)sender).Tag;

            if (carFilePath == null)
                return;

            string carFile = carFilePath.ToString();

            if (!File.Exists(carFile))
            {
                MessageBox.Show(this, string.Format("File does't exist at '{0}'", carFile));
                return;
            }
                
            this.OpenStreetFile(carFile);
        }

        /// <summary>
        /// Unsaved changes go to the old file before carFileName is replaced; changing that order
        /// would write the edits into the newly chosen file.
        /// </summary>
        private void OpenStreetFile(string fileName)
        {
            frmStreets frm = frmStreets.Instance;

            if(frm.Initialized == true && frm.bChanges == true)
            {
                frm.saveCarFile();
            }

            frm.carFileName = fileName;
            frm.MdiParent = this;
            frm.bNewCarFile = false;

            if (frm.Initialized == true)
                frm.initializeStreetData();

            frm.Show();
        }

        /// <summary>
        /// Returns an empty string when cancelled, and every caller treats that as cancel.
        /// </summary>
        private string showSaveFileDialog(string sTitle)
        {
            string sFileToOpen = "";
            using (var dlg = new SaveFileDialog())
            {
                dlg.InitialDirectory = Settings.Default.folderlocation;
                dlg.Filter = "Car file (*.txt)|*.txt";
                dlg.Title = sTitle;
                dlg.RestoreDirectory = true;
                dlg.CheckFileExists = false;

                if (dlg.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(dlg.FileName))
                    sFileToOpen = dlg.FileName;

                return sFileToOpen;
            }
        }

        /// <summary>
        /// CheckFileExists is false, so a path that does not exist is passed on to OpenStreetFile
        /// unchanged.
        /// </summary>
        private string showOpenFileDialog(string sTitle)
        {
            string sFileToOpen = "";

            OpenFileDialog oDlg = new OpenFileDialog();
            
            oDlg.InitialDirectory = Settings.Default.folderlocation;
            oDlg.Title = sTitle;
            oDlg.CheckFileExists = false;
            oDlg.CheckPathExists = true;
            oDlg.DefaultExt = "txt";
            oDlg.Filter = "Car file (*.txt)|*.txt";
            oDlg.RestoreDirectory = true;
            oDlg.ReadOnlyChecked = true;
            oDlg.ShowReadOnly = true;

            if (oDlg.ShowDialog() == DialogResult.OK)
            {
                sFileToOpen = oDlg.FileName;
            }            

            oDlg.Dispose();
            return sFileToOpen;
        }

        /// <summary>
        /// Rebuilds the recent entries from Settings each time the File menu opens, so any change
        /// made by SaveRecentDocuments shows up the next time.
        /// </summary>
        private void tsmiFile_DropDownOpening(object sender, EventArgs e)
        {
            List<int> onDeleteIdx = new List<int>();

            #region "Remove old created dyanmic items"
            for (int i = 0; i < tsmiFile.DropDownItems.Count; i++)
            {
                ToolStripItem tsi = tsmiFile.DropDownItems[i];

                if (tsi is ToolStripMenuItem && tsi.Name.StartsWith("CastorTemp"))
                {
                    onDeleteIdx.Add(i);
                }
            }

            // Indices are removed from highest to lowest so that earlier removals do not shift
            // later ones. For example, with entries at 5 and 6, index 6 is removed first and then
            // 5.
            foreach(int i in onDeleteIdx.OrderByDescending(a=> a))
            {
                tsmiFile.DropDownItems.RemoveAt(i);
            }
            #endregion

            // Entries go directly after tssFile, and each ++lastIdx keeps them in dictionary
            // order. If tssFile is at 4, entries fill 5, 6 and onward, followed by the extra
            // separator and then Exit.
            int lastIdx = tsmiFile.DropDownItems.IndexOf(tssFile);

            Dictionary<string, string> recentDocuments = GetRecentDocuments();

            if (recentDocuments == null || recentDocuments.Count() <= 0)
                return;

            int counter = 0;
            foreach (KeyValuePair<string, string> recentDoc in recentDocuments)
            {
                ToolStripMenuItem tsmi = new ToolStripMenuItem();
                tsmi.Name = string.Format("CastorTemp_{0}", counter.ToString());
                tsmi.Tag = recentDoc.Key;
                tsmi.Text = recentDoc.Value;
                tsmi.ToolTipText = recentDoc.Key;
                tsmi.Image = Resources.textfile;
                tsmi.Click += new EventHandler(tsmiDynamicOpen_Click);

                tsmiFile.DropDownItems.Insert(++lastIdx, tsmi);
            }

            // On later openings the old separator is already in place and is pushed down behind
            // the newly inserted entries.
            if (!seperatorAdded)
            {
                tsmiFile.DropDownItems.Insert(++lastIdx, new ToolStripSeparator());
                seperatorAdded = true;
            }
        }

        /// <summary>
        /// Paths are stored oldest first with the new one appended at the end. An entry that is
        /// already there is not added again.
        /// </summary>
        private void SaveRecentDocuments(string filePath)
        {
            string documents = Settings.Default.RecentCarDocuments;

            if( documents.Contains('?'))
            {
                List<string> contents = documents.Split(new char[] { '?' }).ToList();

                // Duplicate check with List.Contains, which compares case-sensitively; only the
                // single-entry branch below ignores case.
                if (contents.Contains(filePath))
                    return;
                
                int recentDocuments = Settings.Default.NoRecentDocuments;

                //default = 5 recent documents should be stored
                if(recentDocuments <= 0)
                    recentDocuments = 5;

                if (contents.Count() > recentDocuments)
                {
                    // Keeps the newest entries before appending. For example, with a limit of 5
                    // and 7 stored paths, Skip(2) keeps the last 5, and the new path then makes 6.
                    documents = string.Join("?", contents.Skip(contents.Count() - recentDocuments).ToArray());
                }
            }
            else
            {
                if (string.Equals(documents, filePath, StringComparison.OrdinalIgnoreCase))
                    return;
            }

            // An empty setting stores the path alone so the string never starts with '?'. Save
            // writes the change to the user settings.
            Settings.Default.RecentCarDocuments = string.IsNullOrEmpty(documents) ? filePath : string.Format("{0}?{1}", documents, filePath);
            Settings.Default.Save();
        }

        /// <summary>
        /// Maps each full path to its file name without extension, which the File menu uses as item
        /// text. An empty setting gives an empty dictionary.
        /// </summary>
        private Dictionary<string, string> GetRecentDocuments()
        {
            Dictionary<string,string> documentCollection = new Dictionary<string,string>();

            string documents = Settings.Default.RecentCarDocuments;
            if (string.IsNullOrEmpty(documents))
                return documentCollection;

            if (!documents.Contains('?'))
            {
                documentCollection.Add(documents, Path.GetFileNameWithoutExtension(documents));
            }
            else
            {
                // Sorted by uppercased path, so the menu lists entries alphabetically rather than
                // by recency. ContainsKey drops repeated paths, which would otherwise make Add
                // throw.
                foreach (string item in documents.Split(new char[] { '?' }).ToList().OrderBy(f => f.ToUpper()))
                {
                    if (!documentCollection.ContainsKey(item))
                        documentCollection.Add(item, Path.GetFileNameWithoutExtension(item));
                }
            }

            return documentCollection;
        }

        /// <summary>
        /// Saves only when frmStreets reports changes; otherwise the click does nothing.
        /// </summary>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            frmStreets frm = frmStreets.Instance;
            if(frm.bChanges == true)
            {
                frm.saveCarFile();
            }
        }
            
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            frmAbout frm = new frmAbout();
            frm.MdiParent = this;
            frm.Show();            
        }
       
        private void tsmiCarStandard_Click(object sender, EventArgs e)
        {
            frmStandard frm = new frmStandard();
            frm.MdiParent = this;
            frm.Show();           
        }
        
        /// <summary>
        /// The help file is looked up in a Help folder beside the executable; a missing file gives
        /// a warning instead of an exception.
        /// </summary>
        private void tsmiOpenHelp_Click(object sender, EventArgs e)
        {            
            string sHelpPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            sHelpPath = Path.GetFullPath(sHelpPath) + "\\Help\\CAR II.HLP";
            if (File.Exists(sHelpPath))
            {
                Help.ShowHelp(this, sHelpPath);
            }
            else
            {
                MessageBox.Show(
                    this,
                    Global.ResourceMgr.GetString("HelpNotFound"),
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            
        }
        
        private delegate void InvokeDelegate();

        /// <summary>
        /// Close goes through the normal form closing, the same as closing the window itself.
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {


            this.Close();
        }

        /// <summary>
        /// Hands the chosen name to frmStreets. Unlike New and Open, it does not add the path to
        /// the recent list.
        /// </summary>
        private void tsmiSaveAs_Click(object sender, EventArgs e)
        {
            string sCarFileName = this.showSaveFileDialog(Global.ResourceMgr.GetString("SaveAs"));
            if (string.IsNullOrEmpty(sCarFileName))
                return;

            frmStreets.Instance.saveAsCarFile(sCarFileName);           
        }       

        /// <summary>
        /// Frees designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menus and status bar. tssFile is placed just before Exit because
        /// tsmiFile_DropDownOpening uses it as the anchor for recent entries. IsMdiContainer makes
        /// the MdiParent assignments in the handlers valid, and the Load handler is connected here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tssFile = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChangeUserInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCarStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tssHelp = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.ssStatusBar = new System.Windows.Forms.StatusStrip();
            this.tsslCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.msMainMenu.SuspendLayout();
            this.ssStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMainMenu
            // 
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiUser,
            this.tsmiHelp});
            resources.ApplyResources(this.msMainMenu, "msMainMenu");
            this.msMainMenu.Name = "msMainMenu";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNew,
            this.tsmiOpen,
            this.tsmiSave,
            this.tsmiSaveAs,
            this.tssFile,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            resources.ApplyResources(this.tsmiFile, "tsmiFile");
            this.tsmiFile.DropDownOpening += new System.EventHandler(this.tsmiFile_DropDownOpening);
            // 
            // tsmiNew
            // 
            this.tsmiNew.Name = "tsmiNew";
            resources.ApplyResources(this.tsmiNew, "tsmiNew");
            this.tsmiNew.Click += new System.EventHandler(this.tsmiNew_Click);
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            resources.ApplyResources(this.tsmiOpen, "tsmiOpen");
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            resources.ApplyResources(this.tsmiSave, "tsmiSave");
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tsmiSaveAs
            // 
            this.tsmiSaveAs.Name = "tsmiSaveAs";
            resources.ApplyResources(this.tsmiSaveAs, "tsmiSaveAs");
            this.tsmiSaveAs.Click += new System.EventHandler(this.tsmiSaveAs_Click);
            // 
            // tssFile
            // 
            this.tssFile.Name = "tssFile";
            resources.ApplyResources(this.tssFile, "tssFile");
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiUser
            // 
            this.tsmiUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiChangeUserInfo});
            this.tsmiUser.Name = "tsmiUser";
            resources.ApplyResources(this.tsmiUser, "tsmiUser");
            // 
            // tsmiChangeUserInfo
            // 
            this.tsmiChangeUserInfo.Name = "tsmiChangeUserInfo";
            resources.ApplyResources(this.tsmiChangeUserInfo, "tsmiChangeUserInfo");
            this.tsmiChangeUserInfo.Click += new System.EventHandler(this.tsmiChangeUserInfo_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCarStandard,
            this.tsmiOpenHelp,
            this.tssHelp,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            resources.ApplyResources(this.tsmiHelp, "tsmiHelp");
            // 
            // tsmiCarStandard
            // 
            this.tsmiCarStandard.Name = "tsmiCarStandard";
            resources.ApplyResources(this.tsmiCarStandard, "tsmiCarStandard");
            this.tsmiCarStandard.Click += new System.EventHandler(this.tsmiCarStandard_Click);
            // 
            // tsmiOpenHelp
            // 
            this.tsmiOpenHelp.Name = "tsmiOpenHelp";
            resources.ApplyResources(this.tsmiOpenHelp, "tsmiOpenHelp");
            this.tsmiOpenHelp.Click += new System.EventHandler(this.tsmiOpenHelp_Click);
            // 
            // tssHelp
            // 
            this.tssHelp.Name = "tssHelp";
            resources.ApplyResources(this.tssHelp, "tssHelp");
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            resources.ApplyResources(this.tsmiAbout, "tsmiAbout");
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // ssStatusBar
            // 
            this.ssStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslCopyright});
            resources.ApplyResources(this.ssStatusBar, "ssStatusBar");
            this.ssStatusBar.Name = "ssStatusBar";
            // 
            // tsslCopyright
            // 
            this.tsslCopyright.Name = "tsslCopyright";
            this.tsslCopyright.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            resources.ApplyResources(this.tsslCopyright, "tsslCopyright");
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ssStatusBar);
            this.Controls.Add(this.msMainMenu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMainMenu;
            this.Name = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.ssStatusBar.ResumeLayout(false);
            this.ssStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
