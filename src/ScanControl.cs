/*
 * Drives a registry scan-and-repair workflow across five tab pages: choosing plugins, watching a
 * scan, reviewing found items, waiting on repair, and viewing a per-plugin report. One
 * BackgroundWorker runs both phases. The scanType field is set by btnScan_Click or
 * btnRepairProblems2_Click before RunWorkerAsync, and worker_DoWork and worker_RunWorkerCompleted
 * read it to know which phase is running. Plugins report progress through the worker as ScanResult
 * objects, and worker_ProgressChanged maps them onto the ScanItemControl tiles by name. Found
 * items collect in the shared AppInstance.Instance.ItemsToClean list, which the results grid binds
 * to and which the repair phase and the report read.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using QuaneRio.Controls;
using QuaneRio.Framework;
using QuaneRio.LanguageManager;
using KNOCKS.WinControls.Grids;
using System.Collections.Generic;
using System.Management;
using System.ComponentModel;

namespace QuaneRio
{
    public class ScanControl : UserControl
    {
        /// <summary>
        /// Says which phase the shared worker runs; worker_DoWork reads it on the worker thread and
        /// worker_RunWorkerCompleted reads it on the UI thread.
        /// </summary>
        private enum ScanType
        {
            Scan,
            Clean
        }

        /// <summary>
        /// One worker serves both scan and repair, so a phase can start only after the previous one
        /// has finished, because RunWorkerAsync throws InvalidOperationException while IsBusy is
        /// true.
        /// </summary>
        BackgroundWorker worker;
        /// <summary>
        /// Copied from the restore-point checkbox when a scan starts and read later by the repair
        /// phase, so the choice made before scanning is the one repair uses.
        /// </summary>
        bool createRestorePoint = false;
        MethodInvoker redirectToRegisterHandlers;
        /// <summary>
        /// Raised after a repair finishes, but only when an unregistered user answered Yes to the
        /// prompt shown by btnRepairProblems2_Click.
        /// </summary>
        public event MethodInvoker RedirectToRegister
        {
            // Synchronized locks the instance during add and remove, so two subscribers added at
            // once cannot lose each other's delegate in the combine-then-assign step.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                redirectToRegisterHandlers = (MethodInvoker)(Delegate.Combine(redirectToRegisterHandlers, value));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                redirectToRegisterHandlers = (MethodInvoker)(Delegate.Remove(redirectToRegisterHandlers, value));
            }
        }
        ScanType scanType = ScanType.Scan;
        /// <summary>
        /// Sum of ErrorCount over all tiles. It is recomputed on each progress report and written
        /// to the last-scan log when a phase completes.
        /// </summary>
        int totalErrorsCount = 0;
        /// <summary>
        /// Set for each repair run by the unregistered-user prompt and checked once that repair
        /// completes.
        /// </summary>
        bool redirectToRegister = false;

        private IContainer components = null;
        private MultiFontLabel lblSelectScanItemsTitle;
        private CustomTabControl tabScan;
        private TabPage tpSelectScanItems;
        private TabPage tpScan;
        private RoundPanel pnlScanSelection;
        private Panel panel1;
        private MultiFontLabel lblTip;
        private MultiFontLabel lblScanTitle;
        private ScanItemControl scanItem1;
        private ScanItemControl scanItem8;
        private ScanItemControl scanItem11;
        private ScanItemControl scanItem4;
        private ScanItemControl scanItem10;
        private ScanItemControl scanItem3;
        private ScanItemControl scanItem9;
        private ScanItemControl scanItem2;
        private MultiFontLabel lblScanTotalProblemsFound;
        private RoundPanel pnlScanStatus;
        private Label lblScanLocation;
        private Label lblScanLocationTitle;
        private ScanItemControl scanItem7;
        private ScanItemControl scanItem12;
        private ScanItemControl scanItem5;
        private MultiFontLabel lblSelectScanItemsTip;
        private TabPage tpScanResults;
        private TabPage tpScanReport;
        private RoundPanel roundPanel2;
        private MultiFontLabel lblScanResultsTitle;
        private MultiFontLabel lblScanResultsTotalProblemsFound;
        private BoundGrid grdErrors;
        private RoundPanel shadowedPanel1;
        private BindingSource bindingSource;
        private Panel pnlScanItems;
        private Column colSelected;
        private Column colPluginName;
        private Column colDescription;
        private SortRule sortRule1;
        private TabPage tpFixingErrors;
        private Label lblPleaseWait;
        private Label lblTotalErrorsFound;
        private Label lblTotalErrorsCleaned;
        private MultiFontLabel lblScanReportsTitle;
        private ListView lstReports;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private CheckBox chkCreateRestorePoint;
        private CheckBox chkAutomaticallyRepairErrors;
        private ScanItemControl scanItem6;
        private Button btnScanCancel;
        private Button btnScanResultsCancel;
        private CheckedListBox lstSelectScanItems;
        private GlassButton btnScan;
        private GlassButton btnRepairProblems2;
        private ExpandCellButtonStyle expandCellButtonStyle64;
        private EllipsisCellButtonStyle ellipsisCellButtonStyle64;
        private DropDownCellButtonStyle dropDownCellButtonStyle64;
        private CheckBoxCellButtonStyle checkBoxCellButtonStyle64;
        private TextCellButtonStyle textCellButtonStyle64;
        private ColumnHeaderCellStyle columnHeaderCellStyle64;
        private CellStyle cellStyle64;
        private GroupRowCellStyle groupRowCellStyle64;

        public ScanControl()
        {
            InitializeComponent();

            // to customize the groupby row
            this.colPluginName.CellStyles[typeof(GroupRowCellStyle)].CustomContentViewerType = typeof(ColumnHeaderViewer);
            // Each label gets one bold flag and one colour per '|'-separated piece of the text
            // assigned further down. For example, lblTip's text has three pieces, so it gets three
            // of each: orange bold, black regular, black bold.
            lblSelectScanItemsTip.FontIsBold.AddRange(new Boolean[] { true, false });
            lblSelectScanItemsTip.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            lblSelectScanItemsTitle.FontIsBold.AddRange(new Boolean[] { true, false });
            lblSelectScanItemsTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            lblTip.FontIsBold.AddRange(new Boolean[] { true, false, true });
            lblTip.ForeColors.AddRange(new Color[] { Color.Orange, Color.Black, Color.Black });

            lblScanTitle.FontIsBold.AddRange(new Boolean[] { true, true });
            lblScanTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            lblScanTotalProblemsFound.FontIsBold.AddRange(new Boolean[] { true, true });
            lblScanTotalProblemsFound.ForeColors.AddRange(new Color[] { Color.DarkBlue, Color.Red });

            lblScanResultsTitle.FontIsBold.AddRange(new Boolean[] { true, true });
            lblScanResultsTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            lblScanResultsTotalProblemsFound.FontIsBold.AddRange(new Boolean[] { true, true });
            lblScanResultsTotalProblemsFound.ForeColors.AddRange(new Color[] { Color.DarkBlue, Color.Red });

            lblScanReportsTitle.FontIsBold.AddRange(new Boolean[] { true, true });
            lblScanReportsTitle.ForeColors.AddRange(new Color[] { Color.Black, Color.Black });

            // Descriptions are read-only in the grid.
            this.colDescription.CellStyles[typeof(TextCellStyle)].AllowEdit = false;

            // Binds the description column to each CleaningInfo's ErrorMessage, because
            // InitializeComponent leaves its DataPropertyName null.
            this.colDescription.DataPropertyName = "ErrorMessage";
            this.grdErrors.CellVerticalBorderColor = Color.White;
            // Overrides the visible group-by box and header set in InitializeComponent; the
            // PluginName sort rule and SortGroupCount configured there still apply.
            this.grdErrors.GroupByBoxVisible = false;
            this.grdErrors.HeaderVisible = false;
            // Rows come from bindingSource, whose DataSource is switched to ItemsToClean when a
            // scan completes.
            this.grdErrors.DataSource = bindingSource;
            this.grdErrors.BorderStyle = BorderStyle.None;

            // Pre-checks each plugin whose name appears between pipes in LastSelectedPlugins.
            // btnScan_Click writes that string as "|A|B|", so wrapping the name in pipes prevents
            // a partial match, such as "Font" matching inside "|Font Entries|".
            foreach (var p in AppInstance.Instance.PluginsToScan)
                lstSelectScanItems.Items.Add(
                    p.PluginName,
                    AppInstance.Instance.LastSelectedPlugins.Contains("|" + p.PluginName + "|"));

            // Setting Checked here fires the CheckedChanged handlers, which write the same value
            // back to AppInstance; later user changes are saved the same way.
            this.chkAutomaticallyRepairErrors.Checked = AppInstance.Instance.AutomaticallyRepairItemsAfterScanning;
            this.chkCreateRestorePoint.Checked = AppInstance.Instance.CreateSystemRestorePointBeforeScanning;

            // Progress reporting and cancellation are enabled because plugins receive this worker
            // in ScanNow and CleanNow, and worker_DoWork reads CancellationPending.
            worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            // Each caption is looked up by key, with the English text as the fallback.
            btnScan.Text = LangManager.Instance.GetTranslation("scanControl.btnScan", "Start Scan");
            lblSelectScanItemsTip.Text = LangManager.Instance.GetTranslation("scanControl.lblSelectScanItemsTip", "Click Start Scan|to fix corrupt  registry entries causing your computer to have errors!");
            chkCreateRestorePoint.Text = LangManager.Instance.GetTranslation("scanControl.chkCreateRestorePoint", "Create a System Restore point before repairing");
            chkAutomaticallyRepairErrors.Text = LangManager.Instance.GetTranslation("scanControl.chkAutomaticallyRepairErrors", "Automatically Repair Errors After Scanning");
            lblTip.Text = LangManager.Instance.GetTranslation("scanControl.lblTip", "Tip:|Leave all the items checked for|better results");
            lblSelectScanItemsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblSelectScanItemsTitle", "SCAN YOUR PC|with options below");
            btnScanCancel.Text = LangManager.Instance.GetTranslation("scanControl.btnScanCancel", "Cancel");
            lblScanTotalProblemsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblScanTotalProblemsFound", "Total Problems Found:");
            lblScanLocation.Text = LangManager.Instance.GetTranslation("scanControl.lblScanLocation", "Scanning...");
            lblScanLocationTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanLocationTitle", "Scan Location");
            lblScanTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanTitle", "SCAN|in progress...");
            btnScanResultsCancel.Text = LangManager.Instance.GetTranslation("scanControl.btnScanResultsCancel", "Cancel");
            btnRepairProblems2.Text = LangManager.Instance.GetTranslation("scanControl.btnRepairProblems", "Repair Problems");
            lblScanResultsTotalProblemsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblScanResultsTotalProblemsFound", "Total Problems Found:");
            lblScanResultsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanResultsTitle", "Scan|RESULTS");
            // The four leading line breaks push the text below the image that InitializeComponent
            // puts on this centred label.
            lblPleaseWait.Text = System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine +
                                 LangManager.Instance.GetTranslation("scanControl.lblPleaseWait", "Please wait. Fixing Errors...");

            lblScanReportsTitle.Text = LangManager.Instance.GetTranslation("scanControl.lblScanReportsTitle", "Scan|REPORTS");
            lblTotalErrorsFound.Text = LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsFound", "Errros Found:");
            lblTotalErrorsCleaned.Text = LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsCleaned", "Errors Cleaned:");
        }

        /// <summary>
        /// Returns to the selection page and clears earlier findings and the running total. It does
        /// nothing while a phase is running, so a call mid-scan leaves the work and its pages
        /// alone.
        /// </summary>
        public void RefreshData()
        {
            if (!worker.IsBusy)
            {
                this.tabScan.SelectedIndex = 0;
                this.totalErrorsCount = 0;
                AppInstance.Instance.ItemsToClean.Clear();
                this.chkAutomaticallyRepairErrors.Enabled = AppInstance.Instance.IsRegistered;
            }
        }

        public bool IsBusy { get { return worker.IsBusy; } }

        /// <summary>
        /// Blocks the caller until the worker has ended, so when this returns IsBusy is false and a
        /// new phase may start.
        /// </summary>
        public void CancelScan()
        {
            if (worker.IsBusy)
            {
                // CancelAsync only sets CancellationPending; DoWork keeps running until it
                // returns.
                worker.CancelAsync();
                // UI messages keep being pumped until the worker has ended, so its progress and
                // completion events still run meanwhile.
                while (worker.IsBusy)
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs on the UI thread after either phase. e.Error carries any exception thrown in
        /// worker_DoWork, and e.Cancelled reflects the e.Cancel value set there.
        /// </summary>
        void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                Logging.Logger.LogError("ScanControl.Worker", e.Error.Message, e.Error.StackTrace);
            // Overwrites the log file in the startup folder after a scan or repair that ended
            // without an error or cancellation.
            if (totalErrorsCount >= 0 && e.Error == null && !e.Cancelled)
                System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\lastscanlog.txt", "Last Scan : " + System.DateTime.Now.ToString() + System.Environment.NewLine + "Errors Detected : " + totalErrorsCount.ToString());


            if (scanType == ScanType.Scan)
            {
                // In the scan branch, hides the live status panel, shows the repair button only
                // when something was found, and moves to the results page at index 2.
                this.pnlScanStatus.Visible = this.btnScanCancel.Visible = false;
                lblScanLocation.Text = "";
                this.btnRepairProblems2.Visible = (AppInstance.Instance.ItemsToClean.Count != 0);
                this.tabScan.SelectedIndex = 2;

                // Rebinding after the worker has finished makes the grid show the list as the
                // worker thread filled it; ResetBindings(false) signals a list reset, not a schema
                // change.
                this.bindingSource.DataSource = AppInstance.Instance.ItemsToClean;
                this.bindingSource.ResetBindings(false);

                // Tiles go back to NotScanned but keep their ErrorCount, so the counts stay
                // visible until btnScan_Click zeroes them at the next scan.
                foreach (Control childControl in pnlScanItems.Controls)
                {
                    ScanItemControl c = childControl as ScanItemControl;
                    if (c == null)
                        continue;
                    c.Status = ScanItemStatus.NotScanned;
                }

                // With automatic repair on, repair starts straight from the results of a scan that
                // ran to its end, without the user clicking a button. The checkbox is enabled only
                // for registered users.
                if (this.chkAutomaticallyRepairErrors.Checked && e.Error == null && !e.Cancelled)
                {
                    // Calls the click handler directly with null args; the handler reads neither.
                    // IsBusy is already false inside RunWorkerCompleted, so starting the repair
                    // phase from here is allowed.
                    btnRepairProblems2_Click(this, null);
                }
            }
            else
            {
                // In the repair branch, shows the report page at index 4 and tallies the results
                // per plugin.
                this.tabScan.SelectedIndex = 4;

                // Each plugin's tally is stored as a "total|cleaned|ignored" string. Seeding it
                // with "0|0|0" gives plugins with no findings a report row too.
                Dictionary<string, string> reportItems = new Dictionary<string, string>();

                // Plugin names must be unique here, or Add throws ArgumentException.
                foreach (PluginBase p in AppInstance.Instance.PluginsToScan)
                    reportItems.Add(p.PluginName, "0|0|0");

                int errorsCleanedCount = 0;
                foreach (CleaningInfo cleaningInfo in AppInstance.Instance.ItemsToClean)
                {
                    int total = 0;
                    int cleaned = 0;
                    int ignored = 0;

                    // An item whose plugin has no key starts from zero, and the indexer assignment
                    // below adds that key.
                    if (reportItems.ContainsKey(cleaningInfo.PluginName))
                    {
                        string[] data = reportItems[cleaningInfo.PluginName].Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                        total = Convert.ToInt32(data[0]);
                        cleaned = Convert.ToInt32(data[1]);
                        ignored = Convert.ToInt32(data[2]);
                    }

                    // Every item counts toward total, while cleaned and ignored are counted
                    // separately, so one item can add to both. For example, items A (cleaned), B
                    // (ignored) and C (neither) under one plugin give "3|1|1".
                    total++;
                    if (cleaningInfo.IsCleaned)
                    {
                        cleaned++;
                        errorsCleanedCount++;
                    }

                    if (cleaningInfo.Ignore)
                        ignored++;

                    reportItems[cleaningInfo.PluginName] = string.Format("{0}|{1}|{2}", total, cleaned, ignored);
                }

                lstReports.Items.Clear();

                foreach (string text in reportItems.Keys)
                {
                    string[] data = reportItems[text].Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    // The columns are plugin name, total, cleaned and ignored, matching the four
                    // headers set up in InitializeComponent.
                    lstReports.Items.Add(new ListViewItem(new string[] { text, data[0], data[1], data[2] }));
                }

                // Errors Found counts every item in ItemsToClean, including ignored items and
                // items that were skipped.
                lblTotalErrorsFound.Text = string.Format("{0} {1}",
                    LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsFound", "Errors Found: "),
                    AppInstance.Instance.ItemsToClean.Count);

                lblTotalErrorsCleaned.Text = string.Format("{0} {1}",
                    LangManager.Instance.GetTranslation("scanControl.lblTotalErrorsCleaned", "Errors Cleaned:"),
                    errorsCleanedCount);

                // The registration handlers run only after the report is on screen, and only when
                // the user said Yes for this repair run.
                if (redirectToRegister && redirectToRegisterHandlers != null)
                    this.redirectToRegisterHandlers();
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report. The ScanResult in UserState updates the tile
        /// whose ItemText equals its PluginName. The total is then re-summed across all tiles
        /// rather than incremented, so repeated reports for one plugin are not counted twice. For
        /// example, with tiles at 3 and 5, a report setting the first to 4 gives 9.
        /// </summary>
        void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ScanResult data = e.UserState as ScanResult;
            this.totalErrorsCount = 0;
            foreach (Control childControl in pnlScanItems.Controls)
            {
                ScanItemControl c = childControl as ScanItemControl;
                if (c == null)
                    continue;
                // Matching is by display text. A plugin name with no tile of the same ItemText
                // still updates the location label, but its count is not shown or summed.
                if (c.ItemText == data.PluginName)
                {
                    c.Status = data.Status;
                    c.ErrorCount = data.ErrorCount;
                }
                this.totalErrorsCount += c.ErrorCount;
            }
            lblScanLocation.Text = data.InfoText;

            // Both labels get the same '|'-separated text, so the count renders as the second
            // segment, which the constructor colours red.
            this.lblScanTotalProblemsFound.Text =
                this.lblScanResultsTotalProblemsFound.Text =
                    string.Format("{0}|{1}",
                        LangManager.Instance.GetTranslation("scanControl.lblScanTotalProblemsFound", "Total Problems Found:"),
                        totalErrorsCount);
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it must not touch controls; it reaches the UI only
        /// through the worker's progress reports.
        /// </summary>
        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (scanType == ScanType.Scan)
            {
                // Findings from earlier scans are discarded before the selected plugins append to
                // the shared list.
                AppInstance.Instance.ItemsToClean.Clear();
                foreach (PluginBase plugin in AppInstance.Instance.PluginsToScan)
                {
                    if (!plugin.Selected)
                        continue;

                    // Each selected plugin runs in PluginsToScan order. It receives the worker for
                    // progress and cancellation, and appends its findings to ItemsToClean.
                    plugin.ScanNow(sender as BackgroundWorker, AppInstance.Instance.ItemsToClean);
                }
                // Setting e.Cancel makes RunWorkerCompleted see Cancelled, which skips both the
                // log write and the automatic repair.
                e.Cancel = (sender as BackgroundWorker).CancellationPending;
            }
            else
            {
                // A restore point is requested only when there is something to repair. Failures
                // are logged inside CreateRestorePoint, and the repair continues.
                if (createRestorePoint && AppInstance.Instance.ItemsToClean.Count > 0)
                    CreateRestorePoint();

                bool createBackup = true;
                // All plugins write to one backup file, named uniquely within the backups folder,
                // and add their entries to backupItems.
                string backupFileName =
                    System.IO.Path.Combine(
                        Constants.BackupsFolderName,
                        BackupHelper.GetUniqueName(Constants.BackupsFolderName));
                List<BackupInfo> backupItems = new List<BackupInfo>();

                foreach (PluginBase plugin in AppInstance.Instance.PluginsToScan)
                {
                    if (!plugin.Selected)
                        continue;

                    // For unregistered users, these two plugins are skipped during repair; they
                    // are the same two the prompt counts as non-free.
                    if (!AppInstance.Instance.IsRegistered && (plugin.PluginName == "Font Entries" || plugin.PluginName == "File Associations"))
                        continue;

                    plugin.CleanNow(
                        sender as BackgroundWorker,
                        AppInstance.Instance.ItemsToClean,
                        createBackup,
                        backupFileName,
                        backupItems);
                }

                // The collected backup entries are saved as one zip after every plugin has run.
                if (createBackup)
                    BackupHelper.SaveBackupAsZip(backupItems, backupFileName);
            }
        }

        /// <summary>
        /// Only requests cancellation; the scan page stays until RunWorkerCompleted moves to the
        /// results page.
        /// </summary>
        private void btnScanCancel_Click(object sender, EventArgs e)
        {
            worker.CancelAsync();
        }

        private void btnRepairProblems_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns to the selection page without clearing findings; RefreshData is what clears
        /// them.
        /// </summary>
        private void btnScanResultsCancel_Click(object sender, EventArgs e)
        {
            this.tabScan.SelectedIndex = 0;
        }

        /// <summary>
        /// Calls the CreateRestorePoint method of the WMI SystemRestore class in root\default on
        /// the local machine and returns its ReturnValue. Any exception is logged, and the method
        /// returns -1.
        /// </summary>
        private Int32 CreateRestorePoint()
        {
            try
            {
                ManagementScope scope = new ManagementScope(@"\\localhost\root\default");
                ManagementPath path = new ManagementPath("SystemRestore");
                // The ManagementClass is disposed when the block ends, including on the return
                // path.
                using (ManagementClass restorePoint =
                               new ManagementClass(scope, path, null))
                {
                    ManagementBaseObject inParams =
                         restorePoint.GetMethodParameters("CreateRestorePoint");
                    inParams["Description"] = "QuaneRio Restore Point";
                    inParams["RestorePointType"] = 0; // APPLICATION_INSTALL
                    inParams["EventType"] = 100; // BEGIN_SYSTEM_CHANGE

                    ManagementBaseObject outParams =
                            restorePoint.InvokeMethod("CreateRestorePoint", inParams, null);

                    return Convert.ToInt32(outParams["ReturnValue"]); // Retrieve status
                }
            }
            catch (Exception ex)
            {
                Logging.Logger.LogError("RestorePoint.Create", ex.Message, ex.StackTrace);
                return -1;
            }
        }

        /// <summary>
        /// Each toggle is saved straight to AppInstance, so the next construction restores it.
        /// </summary>
        private void chkAutomaticallyRepairErrors_CheckedChanged(object sender, EventArgs e)
        {
            AppInstance.Instance.AutomaticallyRepairItemsAfterScanning = chkAutomaticallyRepairErrors.Checked;
        }

        private void chkCreateRestorePoint_CheckedChanged(object sender, EventArgs e)
        {
            AppInstance.Instance.CreateSystemRestorePointBeforeScanning = chkCreateRestorePoint.Checked;
        }

        /// <summary>
        /// Resets every tile, marks plugins as selected from the checked list, saves that selection
        /// and starts the scan phase. It stops before starting anything when no item is checked.
        /// </summary>
        private void btnScan_Click(object sender, EventArgs e)
        {
            foreach (Control childControl in pnlScanItems.Controls)
            {
                ScanItemControl c = childControl as ScanItemControl;
                if (c == null)
                    continue;
                c.Status = ScanItemStatus.NotScanned;
                c.ErrorCount = 0;
            }

            string selectedPlugins = "|";

            bool found = false;
            // Builds the "|A|B|" string that the constructor reads, in PluginsToScan order. For
            // example, checking Shared DLLs and Font Entries gives "|Font Entries|Shared DLLs|" if
            // Font Entries comes first in PluginsToScan.
            foreach (PluginBase plugin in AppInstance.Instance.PluginsToScan)
            {
                plugin.Selected = false;
                foreach (string checkedName in this.lstSelectScanItems.CheckedItems)
                {
                    if (plugin.PluginName == checkedName)
                    {
                        found = true;
                        plugin.Selected = true;
                        selectedPlugins = selectedPlugins + plugin.PluginName + "|";
                    }
                }
            }

            // With nothing checked, every plugin has already been deselected, but no phase starts
            // and the saved selection stays unchanged.
            if (found == false)
                return;

            AppInstance.Instance.LastSelectedPlugins = selectedPlugins;
            this.tabScan.SelectedIndex = 1;
            this.scanType = ScanType.Scan;
            this.createRestorePoint = chkCreateRestorePoint.Checked;
            // Pumps pending messages so the tab switch is handled before the status panel is shown
            // and the worker starts.
            Application.DoEvents();
            this.pnlScanStatus.Visible = this.btnScanCancel.Visible = true;
            worker.RunWorkerAsync();

        }

        /// <summary>
        /// Starts the repair phase over the current ItemsToClean. For an unregistered user with
        /// findings, it first shows a translated message formatted with the total, non-free and
        /// free counts, and a Yes answer sets redirectToRegister. For example, 10 items with 3 from
        /// Font Entries or File Associations give {0}=10, {1}=3 and {2}=7.
        /// </summary>
        private void btnRepairProblems2_Click(object sender, EventArgs e)
        {
            // Cleared on each run so that an earlier Yes does not carry over.
            this.redirectToRegister = false;

            if (!AppInstance.Instance.IsRegistered && AppInstance.Instance.ItemsToClean.Count > 0)
            {
                string message = LangManager.Instance.GetTranslation(
                    "scanControl.UnRegisteredMessage",
                    "");

                int total = AppInstance.Instance.ItemsToClean.Count;
                int nonFreeCount = 0;
                foreach (CleaningInfo info in AppInstance.Instance.ItemsToClean)
                {
                    if (info.PluginName == "Font Entries" || info.PluginName == "File Associations")
                        nonFreeCount++;
                }

                if (MessageBox.Show(String.Format(message, total, nonFreeCount, (total - nonFreeCount)),
                    "Limpiador De Registro", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    this.redirectToRegister = true;
            }

            // Index 3 is the please-wait page shown while the repair runs.
            this.tabScan.SelectedIndex = 3;
            this.scanType = ScanType.Clean;
            Application.DoEvents();

            worker.RunWorkerAsync();
        }

        /// <summary>
        /// components holds the BindingSource; base.Dispose also disposes the child controls.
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
        /// Builds the five tab pages in index order 0 to 4: selection, scan, results, please-wait
        /// and report, which the handlers select by index. The twelve tiles' ItemText values must
        /// equal the plugin names for worker_ProgressChanged to reach them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanControl));
            this.tabScan = new CustomTabControl();
            this.tpSelectScanItems = new TabPage();
            this.btnScan = new GlassButton();
            this.lblSelectScanItemsTip = new MultiFontLabel();
            this.pnlScanSelection = new RoundPanel();
            this.lstSelectScanItems = new CheckedListBox();
            this.chkCreateRestorePoint = new CheckBox();
            this.chkAutomaticallyRepairErrors = new CheckBox();
            this.lblTip = new MultiFontLabel();
            this.panel1 = new Panel();
            this.lblSelectScanItemsTitle = new MultiFontLabel();
            this.tpScan = new TabPage();
            this.btnScanCancel = new Button();
            this.pnlScanItems = new Panel();
            this.scanItem6 = new ScanItemControl();
            this.scanItem11 = new ScanItemControl();
            this.scanItem1 = new ScanItemControl();
            this.scanItem8 = new ScanItemControl();
            this.scanItem2 = new ScanItemControl();
            this.scanItem7 = new ScanItemControl();
            this.scanItem9 = new ScanItemControl();
            this.scanItem12 = new ScanItemControl();
            this.scanItem3 = new ScanItemControl();
            this.scanItem5 = new ScanItemControl();
            this.scanItem10 = new ScanItemControl();
            this.scanItem4 = new ScanItemControl();
            this.lblScanTotalProblemsFound = new MultiFontLabel();
            this.pnlScanStatus = new RoundPanel();
            this.lblScanLocation = new Label();
            this.lblScanLocationTitle = new Label();
            this.lblScanTitle = new MultiFontLabel();
            this.tpScanResults = new TabPage();
            this.btnRepairProblems2 = new GlassButton();
            this.btnScanResultsCancel = new Button();
            this.lblScanResultsTotalProblemsFound = new MultiFontLabel();
            this.roundPanel2 = new RoundPanel();
            this.grdErrors = new BoundGrid();
            this.colSelected = new Column();
            this.colPluginName = new Column();
            this.colDescription = new Column();
            this.sortRule1 = new SortRule(this.colPluginName, SortDirection.Ascending);
            this.columnHeaderCellStyle64 = new ColumnHeaderCellStyle();
            this.cellStyle64 = new CellStyle();
            this.groupRowCellStyle64 = new GroupRowCellStyle();
            this.expandCellButtonStyle64 = new ExpandCellButtonStyle();
            this.ellipsisCellButtonStyle64 = new EllipsisCellButtonStyle();
            this.dropDownCellButtonStyle64 = new DropDownCellButtonStyle();
            this.checkBoxCellButtonStyle64 = new CheckBoxCellButtonStyle();
            this.textCellButtonStyle64 = new TextCellButtonStyle();
            this.lblScanResultsTitle = new MultiFontLabel();
            this.tpFixingErrors = new TabPage();
            this.lblPleaseWait = new Label();
            this.tpScanReport = new TabPage();
            this.lblScanReportsTitle = new MultiFontLabel();
            this.shadowedPanel1 = new RoundPanel();
            this.lstReports = new ListView();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.lblTotalErrorsFound = new Label();
            this.lblTotalErrorsCleaned = new Label();
            this.bindingSource = new BindingSource(this.components);
            this.tabScan.SuspendLayout();
            this.tpSelectScanItems.SuspendLayout();
            this.pnlScanSelection.SuspendLayout();
            this.tpScan.SuspendLayout();
            this.pnlScanItems.SuspendLayout();
            this.pnlScanStatus.SuspendLayout();
            this.tpScanResults.SuspendLayout();
            this.roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdErrors)).BeginInit();
            this.tpFixingErrors.SuspendLayout();
            this.tpScanReport.SuspendLayout();
            this.shadowedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabScan
            // 
            this.tabScan.Controls.Add(this.tpSelectScanItems);
            this.tabScan.Controls.Add(this.tpScan);
            this.tabScan.Controls.Add(this.tpScanResults);
            this.tabScan.Controls.Add(this.tpFixingErrors);
            this.tabScan.Controls.Add(this.tpScanReport);
            this.tabScan.Dock = DockStyle.Fill;
            this.tabScan.ItemSize = new Size(10, 5);
            this.tabScan.Location = new Point(0, 0);
            this.tabScan.Name = "tabScan";
            this.tabScan.Padding = new Point(0, 0);
            this.tabScan.SelectedIndex = 0;
            this.tabScan.Size = new Size(712, 332);
            this.tabScan.TabIndex = 1;
            // 
            // tpSelectScanItems
            // 
            this.tpSelectScanItems.BackColor = Color.Transparent;
            this.tpSelectScanItems.Controls.Add(this.btnScan);
            this.tpSelectScanItems.Controls.Add(this.lblSelectScanItemsTip);
            this.tpSelectScanItems.Controls.Add(this.pnlScanSelection);
            this.tpSelectScanItems.Controls.Add(this.lblSelectScanItemsTitle);
            this.tpSelectScanItems.Location = new Point(4, 9);
            this.tpSelectScanItems.Name = "tpSelectScanItems";
            this.tpSelectScanItems.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectScanItems.Size = new Size(704, 319);
            this.tpSelectScanItems.TabIndex = 0;
            this.tpSelectScanItems.Text = "Select ScanItems";
            // 
            // btnScan
            // 
            this.btnScan.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnScan.Location = new Point(423, 273);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new Size(136, 29);
            this.btnScan.TabIndex = 8;
            this.btnScan.Text = "Start Scan";
            this.btnScan.ThemeColor = Color.Orange;
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new EventHandler(this.btnScan_Click);
            // 
            // lblSelectScanItemsTip
            // 
            this.lblSelectScanItemsTip.BackColor = Color.Transparent;
            this.lblSelectScanItemsTip.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectScanItemsTip.ForeColor = Color.DimGray;
            this.lblSelectScanItemsTip.Location = new Point(38, 248);
            this.lblSelectScanItemsTip.Name = "lblSelectScanItemsTip";
            this.lblSelectScanItemsTip.Size = new Size(511, 16);
            this.lblSelectScanItemsTip.TabIndex = 6;
            this.lblSelectScanItemsTip.Text = "Click Start Scan|to fix corrupt  registry entries causing your computer to have errors!";
            // 
            // pnlScanSelection
            // 
            this.pnlScanSelection.BackGroundColor = Color.White;
            this.pnlScanSelection.BackGroundGradientColor = Color.White;
            this.pnlScanSelection.BackGroundImage = null;
            this.pnlScanSelection.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlScanSelection.BorderColor = Color.Silver;
            this.pnlScanSelection.BorderThickness = 1;
            this.pnlScanSelection.Controls.Add(this.lstSelectScanItems);
            this.pnlScanSelection.Controls.Add(this.chkCreateRestorePoint);
            this.pnlScanSelection.Controls.Add(this.chkAutomaticallyRepairErrors);
            this.pnlScanSelection.Controls.Add(this.lblTip);
            this.pnlScanSelection.Controls.Add(this.panel1);
            this.pnlScanSelection.DropShadow = true;
            this.pnlScanSelection.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnlScanSelection.Location = new Point(37, 28);
            this.pnlScanSelection.Name = "pnlScanSelection";
            this.pnlScanSelection.Rounded = true;
            this.pnlScanSelection.RoundedCornerWidth = 5;
            this.pnlScanSelection.ShadowWidth = 3;
            this.pnlScanSelection.Size = new Size(522, 217);
            this.pnlScanSelection.TabIndex = 4;
            // 
            // lstSelectScanItems
            // 
            this.lstSelectScanItems.BorderStyle = BorderStyle.None;
            this.lstSelectScanItems.CheckOnClick = true;
            this.lstSelectScanItems.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstSelectScanItems.FormattingEnabled = true;
            this.lstSelectScanItems.Location = new Point(154, 45);
            this.lstSelectScanItems.MultiColumn = true;
            this.lstSelectScanItems.Name = "lstSelectScanItems";
            this.lstSelectScanItems.Size = new Size(365, 90);
            this.lstSelectScanItems.TabIndex = 9;
            // 
            // chkCreateRestorePoint
            // 
            this.chkCreateRestorePoint.FlatStyle = FlatStyle.Flat;
            this.chkCreateRestorePoint.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkCreateRestorePoint.Location = new Point(244, 182);
            this.chkCreateRestorePoint.Name = "chkCreateRestorePoint";
            this.chkCreateRestorePoint.Size = new Size(275, 20);
            this.chkCreateRestorePoint.TabIndex = 8;
            this.chkCreateRestorePoint.Text = "Create a System Restore point before repairing";
            this.chkCreateRestorePoint.UseVisualStyleBackColor = true;
            this.chkCreateRestorePoint.CheckedChanged += new EventHandler(this.chkCreateRestorePoint_CheckedChanged);
            // 
            // chkAutomaticallyRepairErrors
            // 
            this.chkAutomaticallyRepairErrors.Enabled = false;
            this.chkAutomaticallyRepairErrors.FlatStyle = FlatStyle.Flat;
            this.chkAutomaticallyRepairErrors.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkAutomaticallyRepairErrors.Location = new Point(13, 182);
            this.chkAutomaticallyRepairErrors.Name = "chkAutomaticallyRepairErrors";
            this.chkAutomaticallyRepairErrors.Size = new Size(225, 20);
            this.chkAutomaticallyRepairErrors.TabIndex = 6;
            this.chkAutomaticallyRepairErrors.Text = "Automatically Repair Errors After Scanning";
            this.chkAutomaticallyRepairErrors.UseVisualStyleBackColor = true;
            this.chkAutomaticallyRepairErrors.CheckedChanged += new EventHandler(this.chkAutomaticallyRepairErrors_CheckedChanged);
            // 
            // lblTip
            // 
            this.lblTip.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTip.ForeColor = Color.Orange;
            this.lblTip.Location = new Point(193, 142);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new Size(290, 16);
            this.lblTip.TabIndex = 5;
            this.lblTip.Text = "Tip:|Leave all the items checked for|better results";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::QuaneRio.Properties.Resources.UpArrow;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Location = new Point(13, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(135, 135);
            this.panel1.TabIndex = 4;
            // 
            // lblSelectScanItemsTitle
            // 
            this.lblSelectScanItemsTitle.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectScanItemsTitle.ForeColor = Color.MidnightBlue;
            this.lblSelectScanItemsTitle.Location = new Point(38, 5);
            this.lblSelectScanItemsTitle.Name = "lblSelectScanItemsTitle";
            this.lblSelectScanItemsTitle.Size = new Size(422, 16);
            this.lblSelectScanItemsTitle.TabIndex = 0;
            this.lblSelectScanItemsTitle.Text = "SCAN YOUR PC|with options below";
            // 
            // tpScan
            // 
            this.tpScan.BackColor = Color.Transparent;
            this.tpScan.Controls.Add(this.btnScanCancel);
            this.tpScan.Controls.Add(this.pnlScanItems);
            this.tpScan.Controls.Add(this.lblScanTotalProblemsFound);
            this.tpScan.Controls.Add(this.pnlScanStatus);
            this.tpScan.Controls.Add(this.lblScanTitle);
            this.tpScan.Location = new Point(4, 9);
            this.tpScan.Name = "tpScan";
            this.tpScan.Padding = new System.Windows.Forms.Padding(3);
            this.tpScan.Size = new Size(704, 319);
            this.tpScan.TabIndex = 1;
            this.tpScan.Text = "Scan";
            // 
            // btnScanCancel
            // 
            this.btnScanCancel.BackColor = Color.Silver;
            this.btnScanCancel.FlatStyle = FlatStyle.Flat;
            this.btnScanCancel.ForeColor = Color.White;
            this.btnScanCancel.Location = new Point(374, 271);
            this.btnScanCancel.Name = "btnScanCancel";
            this.btnScanCancel.Size = new Size(143, 29);
            this.btnScanCancel.TabIndex = 19;
            this.btnScanCancel.Text = "Cancel";
            this.btnScanCancel.UseVisualStyleBackColor = false;
            this.btnScanCancel.Click += new EventHandler(this.btnScanCancel_Click);
            // 
            // pnlScanItems
            // 
            this.pnlScanItems.Controls.Add(this.scanItem6);
            this.pnlScanItems.Controls.Add(this.scanItem11);
            this.pnlScanItems.Controls.Add(this.scanItem1);
            this.pnlScanItems.Controls.Add(this.scanItem8);
            this.pnlScanItems.Controls.Add(this.scanItem2);
            this.pnlScanItems.Controls.Add(this.scanItem7);
            this.pnlScanItems.Controls.Add(this.scanItem9);
            this.pnlScanItems.Controls.Add(this.scanItem12);
            this.pnlScanItems.Controls.Add(this.scanItem3);
            this.pnlScanItems.Controls.Add(this.scanItem5);
            this.pnlScanItems.Controls.Add(this.scanItem10);
            this.pnlScanItems.Controls.Add(this.scanItem4);
            this.pnlScanItems.Location = new Point(38, 25);
            this.pnlScanItems.Name = "pnlScanItems";
            this.pnlScanItems.Size = new Size(479, 171);
            this.pnlScanItems.TabIndex = 17;
            // 
            // scanItem6
            // 
            this.scanItem6.BackColor = Color.White;
            this.scanItem6.BackgroundImage = ((Image)(resources.GetObject("scanItem6.BackgroundImage")));
            this.scanItem6.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem6.ErrorCount = 0;
            this.scanItem6.ForeColor = Color.DimGray;
            this.scanItem6.ItemText = "VXD Sections";
            this.scanItem6.Location = new Point(8, 142);
            this.scanItem6.Name = "scanItem6";
            this.scanItem6.Size = new Size(217, 22);
            this.scanItem6.TabIndex = 5;
            // 
            // scanItem11
            // 
            this.scanItem11.BackColor = Color.White;
            this.scanItem11.BackgroundImage = ((Image)(resources.GetObject("scanItem11.BackgroundImage")));
            this.scanItem11.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem11.ErrorCount = 0;
            this.scanItem11.ForeColor = Color.DimGray;
            this.scanItem11.ItemText = "Empty Registry Keys";
            this.scanItem11.Location = new Point(247, 114);
            this.scanItem11.Name = "scanItem11";
            this.scanItem11.Size = new Size(217, 22);
            this.scanItem11.TabIndex = 10;
            // 
            // scanItem1
            // 
            this.scanItem1.BackColor = Color.Transparent;
            this.scanItem1.BackgroundImage = ((Image)(resources.GetObject("scanItem1.BackgroundImage")));
            this.scanItem1.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem1.ErrorCount = 0;
            this.scanItem1.ForeColor = Color.DimGray;
            this.scanItem1.ItemText = "COM/ActiveX Entries";
            this.scanItem1.Location = new Point(8, 2);
            this.scanItem1.Name = "scanItem1";
            this.scanItem1.Size = new Size(217, 22);
            this.scanItem1.TabIndex = 0;
            // 
            // scanItem8
            // 
            this.scanItem8.BackColor = Color.White;
            this.scanItem8.BackgroundImage = ((Image)(resources.GetObject("scanItem8.BackgroundImage")));
            this.scanItem8.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem8.ErrorCount = 0;
            this.scanItem8.ForeColor = Color.DimGray;
            this.scanItem8.ItemText = "Windows Startup Items";
            this.scanItem8.Location = new Point(247, 30);
            this.scanItem8.Name = "scanItem8";
            this.scanItem8.Size = new Size(217, 22);
            this.scanItem8.TabIndex = 7;
            // 
            // scanItem2
            // 
            this.scanItem2.BackColor = Color.White;
            this.scanItem2.BackgroundImage = ((Image)(resources.GetObject("scanItem2.BackgroundImage")));
            this.scanItem2.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem2.ErrorCount = 0;
            this.scanItem2.ForeColor = Color.DimGray;
            this.scanItem2.ItemText = "Uninstall Entries";
            this.scanItem2.Location = new Point(8, 30);
            this.scanItem2.Name = "scanItem2";
            this.scanItem2.Size = new Size(217, 22);
            this.scanItem2.TabIndex = 1;
            // 
            // scanItem7
            // 
            this.scanItem7.BackColor = Color.White;
            this.scanItem7.BackgroundImage = ((Image)(resources.GetObject("scanItem7.BackgroundImage")));
            this.scanItem7.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem7.ErrorCount = 0;
            this.scanItem7.ForeColor = Color.DimGray;
            this.scanItem7.ItemText = "Help Files Information";
            this.scanItem7.Location = new Point(247, 2);
            this.scanItem7.Name = "scanItem7";
            this.scanItem7.Size = new Size(217, 22);
            this.scanItem7.TabIndex = 6;
            // 
            // scanItem9
            // 
            this.scanItem9.BackColor = Color.White;
            this.scanItem9.BackgroundImage = ((Image)(resources.GetObject("scanItem9.BackgroundImage")));
            this.scanItem9.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem9.ErrorCount = 0;
            this.scanItem9.ForeColor = Color.DimGray;
            this.scanItem9.ItemText = "File/Path References";
            this.scanItem9.Location = new Point(247, 58);
            this.scanItem9.Name = "scanItem9";
            this.scanItem9.Size = new Size(217, 22);
            this.scanItem9.TabIndex = 8;
            // 
            // scanItem12
            // 
            this.scanItem12.BackColor = Color.White;
            this.scanItem12.BackgroundImage = ((Image)(resources.GetObject("scanItem12.BackgroundImage")));
            this.scanItem12.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem12.ErrorCount = 0;
            this.scanItem12.ForeColor = Color.DimGray;
            this.scanItem12.ItemText = "File Associations";
            this.scanItem12.Location = new Point(247, 142);
            this.scanItem12.Name = "scanItem12";
            this.scanItem12.Size = new Size(217, 22);
            this.scanItem12.TabIndex = 11;
            // 
            // scanItem3
            // 
            this.scanItem3.BackColor = Color.White;
            this.scanItem3.BackgroundImage = ((Image)(resources.GetObject("scanItem3.BackgroundImage")));
            this.scanItem3.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem3.ErrorCount = 0;
            this.scanItem3.ForeColor = Color.DimGray;
            this.scanItem3.ItemText = "Font Entries";
            this.scanItem3.Location = new Point(8, 58);
            this.scanItem3.Name = "scanItem3";
            this.scanItem3.Size = new Size(217, 22);
            this.scanItem3.TabIndex = 2;
            // 
            // scanItem5
            // 
            this.scanItem5.BackColor = Color.White;
            this.scanItem5.BackgroundImage = ((Image)(resources.GetObject("scanItem5.BackgroundImage")));
            this.scanItem5.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem5.ErrorCount = 0;
            this.scanItem5.ForeColor = Color.DimGray;
            this.scanItem5.ItemText = "Application Paths";
            this.scanItem5.Location = new Point(8, 114);
            this.scanItem5.Name = "scanItem5";
            this.scanItem5.Size = new Size(217, 22);
            this.scanItem5.TabIndex = 4;
            // 
            // scanItem10
            // 
            this.scanItem10.BackColor = Color.White;
            this.scanItem10.BackgroundImage = ((Image)(resources.GetObject("scanItem10.BackgroundImage")));
            this.scanItem10.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem10.ErrorCount = 0;
            this.scanItem10.ForeColor = Color.DimGray;
            this.scanItem10.ItemText = "Program Shortcuts";
            this.scanItem10.Location = new Point(247, 86);
            this.scanItem10.Name = "scanItem10";
            this.scanItem10.Size = new Size(217, 22);
            this.scanItem10.TabIndex = 9;
            // 
            // scanItem4
            // 
            this.scanItem4.BackColor = Color.White;
            this.scanItem4.BackgroundImage = ((Image)(resources.GetObject("scanItem4.BackgroundImage")));
            this.scanItem4.BackgroundImageLayout = ImageLayout.Stretch;
            this.scanItem4.ErrorCount = 0;
            this.scanItem4.ForeColor = Color.DimGray;
            this.scanItem4.ItemText = "Shared DLLs";
            this.scanItem4.Location = new Point(8, 86);
            this.scanItem4.Name = "scanItem4";
            this.scanItem4.Size = new Size(217, 22);
            this.scanItem4.TabIndex = 3;
            // 
            // lblScanTotalProblemsFound
            // 
            this.lblScanTotalProblemsFound.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanTotalProblemsFound.ForeColor = Color.MidnightBlue;
            this.lblScanTotalProblemsFound.Location = new Point(46, 277);
            this.lblScanTotalProblemsFound.Name = "lblScanTotalProblemsFound";
            this.lblScanTotalProblemsFound.Size = new Size(310, 16);
            this.lblScanTotalProblemsFound.TabIndex = 15;
            this.lblScanTotalProblemsFound.Text = "Total Problems Found:";
            // 
            // pnlScanStatus
            // 
            this.pnlScanStatus.BackGroundColor = Color.White;
            this.pnlScanStatus.BackGroundGradientColor = Color.White;
            this.pnlScanStatus.BackGroundImage = null;
            this.pnlScanStatus.BorderColor = Color.Silver;
            this.pnlScanStatus.BorderThickness = 1;
            this.pnlScanStatus.Controls.Add(this.lblScanLocation);
            this.pnlScanStatus.Controls.Add(this.lblScanLocationTitle);
            this.pnlScanStatus.DropShadow = true;
            this.pnlScanStatus.Location = new Point(38, 212);
            this.pnlScanStatus.Name = "pnlScanStatus";
            this.pnlScanStatus.Rounded = true;
            this.pnlScanStatus.RoundedCornerWidth = 5;
            this.pnlScanStatus.ShadowWidth = 3;
            this.pnlScanStatus.Size = new Size(479, 52);
            this.pnlScanStatus.TabIndex = 14;
            // 
            // lblScanLocation
            // 
            this.lblScanLocation.AutoEllipsis = true;
            this.lblScanLocation.Location = new Point(8, 27);
            this.lblScanLocation.Name = "lblScanLocation";
            this.lblScanLocation.Size = new Size(447, 13);
            this.lblScanLocation.TabIndex = 1;
            this.lblScanLocation.Text = "Scanning...";
            // 
            // lblScanLocationTitle
            // 
            this.lblScanLocationTitle.AutoSize = true;
            this.lblScanLocationTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanLocationTitle.ForeColor = Color.MidnightBlue;
            this.lblScanLocationTitle.Location = new Point(8, 6);
            this.lblScanLocationTitle.Name = "lblScanLocationTitle";
            this.lblScanLocationTitle.Size = new Size(89, 13);
            this.lblScanLocationTitle.TabIndex = 0;
            this.lblScanLocationTitle.Text = "Scan Location";
            // 
            // lblScanTitle
            // 
            this.lblScanTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanTitle.ForeColor = Color.MidnightBlue;
            this.lblScanTitle.Location = new Point(46, 4);
            this.lblScanTitle.Name = "lblScanTitle";
            this.lblScanTitle.Size = new Size(497, 16);
            this.lblScanTitle.TabIndex = 1;
            this.lblScanTitle.Text = "SCAN|in progress...";
            // 
            // tpScanResults
            // 
            this.tpScanResults.BackColor = Color.Transparent;
            this.tpScanResults.Controls.Add(this.btnRepairProblems2);
            this.tpScanResults.Controls.Add(this.btnScanResultsCancel);
            this.tpScanResults.Controls.Add(this.lblScanResultsTotalProblemsFound);
            this.tpScanResults.Controls.Add(this.roundPanel2);
            this.tpScanResults.Controls.Add(this.lblScanResultsTitle);
            this.tpScanResults.Location = new Point(4, 9);
            this.tpScanResults.Name = "tpScanResults";
            this.tpScanResults.Size = new Size(704, 319);
            this.tpScanResults.TabIndex = 2;
            this.tpScanResults.Text = "ScanResults";
            // 
            // btnRepairProblems2
            // 
            this.btnRepairProblems2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRepairProblems2.Location = new Point(331, 281);
            this.btnRepairProblems2.Name = "btnRepairProblems2";
            this.btnRepairProblems2.Size = new Size(136, 29);
            this.btnRepairProblems2.TabIndex = 23;
            this.btnRepairProblems2.Text = "Repair Problems";
            this.btnRepairProblems2.ThemeColor = Color.Orange;
            this.btnRepairProblems2.UseVisualStyleBackColor = true;
            this.btnRepairProblems2.Click += new EventHandler(this.btnRepairProblems2_Click);
            // 
            // btnScanResultsCancel
            // 
            this.btnScanResultsCancel.BackColor = Color.Silver;
            this.btnScanResultsCancel.FlatStyle = FlatStyle.Flat;
            this.btnScanResultsCancel.ForeColor = Color.White;
            this.btnScanResultsCancel.Location = new Point(490, 282);
            this.btnScanResultsCancel.Name = "btnScanResultsCancel";
            this.btnScanResultsCancel.Size = new Size(75, 29);
            this.btnScanResultsCancel.TabIndex = 22;
            this.btnScanResultsCancel.Text = "Cancel";
            this.btnScanResultsCancel.UseVisualStyleBackColor = false;
            this.btnScanResultsCancel.Click += new EventHandler(this.btnScanResultsCancel_Click);
            // 
            // lblScanResultsTotalProblemsFound
            // 
            this.lblScanResultsTotalProblemsFound.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanResultsTotalProblemsFound.ForeColor = Color.MidnightBlue;
            this.lblScanResultsTotalProblemsFound.Location = new Point(19, 287);
            this.lblScanResultsTotalProblemsFound.Name = "lblScanResultsTotalProblemsFound";
            this.lblScanResultsTotalProblemsFound.Size = new Size(286, 16);
            this.lblScanResultsTotalProblemsFound.TabIndex = 17;
            this.lblScanResultsTotalProblemsFound.Text = "Total Problems Found:";
            // 
            // roundPanel2
            // 
            this.roundPanel2.BackGroundColor = Color.White;
            this.roundPanel2.BackGroundGradientColor = Color.White;
            this.roundPanel2.BackGroundImage = null;
            this.roundPanel2.BorderColor = Color.Silver;
            this.roundPanel2.BorderThickness = 1;
            this.roundPanel2.Controls.Add(this.grdErrors);
            this.roundPanel2.DropShadow = true;
            this.roundPanel2.Location = new Point(17, 25);
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.roundPanel2.Rounded = true;
            this.roundPanel2.RoundedCornerWidth = 5;
            this.roundPanel2.ShadowWidth = 3;
            this.roundPanel2.Size = new Size(551, 251);
            this.roundPanel2.TabIndex = 2;
            // 
            // grdErrors
            // 
            this.grdErrors.BorderStyle = BorderStyle.Fixed3D;
            this.grdErrors.CellButtonStyles.AddRange(new CellButtonStyle[] {
            this.expandCellButtonStyle64,
            this.ellipsisCellButtonStyle64,
            this.dropDownCellButtonStyle64,
            this.checkBoxCellButtonStyle64,
            this.textCellButtonStyle64});
            this.grdErrors.CellStyles.AddRange(new CellStyle[] {
            this.columnHeaderCellStyle64,
            this.cellStyle64,
            this.groupRowCellStyle64});
            this.grdErrors.Columns.AddRange(new Column[] {
            this.colSelected,
            this.colPluginName,
            this.colDescription});
            this.grdErrors.ColumnsAutoSizeMode = ColumnAutoSizeMode.None;
            this.grdErrors.CustomGlyphs.AddRange(new TextureGlyph[] {
            new TextureGlyph(Color.Empty, "Header.LeftRight", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 3), ((Image)(resources.GetObject("grdErrors.CustomGlyphs"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "Header.Background.Normal", new KNOCKS.WinControls.Grids.Padding(0, 3, 2, 4), ((Image)(resources.GetObject("grdErrors.CustomGlyphs1"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "Header.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(6, 0, 3, 3), ((Image)(resources.GetObject("grdErrors.CustomGlyphs2"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "Header.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(3, 2, 1, 1), ((Image)(resources.GetObject("grdErrors.CustomGlyphs3"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "ExpandButton.Background.Expanded", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs4"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "ExpandButton.Background.Collapsed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs5"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "PushButton.Background.Normal", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((Image)(resources.GetObject("grdErrors.CustomGlyphs6"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "PushButton.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((Image)(resources.GetObject("grdErrors.CustomGlyphs7"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "PushButton.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((Image)(resources.GetObject("grdErrors.CustomGlyphs8"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "PushButton.Background.Disabled", new KNOCKS.WinControls.Grids.Padding(8, 9, 8, 9), ((Image)(resources.GetObject("grdErrors.CustomGlyphs9"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "DropDown.Background.Normal", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((Image)(resources.GetObject("grdErrors.CustomGlyphs10"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "DropDown.Background.Hovered", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((Image)(resources.GetObject("grdErrors.CustomGlyphs11"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "DropDown.Background.Pressed", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((Image)(resources.GetObject("grdErrors.CustomGlyphs12"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "DropDown.Background.Disabled", new KNOCKS.WinControls.Grids.Padding(2, 2, 2, 2), ((Image)(resources.GetObject("grdErrors.CustomGlyphs13"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "DropDown.Foreground", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs14"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "DropDown.Foreground.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs15"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Checked.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs16"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Checked.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs17"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Checked.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs18"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Checked.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs19"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Unchecked.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs20"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Unchecked.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs21"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Unchecked.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs22"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "CheckBox.Background.Unchecked.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs23"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs24"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.DisabledNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs25"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs26"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.HoveredNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs27"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs28"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.NormalNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs29"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs30"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Arrow.PressedNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs31"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs32"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.DisabledNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs33"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs34"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.HoveredNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs35"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs36"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.NormalNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs37"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs38"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Button.PressedNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs39"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Thumb.Normal", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs40"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Thumb.Pressed", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs41"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Thumb.Hovered", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs42"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.ThumbGripper.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs43"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.ThumbGripper.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs44"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.ThumbGripper.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs45"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "HScrollBar.Track.Normal", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((Image)(resources.GetObject("grdErrors.CustomGlyphs46"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Track.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((Image)(resources.GetObject("grdErrors.CustomGlyphs47"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Track.Disabled", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((Image)(resources.GetObject("grdErrors.CustomGlyphs48"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "HScrollBar.Track.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 1, 0, 1), ((Image)(resources.GetObject("grdErrors.CustomGlyphs49"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs50"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.DisabledNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs51"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs52"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.NormalNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs53"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs54"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.HoveredNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs55"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs56"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Arrow.PressedNext", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs57"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.DisabledPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs58"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.DisabledNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs59"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.NormalPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs60"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.NormalNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs61"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.HoveredPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs62"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.HoveredNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs63"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.PressedPrevious", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs64"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Button.PressedNext", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs65"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Thumb.Normal", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs66"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Thumb.Pressed", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs67"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Thumb.Hovered", new KNOCKS.WinControls.Grids.Padding(5, 5, 5, 5), ((Image)(resources.GetObject("grdErrors.CustomGlyphs68"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.ThumbGripper.Normal", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs69"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.ThumbGripper.Pressed", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs70"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.ThumbGripper.Hovered", new KNOCKS.WinControls.Grids.Padding(0, 0, 0, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs71"))), DockStyle.Fill),
            new TextureGlyph(Color.Empty, "VScrollBar.Track.Normal", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs72"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Track.Pressed", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs73"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Track.Disabled", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs74"))), DockStyle.None),
            new TextureGlyph(Color.Empty, "VScrollBar.Track.Hovered", new KNOCKS.WinControls.Grids.Padding(1, 0, 1, 0), ((Image)(resources.GetObject("grdErrors.CustomGlyphs75"))), DockStyle.None)});
            this.grdErrors.DataMember = null;
            this.grdErrors.Dock = DockStyle.Fill;
            this.grdErrors.DockRepositionExpected = false;
            this.grdErrors.FocusedCell = null;
            this.grdErrors.GroupByBoxInfoTextFont = new Font("Microsoft Sans Serif", 8.25F);
            this.grdErrors.GroupByBoxVisible = true;
            this.grdErrors.HeaderLeftHoveredCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderLeftNormalCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderRightHoveredCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HeaderRightNormalCustomGlyphName = "Header.LeftRight";
            this.grdErrors.HorizontalScrollBarEnabled = true;
            this.grdErrors.HorizontalScrollBarHeight = -1;
            this.grdErrors.HorizontalScrollBarLargeChange = 537;
            this.grdErrors.HorizontalScrollBarMaximum = 642;
            this.grdErrors.HorizontalScrollBarNextButtonArrowDisabledCustomGlyphName = "HScrollBar.Arrow.DisabledNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowHoveredCustomGlyphName = "HScrollBar.Arrow.HoveredNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowNormalCustomGlyphName = "HScrollBar.Arrow.NormalNext";
            this.grdErrors.HorizontalScrollBarNextButtonArrowPressedCustomGlyphName = "HScrollBar.Arrow.PressedNext";
            this.grdErrors.HorizontalScrollBarNextButtonDisabledCustomGlyphName = "HScrollBar.Button.DisabledNext";
            this.grdErrors.HorizontalScrollBarNextButtonHoveredCustomGlyphName = "HScrollBar.Button.HoveredNext";
            this.grdErrors.HorizontalScrollBarNextButtonNormalCustomGlyphName = "HScrollBar.Button.NormalNext";
            this.grdErrors.HorizontalScrollBarNextButtonPressedCustomGlyphName = "HScrollBar.Button.PressedNext";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowDisabledCustomGlyphName = "HScrollBar.Arrow.DisabledPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowHoveredCustomGlyphName = "HScrollBar.Arrow.HoveredPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowNormalCustomGlyphName = "HScrollBar.Arrow.NormalPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonArrowPressedCustomGlyphName = "HScrollBar.Arrow.PressedPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonDisabledCustomGlyphName = "HScrollBar.Button.DisabledPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonHoveredCustomGlyphName = "HScrollBar.Button.HoveredPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonNormalCustomGlyphName = "HScrollBar.Button.NormalPrevious";
            this.grdErrors.HorizontalScrollBarPreviousButtonPressedCustomGlyphName = "HScrollBar.Button.PressedPrevious";
            this.grdErrors.HorizontalScrollBarSmallChange = 1;
            this.grdErrors.HorizontalScrollBarThumbGripperHoveredCustomGlyphName = "HScrollBar.ThumbGripper.Hovered";
            this.grdErrors.HorizontalScrollBarThumbGripperNormalCustomGlyphName = "HScrollBar.ThumbGripper.Normal";
            this.grdErrors.HorizontalScrollBarThumbGripperPressedCustomGlyphName = "HScrollBar.ThumbGripper.Pressed";
            this.grdErrors.HorizontalScrollBarThumbHoveredCustomGlyphName = "HScrollBar.Thumb.Hovered";
            this.grdErrors.HorizontalScrollBarThumbNormalCustomGlyphName = "HScrollBar.Thumb.Normal";
            this.grdErrors.HorizontalScrollBarThumbPressedCustomGlyphName = "HScrollBar.Thumb.Pressed";
            this.grdErrors.HorizontalScrollBarTrackDisabledCustomGlyphName = "HScrollBar.Track.Disabled";
            this.grdErrors.HorizontalScrollBarTrackHoveredCustomGlyphName = "HScrollBar.Track.Hovered";
            this.grdErrors.HorizontalScrollBarTrackNormalCustomGlyphName = "HScrollBar.Track.Normal";
            this.grdErrors.HorizontalScrollBarTrackPressedCustomGlyphName = "HScrollBar.Track.Pressed";
            this.grdErrors.HorizontalScrollBarValue = 0;
            this.grdErrors.HorizontalScrollBarVisible = false;
            this.grdErrors.Location = new Point(5, 5);
            this.grdErrors.Name = "grdErrors";
            this.grdErrors.OverlayImageDrawMethod = ImageDrawMethod.Stretch;
            this.grdErrors.ShowFocusRectangle = false;
            this.grdErrors.ShowHorizontalScrollBarButtons = true;
            this.grdErrors.ShowSelectionAlways = true;
            this.grdErrors.ShowSelectionOnFocusedCells = true;
            this.grdErrors.ShowVerticalScrollBarButtons = true;
            this.grdErrors.Size = new Size(541, 241);
            this.grdErrors.SortGroupCount = 1;
            this.grdErrors.SortRules.AddRange(new SortRule[] {
            this.sortRule1});
            this.grdErrors.TabIndex = 0;
            this.grdErrors.VerticalScrollBarEnabled = false;
            this.grdErrors.VerticalScrollBarLargeChange = 1;
            this.grdErrors.VerticalScrollBarMaximum = 0;
            this.grdErrors.VerticalScrollBarNextButtonArrowDisabledCustomGlyphName = "VScrollBar.Arrow.DisabledNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowHoveredCustomGlyphName = "VScrollBar.Arrow.HoveredNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowNormalCustomGlyphName = "VScrollBar.Arrow.NormalNext";
            this.grdErrors.VerticalScrollBarNextButtonArrowPressedCustomGlyphName = "VScrollBar.Arrow.PressedNext";
            this.grdErrors.VerticalScrollBarNextButtonDisabledCustomGlyphName = "VScrollBar.Button.DisabledNext";
            this.grdErrors.VerticalScrollBarNextButtonHoveredCustomGlyphName = "VScrollBar.Button.HoveredNext";
            this.grdErrors.VerticalScrollBarNextButtonNormalCustomGlyphName = "VScrollBar.Button.NormalNext";
            this.grdErrors.VerticalScrollBarNextButtonPressedCustomGlyphName = "VScrollBar.Button.PressedNext";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowDisabledCustomGlyphName = "VScrollBar.Arrow.DisabledPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowHoveredCustomGlyphName = "VScrollBar.Arrow.HoveredPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowNormalCustomGlyphName = "VScrollBar.Arrow.NormalPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonArrowPressedCustomGlyphName = "VScrollBar.Arrow.PressedPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonDisabledCustomGlyphName = "VScrollBar.Button.DisabledPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonHoveredCustomGlyphName = "VScrollBar.Button.HoveredPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonNormalCustomGlyphName = "VScrollBar.Button.NormalPrevious";
            this.grdErrors.VerticalScrollBarPreviousButtonPressedCustomGlyphName = "VScrollBar.Button.PressedPrevious";
            this.grdErrors.VerticalScrollBarSmallChange = 1;
            this.grdErrors.VerticalScrollBarThumbGripperHoveredCustomGlyphName = "VScrollBar.ThumbGripper.Hovered";
            this.grdErrors.VerticalScrollBarThumbGripperNormalCustomGlyphName = "VScrollBar.ThumbGripper.Normal";
            this.grdErrors.VerticalScrollBarThumbGripperPressedCustomGlyphName = "VScrollBar.ThumbGripper.Pressed";
            this.grdErrors.VerticalScrollBarThumbHoveredCustomGlyphName = "VScrollBar.Thumb.Hovered";
            this.grdErrors.VerticalScrollBarThumbNormalCustomGlyphName = "VScrollBar.Thumb.Normal";
            this.grdErrors.VerticalScrollBarThumbPressedCustomGlyphName = "VScrollBar.Thumb.Pressed";
            this.grdErrors.VerticalScrollBarTrackDisabledCustomGlyphName = "VScrollBar.Track.Disabled";
            this.grdErrors.VerticalScrollBarTrackHoveredCustomGlyphName = "VScrollBar.Track.Hovered";
            this.grdErrors.VerticalScrollBarTrackNormalCustomGlyphName = "VScrollBar.Track.Normal";
            this.grdErrors.VerticalScrollBarTrackPressedCustomGlyphName = "VScrollBar.Track.Pressed";
            this.grdErrors.VerticalScrollBarValue = 0;
            this.grdErrors.VerticalScrollBarVisible = false;
            this.grdErrors.VerticalScrollBarWidth = -1;
            this.grdErrors.VisualStyle = VisualStyles.Default;
            // 
            // colSelected
            // 
            this.colSelected.CellType = typeof(CheckBoxCell);
            this.colSelected.DataPropertyName = "Selected";
            this.colSelected.HeaderText = null;
            this.colSelected.MappingDisplayDataMember = null;
            this.colSelected.MappingValueDataMember = null;
            this.colSelected.Width = 62;
            // 
            // colPluginName
            // 
            this.colPluginName.DataPropertyName = "PluginName";
            this.colPluginName.HeaderText = null;
            this.colPluginName.MappingDisplayDataMember = null;
            this.colPluginName.MappingValueDataMember = null;
            this.colPluginName.Visible = false;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = null;
            this.colDescription.HeaderText = "Description";
            this.colDescription.MappingDisplayDataMember = null;
            this.colDescription.MappingValueDataMember = null;
            this.colDescription.Width = 575;
            // 
            // sortRule1
            // 
            this.sortRule1.Column = this.colPluginName;
            this.sortRule1.Direction = SortDirection.Ascending;
            // 
            // columnHeaderCellStyle64
            // 
            this.columnHeaderCellStyle64.CustomBackgroundGlyphName = "Header.Background.Normal";
            this.columnHeaderCellStyle64.HoveredCustomBackgroundGlyphName = "Header.Background.Hovered";
            this.columnHeaderCellStyle64.PressedCustomBackgroundGlyphName = "Header.Background.Pressed";
            this.columnHeaderCellStyle64.TextColor = SystemColors.WindowText;
            // 
            // cellStyle64
            // 
            this.cellStyle64.SelectedBackgroundColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.cellStyle64.SelectedHoveredBackgroundColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            // 
            // groupRowCellStyle64
            // 
            this.groupRowCellStyle64.SelectedBackgroundColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.groupRowCellStyle64.SelectedHoveredBackgroundColor = Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            // 
            // expandCellButtonStyle64
            // 
            this.expandCellButtonStyle64.CollapsedDisabledBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle64.CollapsedDisabledForegroundGlyphName = null;
            this.expandCellButtonStyle64.CollapsedHoveredBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle64.CollapsedHoveredForegroundGlyphName = null;
            this.expandCellButtonStyle64.CollapsedNormalBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle64.CollapsedNormalForegroundGlyphName = null;
            this.expandCellButtonStyle64.CollapsedPressedBackgroundGlyphName = "ExpandButton.Background.Collapsed";
            this.expandCellButtonStyle64.CollapsedPressedForegroundGlyphName = null;
            this.expandCellButtonStyle64.ExpandedDisabledBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle64.ExpandedDisabledForegroundGlyphName = null;
            this.expandCellButtonStyle64.ExpandedHoveredBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle64.ExpandedHoveredForegroundGlyphName = null;
            this.expandCellButtonStyle64.ExpandedNormalBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle64.ExpandedNormalForegroundGlyphName = null;
            this.expandCellButtonStyle64.ExpandedPressedBackgroundGlyphName = "ExpandButton.Background.Expanded";
            this.expandCellButtonStyle64.ExpandedPressedForegroundGlyphName = null;
            // 
            // ellipsisCellButtonStyle64
            // 
            this.ellipsisCellButtonStyle64.DisabledBackgroundGlyphName = "PushButton.Background.Disabled";
            this.ellipsisCellButtonStyle64.DisabledForegroundGlyphName = null;
            this.ellipsisCellButtonStyle64.HoveredBackgroundGlyphName = "PushButton.Background.Hovered";
            this.ellipsisCellButtonStyle64.HoveredForegroundGlyphName = null;
            this.ellipsisCellButtonStyle64.NormalBackgroundGlyphName = "PushButton.Background.Normal";
            this.ellipsisCellButtonStyle64.NormalForegroundGlyphName = null;
            this.ellipsisCellButtonStyle64.PressedBackgroundGlyphName = "PushButton.Background.Pressed";
            this.ellipsisCellButtonStyle64.PressedForegroundGlyphName = null;
            // 
            // dropDownCellButtonStyle64
            // 
            this.dropDownCellButtonStyle64.DisabledBackgroundGlyphName = "DropDown.Background.Disabled";
            this.dropDownCellButtonStyle64.DisabledForegroundGlyphName = "DropDown.Foreground.Disabled";
            this.dropDownCellButtonStyle64.HoveredBackgroundGlyphName = "DropDown.Background.Hovered";
            this.dropDownCellButtonStyle64.HoveredForegroundGlyphName = "DropDown.Foreground";
            this.dropDownCellButtonStyle64.NormalBackgroundGlyphName = "DropDown.Background.Normal";
            this.dropDownCellButtonStyle64.NormalForegroundGlyphName = "DropDown.Foreground";
            this.dropDownCellButtonStyle64.PressedBackgroundGlyphName = "DropDown.Background.Pressed";
            this.dropDownCellButtonStyle64.PressedForegroundGlyphName = "DropDown.Foreground";
            // 
            // checkBoxCellButtonStyle64
            // 
            this.checkBoxCellButtonStyle64.CheckedDisabledBackgroundGlyphName = "CheckBox.Background.Checked.Disabled";
            this.checkBoxCellButtonStyle64.CheckedDisabledForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.CheckedHoveredBackgroundGlyphName = "CheckBox.Background.Checked.Hovered";
            this.checkBoxCellButtonStyle64.CheckedHoveredForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.CheckedNormalBackgroundGlyphName = "CheckBox.Background.Checked.Normal";
            this.checkBoxCellButtonStyle64.CheckedNormalForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.CheckedPressedBackgroundGlyphName = "CheckBox.Background.Checked.Pressed";
            this.checkBoxCellButtonStyle64.CheckedPressedForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.UncheckedDisabledBackgroundGlyphName = "CheckBox.Background.Unchecked.Disabled";
            this.checkBoxCellButtonStyle64.UncheckedDisabledForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.UncheckedHoveredBackgroundGlyphName = "CheckBox.Background.Unchecked.Hovered";
            this.checkBoxCellButtonStyle64.UncheckedHoveredForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.UncheckedNormalBackgroundGlyphName = "CheckBox.Background.Unchecked.Normal";
            this.checkBoxCellButtonStyle64.UncheckedNormalForegroundGlyphName = null;
            this.checkBoxCellButtonStyle64.UncheckedPressedBackgroundGlyphName = "CheckBox.Background.Unchecked.Pressed";
            this.checkBoxCellButtonStyle64.UncheckedPressedForegroundGlyphName = null;
            // 
            // textCellButtonStyle64
            // 
            this.textCellButtonStyle64.DisabledBackgroundGlyphName = "PushButton.Background.Disabled";
            this.textCellButtonStyle64.DisabledForegroundGlyphName = null;
            this.textCellButtonStyle64.HoveredBackgroundGlyphName = "PushButton.Background.Hovered";
            this.textCellButtonStyle64.HoveredForegroundGlyphName = null;
            this.textCellButtonStyle64.NormalBackgroundGlyphName = "PushButton.Background.Normal";
            this.textCellButtonStyle64.NormalForegroundGlyphName = null;
            this.textCellButtonStyle64.PressedBackgroundGlyphName = "PushButton.Background.Pressed";
            this.textCellButtonStyle64.PressedForegroundGlyphName = null;
            // 
            // lblScanResultsTitle
            // 
            this.lblScanResultsTitle.AutoSize = true;
            this.lblScanResultsTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanResultsTitle.ForeColor = Color.MidnightBlue;
            this.lblScanResultsTitle.Location = new Point(20, 6);
            this.lblScanResultsTitle.Name = "lblScanResultsTitle";
            this.lblScanResultsTitle.Size = new Size(117, 16);
            this.lblScanResultsTitle.TabIndex = 1;
            this.lblScanResultsTitle.Text = "Scan|RESULTS";
            // 
            // tpFixingErrors
            // 
            this.tpFixingErrors.BackColor = Color.Transparent;
            this.tpFixingErrors.Controls.Add(this.lblPleaseWait);
            this.tpFixingErrors.Location = new Point(4, 9);
            this.tpFixingErrors.Name = "tpFixingErrors";
            this.tpFixingErrors.Size = new Size(704, 319);
            this.tpFixingErrors.TabIndex = 4;
            this.tpFixingErrors.Text = "Fixing Errors";
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.BackColor = Color.Transparent;
            this.lblPleaseWait.Dock = DockStyle.Fill;
            this.lblPleaseWait.Image = global::QuaneRio.Properties.Resources._343;
            this.lblPleaseWait.Location = new Point(0, 0);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new Size(704, 319);
            this.lblPleaseWait.TabIndex = 1;
            this.lblPleaseWait.Text = "\r\n\r\n\r\nPlease wait. Fixing Errors...";
            this.lblPleaseWait.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tpScanReport
            // 
            this.tpScanReport.BackColor = Color.Transparent;
            this.tpScanReport.Controls.Add(this.lblScanReportsTitle);
            this.tpScanReport.Controls.Add(this.shadowedPanel1);
            this.tpScanReport.Location = new Point(4, 9);
            this.tpScanReport.Name = "tpScanReport";
            this.tpScanReport.Size = new Size(704, 319);
            this.tpScanReport.TabIndex = 3;
            this.tpScanReport.Text = "View Results";
            // 
            // lblScanReportsTitle
            // 
            this.lblScanReportsTitle.AutoSize = true;
            this.lblScanReportsTitle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblScanReportsTitle.ForeColor = Color.MidnightBlue;
            this.lblScanReportsTitle.Location = new Point(56, 10);
            this.lblScanReportsTitle.Name = "lblScanReportsTitle";
            this.lblScanReportsTitle.Size = new Size(120, 16);
            this.lblScanReportsTitle.TabIndex = 2;
            this.lblScanReportsTitle.Text = "Scan|REPORTS";
            // 
            // shadowedPanel1
            // 
            this.shadowedPanel1.BackGroundColor = Color.White;
            this.shadowedPanel1.BackGroundGradientColor = Color.White;
            this.shadowedPanel1.BackGroundImage = null;
            this.shadowedPanel1.BorderColor = Color.Black;
            this.shadowedPanel1.BorderThickness = 1;
            this.shadowedPanel1.Controls.Add(this.lstReports);
            this.shadowedPanel1.Controls.Add(this.lblTotalErrorsFound);
            this.shadowedPanel1.Controls.Add(this.lblTotalErrorsCleaned);
            this.shadowedPanel1.DropShadow = true;
            this.shadowedPanel1.Location = new Point(32, 34);
            this.shadowedPanel1.Name = "shadowedPanel1";
            this.shadowedPanel1.Rounded = true;
            this.shadowedPanel1.RoundedCornerWidth = 5;
            this.shadowedPanel1.ShadowWidth = 5;
            this.shadowedPanel1.Size = new Size(466, 267);
            this.shadowedPanel1.TabIndex = 0;
            // 
            // lstReports
            // 
            this.lstReports.BorderStyle = BorderStyle.None;
            this.lstReports.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lstReports.FullRowSelect = true;
            this.lstReports.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstReports.Location = new Point(17, 18);
            this.lstReports.Name = "lstReports";
            this.lstReports.Size = new Size(423, 197);
            this.lstReports.TabIndex = 12;
            this.lstReports.UseCompatibleStateImageBehavior = false;
            this.lstReports.View = View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Registry Item";
            this.columnHeader3.Width = 254;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Errors";
            this.columnHeader4.Width = 56;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Cleaned";
            this.columnHeader5.Width = 61;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ignored";
            this.columnHeader6.Width = 51;
            // 
            // lblTotalErrorsFound
            // 
            this.lblTotalErrorsFound.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrorsFound.ForeColor = Color.Red;
            this.lblTotalErrorsFound.Location = new Point(12, 224);
            this.lblTotalErrorsFound.Name = "lblTotalErrorsFound";
            this.lblTotalErrorsFound.Size = new Size(220, 26);
            this.lblTotalErrorsFound.TabIndex = 10;
            this.lblTotalErrorsFound.Text = "Errros Found: 100";
            // 
            // lblTotalErrorsCleaned
            // 
            this.lblTotalErrorsCleaned.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalErrorsCleaned.ForeColor = Color.Blue;
            this.lblTotalErrorsCleaned.Location = new Point(216, 224);
            this.lblTotalErrorsCleaned.Name = "lblTotalErrorsCleaned";
            this.lblTotalErrorsCleaned.Size = new Size(235, 26);
            this.lblTotalErrorsCleaned.TabIndex = 11;
            this.lblTotalErrorsCleaned.Text = "Errors Cleaned: 100";
            this.lblTotalErrorsCleaned.TextAlign = ContentAlignment.TopRight;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(CleaningInfo);
            // 
            // ScanControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.tabScan);
            this.DoubleBuffered = true;
            this.Name = "ScanControl";
            this.Size = new Size(712, 332);
            this.tabScan.ResumeLayout(false);
            this.tpSelectScanItems.ResumeLayout(false);
            this.pnlScanSelection.ResumeLayout(false);
            this.tpScan.ResumeLayout(false);
            this.pnlScanItems.ResumeLayout(false);
            this.pnlScanStatus.ResumeLayout(false);
            this.pnlScanStatus.PerformLayout();
            this.tpScanResults.ResumeLayout(false);
            this.tpScanResults.PerformLayout();
            this.roundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdErrors)).EndInit();
            this.tpFixingErrors.ResumeLayout(false);
            this.tpScanReport.ResumeLayout(false);
            this.tpScanReport.PerformLayout();
            this.shadowedPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
