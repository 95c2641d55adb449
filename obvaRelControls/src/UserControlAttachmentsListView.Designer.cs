namespace obvaRel.Controls {
    partial class UserControlAttachmentsListView<T> {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.listViewAttachments = new TileView();
            this.buttonSaveAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewAttachments
            // 
            this.listViewAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewAttachments.IconSpacing = new System.Drawing.Size(100, 48);
            this.listViewAttachments.Location = new System.Drawing.Point(0, 0);
            this.listViewAttachments.Name = "listViewAttachments";
            this.listViewAttachments.Size = new System.Drawing.Size(629, 76);
            this.listViewAttachments.TabIndex = 0;
            this.listViewAttachments.UseCompatibleStateImageBehavior = false;
            this.listViewAttachments.SelectedIndexChanged += new System.EventHandler(this.ListViewAttachmentsSelectedIndexChanged);
            this.listViewAttachments.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListViewAttachmentsDragDrop);
            this.listViewAttachments.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListViewAttachmentsDragEnter);
            this.listViewAttachments.DragOver += new System.Windows.Forms.DragEventHandler(this.ListViewAttachmentsDragOver);
            this.listViewAttachments.DoubleClick += new System.EventHandler(this.ListViewAttachmentsDoubleClick);
            this.listViewAttachments.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListViewAttachmentsKeyDown);
            // 
            // buttonSaveAll
            // 
            this.buttonSaveAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveAll.Location = new System.Drawing.Point(3, 3);
            this.buttonSaveAll.Name = "buttonSaveAll";
            this.buttonSaveAll.Size = new System.Drawing.Size(348, 23);
            this.buttonSaveAll.TabIndex = 1;
            this.buttonSaveAll.Text = "Uložit všechny přílohy";
            this.buttonSaveAll.UseVisualStyleBackColor = true;
            this.buttonSaveAll.Visible = false;
            this.buttonSaveAll.Click += new System.EventHandler(this.ButtonSaveAllClick);
            // 
            // UserControlAttachmentsListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSaveAll);
            this.Controls.Add(this.listViewAttachments);
            this.Name = "UserControlAttachmentsListView";
            this.Size = new System.Drawing.Size(629, 76);
            this.ResumeLayout(false);
        }

        private TileView listViewAttachments;
        private System.Windows.Forms.Button buttonSaveAll;
    }
}
