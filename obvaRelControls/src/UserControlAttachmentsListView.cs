/*
 * Shows a bound list of items as file tiles, with per-extension icons, and lets the user open,
 * save, print, delete and drop files through the context menu, the keyboard and drag and drop.
 * BindAttachments must be called first: it stores the list and the ObjectToFileView converter,
 * recreates the image lists and renders at most the first 24 items. Every action maps a selected
 * tile index straight to the same index in the bound list, so tiles and list items have to stay in
 * the same order. RemoveSelected and the drop handler change both the tiles and the bound list
 * together to keep that match, and deletions are reported through UserDeletedItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace obvaRel.Controls {
    public partial class UserControlAttachmentsListView<T> : UserControl {
        /// <summary>
        /// Turns a bound item into the FileView that supplies its name and its open, save, print
        /// and selection actions; every action calls it again instead of caching the result.
        /// </summary>
        public delegate FileView ObjectToFileViewDlg(T o);

        /// <summary>
        /// Turns a dropped file path into a new item; a null result means the file is skipped.
        /// </summary>
        public delegate T DropHandlerDlg(string path);

        /// <summary>
        /// Largest number of tiles rendered; BindAttachments writes the same value as the literal
        /// 24 in its checks.
        /// </summary>
        private const int AttachmentCountLimit = 24;

        private Action _userDeletedItems;

        private bool _allowUserToDeleteAttachments;

        /// <summary>
        /// Guards the static icon cache, which is shared by every instance with the same type
        /// argument.
        /// </summary>
        private static object IconCacheLock = new object();

        /// <summary>
        /// Keyed by lower-case extension for large icons and by extension plus "_small" for small
        /// ones, so both sizes share one dictionary without colliding.
        /// </summary>
        private static Dictionary<string, Icon> IconCache = new Dictionary<string, Icon>();

        /// <summary>
        /// The bound list itself, not a copy: drops and deletions change the caller's list.
        /// </summary>
        private List<T> _prilohy;

        public ObjectToFileViewDlg ObjectToFileView;

        public DropHandlerDlg DropHandler;

        public bool AddItemOnDragDrop = true;

        /// <summary>
        /// Lock-free subscription: the combined delegate is stored only if the field still holds
        /// the value read before combining; otherwise the loop retries with the newer value.
        /// </summary>
        public event Action UserDeletedItems {
            add {
                Action a2 = this._userDeletedItems;
                while (true) {
                    Action a3 = a2;

                    Action a = (Action)System.Delegate.Combine(a3, value);
                    a2 = System.Threading.Interlocked.CompareExchange<Action>(ref this._userDeletedItems, a, a3);
                    if (a2 == (object)a3) {
                        break;
                    }
                }
            }
            remove {
                Action a2 = this._userDeletedItems;
                while (true) {
                    Action a3 = a2;

                    Action a = (Action)System.Delegate.Remove(a3, value);
                    a2 = System.Threading.Interlocked.CompareExchange<Action>(ref this._userDeletedItems, a, a3);
                    if (a2 == (object)a3) {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The setter keeps only a TileView; any other ListView gives null.
        /// </summary>
        public ListView InnerListView {
            get => this.listViewAttachments;
            set => this.listViewAttachments = (value as TileView);
        }

        public bool AllowUserToDeleteAttachments {
            get {
                return this._allowUserToDeleteAttachments;
            }
            set {
                this._allowUserToDeleteAttachments = value;
            }
        }

        /// <summary>
        /// Null unless exactly one tile is selected.
        /// </summary>
        public FileView SelectedFileView {
            get {
                ListView.SelectedIndexCollection selectedIndices = this.listViewAttachments.SelectedIndices;
                bool flag = selectedIndices.Count == 1;
                FileView result;
                if (flag) {
                    // Tile index equals bound-list index because tiles are rendered from the start
                    // of the list in order.
                    result = this.ObjectToFileView(this._prilohy[selectedIndices[0]]);
                } else {
                    result = null;
                }
                return result;
            }
        }

        public UserControlAttachmentsListView() {
            this.InitializeComponent();
            this.InitContextMenu();
        }

        /// <summary>
        /// Exceptions are swallowed here because it also runs from the finalizer.
        /// </summary>
        private void DisposeIcons() {
            try {
                bool flag = this.listViewAttachments.SmallImageList != null;
                if (flag) {
                    this.listViewAttachments.SmallImageList.Dispose();
                    this.listViewAttachments.SmallImageList = null;
                }
                bool flag2 = this.listViewAttachments.LargeImageList != null;
                if (flag2) {
                    this.listViewAttachments.LargeImageList.Dispose();
                    this.listViewAttachments.LargeImageList = null;
                }
            }
            catch {
            }
        }

        ~UserControlAttachmentsListView() {
            this.DisposeIcons();
        }

        private void InitContextMenu() {
            this.ContextMenuStrip = new ContextMenuStrip();
            this.ContextMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("Otevřít", null, delegate
                {
                    bool flag = this.SelectedFileView != null && this.SelectedFileView.Open != null;
                    if (flag) {
                        this.SelectedFileView.Open();
                    }
                }),
                new ToolStripMenuItem("Uložit", null, delegate
                {
                    this.SaveSelected(true);
                }),
                new ToolStripMenuItem("Tisknout", null, delegate
                {
                    this.PrintSelected();
                })
            });
            // With no selected tile, the menu does not open at all, so its items never act on an
            // empty selection.
            this.ContextMenuStrip.Opening += delegate(object sender, CancelEventArgs e)
            {
                bool flag = this.InnerListView.SelectedItems.Count < 1;
                if (flag) {
                    e.Cancel = true;
                }
            };
        }

        /// <summary>
        /// Besides removing the tiles, this replaces the image lists that RenderItem adds icons to,
        /// so any rendering must come after it; large icons are 32 by 32.
        /// </summary>
        public void Clear() {
            this.listViewAttachments.Clear();
            this.DisposeIcons();
            this.listViewAttachments.SmallImageList = new ImageList
            {
                ColorDepth = ColorDepth.Depth32Bit
            };
            this.listViewAttachments.LargeImageList = new ImageList
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(32, 32)
            };
        }

        /// <summary>
        /// Each tile's ImageKey is the lower-case extension, so tiles of the same type share one
        /// image, and each extension's icon is loaded at most once per process through IconCache.
        /// For example "Report.PDF" gives ".pdf", with the small icon cached under ".pdf_small". A
        /// name without an extension gives the empty key.
        /// </summary>
        private ListViewItem RenderItem(T _p) {
            FileView fileView = this.ObjectToFileView(_p);
            string text = Path.GetExtension(fileView.Name) ?? "";
            text = text.ToLower();
            try {
                lock (UserControlAttachmentsListView<T>.IconCacheLock) {
                    string text2 = text + "_small";
                    bool flag = !this.listViewAttachments.SmallImageList.Images.ContainsKey(text);
                    if (flag) {
                        Icon iconFromExtension = null;
                        bool flag2 = !UserControlAttachmentsListView<T>.IconCache.ContainsKey(text2);
                        if (flag2) {
                            UserControlAttachmentsListView<T>.IconCache[text2] = IconExtractor.GetIconFromExtension(text2);
                        }
                        iconFromExtension = UserControlAttachmentsListView<T>.IconCache[text2];
                        this.listViewAttachments.SmallImageList.Images.Add(text, iconFromExtension);
                    }
                    bool flag3 = !this.listViewAttachments.LargeImageList.Images.ContainsKey(text);
                    if (flag3) {
                        Icon largeIconFromExtension = null;
                        bool flag4 = !UserControlAttachmentsListView<T>.IconCache.ContainsKey(text);
                        if (flag4) {
                            UserControlAttachmentsListView<T>.IconCache[text] = IconExtractor.GetLargeIconFromExtension(text);
                        }
                        largeIconFromExtension = UserControlAttachmentsListView<T>.IconCache[text];
                        this.listViewAttachments.LargeImageList.Images.Add(text, largeIconFromExtension);
                    }
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            return new ListViewItem
            {
                Text = Path.GetFileName(fileView.Name),
                ImageKey = text
            };
        }

        /// <summary>
        /// The list count is tested against 24 before anything else; for 30 items the Save all
        /// button appears, its text names 30 items and the first 24 shown, and 24 tiles are
        /// rendered. Drag and drop is enabled only when a drop handler is given. Any exception is
        /// traced and leaves the control partly bound.
        /// </summary>
        public void BindAttachments(List<T> prilohy, ObjectToFileViewDlg objectToFileView, DropHandlerDlg dropHandler = null) {
            try {
                bool flag = prilohy.Count > 24;
                if (flag) {
                    this.buttonSaveAll.Text = string.Concat(new object[]
                    {
                        "Uložit všechny přílohy (celkem ",
                        prilohy.Count,
                        " příloh, zobrazuje se prvních ",
                        AttachmentCountLimit,
                        ")"
                    });
                }
                this.buttonSaveAll.Visible = flag;
                this.ObjectToFileView = objectToFileView;
                this.DropHandler = dropHandler;
                this.listViewAttachments.AllowDrop = (this.DropHandler != null);
                this._prilohy = prilohy;
                // Must run before RenderItem, which adds icons to the image lists created here.
                this.Clear();
                this.listViewAttachments.SuspendLayout();
                ListViewItem[] value = (from _p in prilohy.Take(flag ? 24 : prilohy.Count)
                                        select this.RenderItem(_p)).ToArray();
                this.listViewAttachments.Items.AddRange(value);
                this.listViewAttachments.ResumeLayout();
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Opens only when exactly one tile is selected.
        /// </summary>
        private void ListViewAttachmentsDoubleClick(object sender, EventArgs e) {
            ListView.SelectedIndexCollection selectedIndices = this.listViewAttachments.SelectedIndices;
            bool flag = selectedIndices.Count == 1;
            if (flag) {
                this.ObjectToFileView(this._prilohy[selectedIndices[0]]).OpenWrapper();
            }
        }

        /// <summary>
        /// Prints each selected item in turn; it always returns null.
        /// </summary>
        public string PrintSelected() {
            ListView.SelectedIndexCollection selectedIndices = this.listViewAttachments.SelectedIndices;
            foreach (int item in selectedIndices) {
                FileView fileView = this.ObjectToFileView(this._prilohy[item]);
                fileView.Print();
            }
            return null;
        }

        /// <summary>
        /// With one item selected and showDialog set, the user picks a target and the chosen path
        /// is returned, or null on cancel. Without the dialog the file goes to an "ezprava\Temp"
        /// folder under the application data folder, which is created if missing, and that path is
        /// returned. With several items selected, they are saved under their own file names into a
        /// chosen folder and null is returned. Any error is shown in a message box and null is
        /// returned.
        /// </summary>
        public string SaveSelected(bool showDialog = true) {
            try {
                ListView.SelectedIndexCollection selectedIndices = this.listViewAttachments.SelectedIndices;
                bool flag = selectedIndices.Count == 1;
                if (flag) {
                    FileView fileView = this.ObjectToFileView(this._prilohy[selectedIndices[0]]);
                    bool flag2 = showDialog;
                    if (flag2) {
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            RestoreDirectory = true,
                            FileName = Path.GetFileName(fileView.Name)
                        };
                        bool flag3 = saveFileDialog.ShowDialog() == DialogResult.OK;
                        if (flag3) {
                            fileView.Save(saveFileDialog.FileName);
                            return saveFileDialog.FileName;
                        }
                        return null;
                    } else {
                        string fullName = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ezprava\\Temp")).FullName;
                        // Only the file-name part is kept, so "C:\docs\a.pdf" is saved as "a.pdf"
                        // in the temporary folder.
                        string text = Path.Combine(fullName, Path.GetFileName(fileView.Name));
                        fileView.Save(text);
                        return text;
                    }
                } else {
                    bool flag4 = selectedIndices.Count > 1;
                    if (flag4) {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                        bool flag5 = folderBrowserDialog.ShowDialog() == DialogResult.OK;
                        if (flag5) {
                            foreach (int item in selectedIndices) {
                                FileView fileView = this.ObjectToFileView(this._prilohy[item]);
                                fileView.Save(Path.Combine(folderBrowserDialog.SelectedPath, Path.GetFileName(fileView.Name)));
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                MessageBoxEx.Show(ex, false);
            }
            return null;
        }

        /// <summary>
        /// Saves every item in the bound list, including those beyond the 24 shown, while a wait
        /// screen is displayed, then opens the target folder. Files with the same name overwrite
        /// one another.
        /// </summary>
        private void ButtonSaveAllClick(object sender, EventArgs ea) {
            try {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                bool flag = fbd.ShowDialog() == DialogResult.OK;
                if (flag) {
                    SplashScreenWait.RunWithSplashScreen(delegate {
                        foreach (T current in this._prilohy) {
                            FileView fileView = this.ObjectToFileView(current);
                            fileView.Save(Path.Combine(fbd.SelectedPath, Path.GetFileName(fileView.Name)));
                        }
                    }, delegate(RunWorkerCompletedEventArgs o) {
                        try {
                            Process.Start(fbd.SelectedPath);
                        }
                        catch (Exception ex) {
                            MessageBoxEx.Show(ex, false);
                        }
                    }, null, "Prosím čekejte...");
                }
            }
            catch (Exception ex) {
                MessageBoxEx.Show(ex, false);
            }
        }

        /// <summary>
        /// Ctrl+A selects all tiles, Ctrl+S saves the selection with a dialog, Ctrl+P prints it,
        /// and Delete removes it only when deleting is allowed.
        /// </summary>
        private void ListViewAttachmentsKeyDown(object sender, KeyEventArgs e) {
            bool flag = e.KeyCode == Keys.A && e.Control;
            if (flag) {
                foreach (ListViewItem listViewItem in this.listViewAttachments.Items) {
                    listViewItem.Selected = true;
                }
            } else {
                bool flag2 = e.KeyCode == Keys.S && e.Control;
                if (flag2) {
                    this.SaveSelected(true);
                } else {
                    bool flag3 = e.KeyCode == Keys.P && e.Control;
                    if (flag3) {
                        this.PrintSelected();
                    } else {
                        bool flag4 = e.KeyCode == Keys.Delete && this.AllowUserToDeleteAttachments;
                        if (flag4) {
                            this.RemoveSelected();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When every tile is selected and the tiles cover the whole list, both are cleared at
        /// once. Otherwise the selected items are collected by index before any tile is removed,
        /// because each removal shifts the remaining indices. List.Remove then drops the first
        /// equal item, so with duplicates an earlier copy may go instead of the selected one.
        /// UserDeletedItems is raised once, after the change.
        /// </summary>
        private void RemoveSelected() {
            ListView.SelectedIndexCollection selectedIndices = this.listViewAttachments.SelectedIndices;
            ListView.SelectedListViewItemCollection selectedItems = this.listViewAttachments.SelectedItems;
            bool flag = selectedIndices.Count > 0;
            if (flag) {
                bool flag2 = selectedIndices.Count == this.listViewAttachments.Items.Count && this.listViewAttachments.Items.Count == this._prilohy.Count;
                if (flag2) {
                    this.listViewAttachments.Items.Clear();
                    this._prilohy.Clear();
                } else {
                    List<T> list = new List<T>();
                    foreach (int item in selectedIndices) {
                        list.Add(this._prilohy[item]);
                    }
                    foreach (ListViewItem listViewItem in selectedItems) {
                        this.listViewAttachments.Items.Remove(listViewItem);
                    }
                    foreach (T current in list) {
                        this._prilohy.Remove(current);
                    }
                }
                bool flag3 = this._userDeletedItems != null;
                if (flag3) {
                    this._userDeletedItems();
                }
            }
        }

        /// <summary>
        /// Dropped folders are expanded to the files directly inside them, without subfolders. Each
        /// path goes through DropHandler, and null results are skipped. Example: with 3 tiles and a
        /// 3-item list, a dropped file adds item 4, and index 3 equals 4 - 1, so a tile is
        /// rendered; with AddItemOnDragDrop off the list stays at 3 and no tile appears. Errors are
        /// traced and shown to the user.
        /// </summary>
        private void ListViewAttachmentsDragDrop(object sender, DragEventArgs ea) {
            try {
                string[] paths = (string[])ea.Data.GetData(DataFormats.FileDrop);
                string[] array = (from o in paths
                                  from path in (!Directory.Exists(o)) ? new string[] {
                        o
                    } : Directory.GetFiles(o)
                                  select path).ToArray<string>();
                List<ListViewItem> list = new List<ListViewItem>();
                string[] array2 = array;
                for (int i = 0; i < array2.Length; i++) {
                    string path = array2[i];
                    T t = this.DropHandler(path);
                    bool flag = t != null;
                    if (flag) {
                        bool addItemOnDragDrop = this.AddItemOnDragDrop;
                        if (addItemOnDragDrop) {
                            // With AddItemOnDragDrop false, the item is not added to the bound
                            // list.
                            this._prilohy.Add(t);
                        }
                        // A tile is shown only when the item directly follows the shown tiles
                        // in the bound list, so tile and list indices stay the same.
                        int index = this.listViewAttachments.Items.Count + list.Count;
                        if (index == this._prilohy.Count - 1 && EqualityComparer<T>.Default.Equals(this._prilohy[index], t)) {
                            list.Add(this.RenderItem(t));
                        }
                    }
                }
                // New tiles are added in one batch after all paths are handled.
                this.listViewAttachments.Items.AddRange(list.ToArray());
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
                MessageBox.Show(ex.ToString(), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Accepts only file drops and only when a drop handler is bound; otherwise the effect is
        /// left unchanged.
        /// </summary>
        private void ListViewAttachmentsDragEnter(object sender, DragEventArgs e) {
            bool flag = this.DropHandler != null && e.Data.GetDataPresent(DataFormats.FileDrop);
            if (flag) {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void ListViewAttachmentsDragOver(object sender, DragEventArgs e) {
        }

        /// <summary>
        /// Runs the optional Selected callback of every selected item each time the selection
        /// changes.
        /// </summary>
        private void ListViewAttachmentsSelectedIndexChanged(object sender, EventArgs e) {
            foreach (int item in this.listViewAttachments.SelectedIndices) {
                Action selected = this.ObjectToFileView(this._prilohy[item]).Selected;
                bool flag = selected != null;
                if (flag) {
                    selected();
                }
            }
        }
    }
}
