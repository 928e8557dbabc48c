namespace LanneVio
{
    partial class UpdateReminder
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private Panel panel1;
        private PictureBox mainLogo;
        private Label label1;
        private Label label2;
        private PictureBox icon;
        private Label label3;
        private PictureBox BtnDownloadUpdate;
        private PictureBox btnSkipUpdate;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateReminder));
            panel1 = new Panel();
            label1 = new Label();
            mainLogo = new PictureBox();
            label2 = new Label();
            icon = new PictureBox();
            label3 = new Label();
            BtnDownloadUpdate = new PictureBox();
            btnSkipUpdate = new PictureBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mainLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)icon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BtnDownloadUpdate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSkipUpdate).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(35, 35, 35);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(mainLogo);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(696, 51);
            panel1.TabIndex = 2;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(255, 128, 128);
            label1.Location = new Point(510, 13);
            label1.Name = "label1";
            label1.Size = new Size(174, 25);
            label1.TabIndex = 3;
            label1.Text = "Outdated Version!";
            // 
            // mainLogo
            // 
            mainLogo.Location = new Point(3, 3);
            mainLogo.Name = "mainLogo";
            mainLogo.Size = new Size(207, 44);
            mainLogo.SizeMode = PictureBoxSizeMode.Zoom;
            mainLogo.TabIndex = 0;
            mainLogo.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(36, 68);
            label2.Name = "label2";
            label2.Size = new Size(458, 21);
            label2.TabIndex = 3;
            label2.Text = "A new version of MelbeVio is available to download.";
            // 
            // icon
            // 
            icon.Location = new Point(10, 64);
            icon.Name = "icon";
            icon.Size = new Size(30, 30);
            icon.SizeMode = PictureBoxSizeMode.Zoom;
            icon.TabIndex = 4;
            icon.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.White;
            label3.Location = new Point(38, 107);
            label3.Name = "label3";
            label3.Size = new Size(612, 17);
            label3.TabIndex = 5;
            label3.Text = "Please download the newest version of the app to stay up-to-date on new features, bug fixes and more";
            // 
            // BtnDownloadUpdate
            // 
            BtnDownloadUpdate.Location = new Point(12, 192);
            BtnDownloadUpdate.Name = "BtnDownloadUpdate";
            BtnDownloadUpdate.Size = new Size(200, 72);
            BtnDownloadUpdate.SizeMode = PictureBoxSizeMode.Zoom;
            BtnDownloadUpdate.TabIndex = 6;
            BtnDownloadUpdate.TabStop = false;
            BtnDownloadUpdate.Click += BtnDownloadUpdate_Click;
            // 
            // btnSkipUpdate
            // 
            btnSkipUpdate.Location = new Point(484, 192);
            btnSkipUpdate.Name = "btnSkipUpdate";
            btnSkipUpdate.Size = new Size(200, 72);
            btnSkipUpdate.SizeMode = PictureBoxSizeMode.Zoom;
            btnSkipUpdate.TabIndex = 7;
            btnSkipUpdate.TabStop = false;
            btnSkipUpdate.Click += btnSkipUpdate_Click;
            // 
            // UpdateReminder
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(30, 30, 30);
            ClientSize = new Size(696, 296);
            ControlBox = false;
            Controls.Add(btnSkipUpdate);
            Controls.Add(BtnDownloadUpdate);
            Controls.Add(label3);
            Controls.Add(icon);
            Controls.Add(label2);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateReminder";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "MelbeVio | Update Available!";
            Load += UpdateReminder_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mainLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)icon).EndInit();
            ((System.ComponentModel.ISupportInitialize)BtnDownloadUpdate).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSkipUpdate).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
