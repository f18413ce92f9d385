namespace TELTATRO.SqlKit {
    partial class ServerTryConnectDialog {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mMessage = new System.Windows.Forms.TextBox();
            this.mProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // mCancel
            // 
            this.mCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancel.Location = new System.Drawing.Point(254, 76);
            this.mCancel.Name = "mCancel";
            this.mCancel.TabIndex = 27;
            this.mCancel.Text = "Cancel";
            // 
            // mMessage
            // 
            this.mMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mMessage.AutoSize = false;
            this.mMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mMessage.Location = new System.Drawing.Point(13, 13);
            this.mMessage.Multiline = true;
            this.mMessage.Name = "mMessage";
            this.mMessage.ReadOnly = true;
            this.mMessage.Size = new System.Drawing.Size(316, 56);
            this.mMessage.TabIndex = 28;
            // 
            // mProgress
            // 
            this.mProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mProgress.Location = new System.Drawing.Point(13, 76);
            this.mProgress.Name = "mProgress";
            this.mProgress.Size = new System.Drawing.Size(234, 23);
            this.mProgress.TabIndex = 29;
            // 
            // ServerTryConnectDialog
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.MinimumSize = new System.Drawing.Size(357, 147);
            this.ClientSize = new System.Drawing.Size(341, 111);
            this.Controls.Add(this.mProgress);
            this.Controls.Add(this.mMessage);
            this.Controls.Add(this.mCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServerTryConnectDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Server Login";
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button mCancel;
        private System.Windows.Forms.TextBox mMessage;
        private System.Windows.Forms.ProgressBar mProgress;
    }
}
