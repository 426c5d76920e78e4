namespace DreamMaker
{
    partial class TriggerPick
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
            this.label1 = new System.Windows.Forms.Label();
            this.VideoFileBox = new System.Windows.Forms.TextBox();
            this.VideoFile_Browse = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.TriggerTime = new System.Windows.Forms.DateTimePicker();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.openFileDialog_Video = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Video File";
            // 
            // VideoFileBox
            // 
            this.VideoFileBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.VideoFileBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.VideoFileBox.Location = new System.Drawing.Point(15, 25);
            this.VideoFileBox.Name = "VideoFileBox";
            this.VideoFileBox.Size = new System.Drawing.Size(256, 20);
            this.VideoFileBox.TabIndex = 1;
            // 
            // VideoFile_Browse
            // 
            this.VideoFile_Browse.Location = new System.Drawing.Point(277, 23);
            this.VideoFile_Browse.Name = "VideoFile_Browse";
            this.VideoFile_Browse.Size = new System.Drawing.Size(75, 23);
            this.VideoFile_Browse.TabIndex = 2;
            this.VideoFile_Browse.Text = "Browse...";
            this.VideoFile_Browse.UseVisualStyleBackColor = true;
            this.VideoFile_Browse.Click += new System.EventHandler(this.VideoFile_Browse_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Time of day";
            // 
            // TriggerTime
            // 
            this.TriggerTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.TriggerTime.Location = new System.Drawing.Point(15, 73);
            this.TriggerTime.Name = "TriggerTime";
            this.TriggerTime.ShowUpDown = true;
            this.TriggerTime.Size = new System.Drawing.Size(120, 20);
            this.TriggerTime.TabIndex = 4;
            // 
            // OK
            // 
            this.OK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.OK.Location = new System.Drawing.Point(196, 110);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 25);
            this.OK.TabIndex = 5;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cancel.Location = new System.Drawing.Point(277, 110);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 25);
            this.Cancel.TabIndex = 6;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // openFileDialog_Video
            // 
            this.openFileDialog_Video.Filter = "Video Files|*.mpeg;*.mpg;*.wmv;*.avi";
            // 
            // TriggerPick
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(364, 147);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.TriggerTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.VideoFile_Browse);
            this.Controls.Add(this.VideoFileBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TriggerPick";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Video Trigger";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox VideoFileBox;
        private System.Windows.Forms.Button VideoFile_Browse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker TriggerTime;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Video;
    }
}
