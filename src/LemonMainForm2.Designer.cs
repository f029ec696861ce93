namespace BravoDor
{
    partial class LemonMainForm2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowserMain = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserMain
            // 
            this.webBrowserMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserMain.Name = "webBrowserMain";
            this.webBrowserMain.TabIndex = 0;
            // 
            // LemonMainForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.webBrowserMain);
            this.Name = "LemonMainForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "主界面";
            this.Shown += new System.EventHandler(this.LemonMainForm2_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LemonMainForm2_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.WebBrowser webBrowserMain;
    }
}
