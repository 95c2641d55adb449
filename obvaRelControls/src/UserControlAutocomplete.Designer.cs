namespace obvaRel.Controls {
    partial class UserControlAutocomplete<T> {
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
            this.listBoxAutoComplete = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxAutoComplete
            // 
            this.listBoxAutoComplete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxAutoComplete.FormattingEnabled = false;
            this.listBoxAutoComplete.Location = new System.Drawing.Point(0, 0);
            this.listBoxAutoComplete.Name = "listBoxAutoComplete";
            this.listBoxAutoComplete.Size = new System.Drawing.Size(558, 17);
            this.listBoxAutoComplete.TabIndex = 0;
            // 
            // UserControlAutocomplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBoxAutoComplete);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserControlAutocomplete";
            this.Size = new System.Drawing.Size(558, 17);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox listBoxAutoComplete;
    }
}
