namespace DreamMaker
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DreamName = new System.Windows.Forms.TextBox();
            this.PreviewImage_Browse = new System.Windows.Forms.Button();
            this.PreviewImage = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DreamDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.DynamicContentAdditionalFiles = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.DynamicContentRemoveFile = new System.Windows.Forms.Button();
            this.DynamicContentAddFile = new System.Windows.Forms.Button();
            this.DynamicContentLabel3 = new System.Windows.Forms.Label();
            this.DynamicContentLabel2 = new System.Windows.Forms.Label();
            this.DynamicContentLabel1 = new System.Windows.Forms.Label();
            this.DynamicContentDllBrowse2 = new System.Windows.Forms.Button();
            this.DynamicContentDllBrowse = new System.Windows.Forms.Button();
            this.DynamicContentDll2 = new System.Windows.Forms.TextBox();
            this.DynamicContentDll = new System.Windows.Forms.TextBox();
            this.Triggers = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.EditTrigger = new System.Windows.Forms.Button();
            this.RemoveTrigger = new System.Windows.Forms.Button();
            this.AddTrigger = new System.Windows.Forms.Button();
            this.TriggersLabel = new System.Windows.Forms.Label();
            this.SingleVideoLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.UseDyanmicContent = new System.Windows.Forms.RadioButton();
            this.UseTriggeredVideo = new System.Windows.Forms.RadioButton();
            this.UseSingleVideo = new System.Windows.Forms.RadioButton();
            this.VideoFile_Browse = new System.Windows.Forms.Button();
            this.VideoFile = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.AuthorURL = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Permissions = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Copyright = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AuthorName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ActivationTab = new System.Windows.Forms.TabPage();
            this.MinimumDeskScapesVersion = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.RequiresActivation = new System.Windows.Forms.CheckBox();
            this.ActivationIDLabel = new System.Windows.Forms.Label();
            this.ActivationID = new System.Windows.Forms.TextBox();
            this.Cancel = new System.Windows.Forms.Button();
            this.Save = new System.Windows.Forms.Button();
            this.openFileDialog_Video = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_Preview = new System.Windows.Forms.OpenFileDialog();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog_Dll = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_AnyFile = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.ActivationTab.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome! With Jalmetro DreamMaker™, you can package your Jalmetro Deskscapes™ animations for easy upload to ZalviTra.";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.ActivationTab);
            this.tabControl1.Location = new System.Drawing.Point(15, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(332, 399);
            this.tabControl1.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DreamName);
            this.tabPage1.Controls.Add(this.PreviewImage_Browse);
            this.tabPage1.Controls.Add(this.PreviewImage);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.DreamDescription);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(324, 373);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dream Information";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DreamName
            // 
            this.DreamName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DreamName.Location = new System.Drawing.Point(19, 39);
            this.DreamName.MaxLength = 98;
            this.DreamName.Name = "DreamName";
            this.DreamName.Size = new System.Drawing.Size(287, 20);
            this.DreamName.TabIndex = 1;
            this.DreamName.Text = "Enter name";
            this.DreamName.Enter += new System.EventHandler(this.DreamName_Enter);
            // 
            // PreviewImage_Browse
            // 
            this.PreviewImage_Browse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PreviewImage_Browse.Location = new System.Drawing.Point(231, 332);
            this.PreviewImage_Browse.Name = "PreviewImage_Browse";
            this.PreviewImage_Browse.Size = new System.Drawing.Size(75, 23);
            this.PreviewImage_Browse.TabIndex = 4;
            this.PreviewImage_Browse.Text = "Browse...";
            this.PreviewImage_Browse.UseVisualStyleBackColor = true;
            this.PreviewImage_Browse.Click += new System.EventHandler(this.PreviewImage_Browse_Click);
            // 
            // PreviewImage
            // 
            this.PreviewImage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PreviewImage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.PreviewImage.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PreviewImage.Location = new System.Drawing.Point(19, 306);
            this.PreviewImage.Name = "PreviewImage";
            this.PreviewImage.Size = new System.Drawing.Size(287, 20);
            this.PreviewImage.TabIndex = 3;
            this.PreviewImage.Text = "Choose a thumbnail image";
            this.PreviewImage.Enter += new System.EventHandler(this.PreviewImage_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(16, 290);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(283, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Thumbnail Image (.JPEG or .PNG, no larger than 256x256)";
            // 
            // DreamDescription
            // 
            this.DreamDescription.AcceptsReturn = true;
            this.DreamDescription.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DreamDescription.Location = new System.Drawing.Point(19, 95);
            this.DreamDescription.MaxLength = 598;
            this.DreamDescription.Multiline = true;
            this.DreamDescription.Name = "DreamDescription";
            this.DreamDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DreamDescription.Size = new System.Drawing.Size(287, 61);
            this.DreamDescription.TabIndex = 2;
            this.DreamDescription.Text = "Enter descrption";
            this.DreamDescription.Enter += new System.EventHandler(this.DreamDescription_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Dream Description";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Dream Name";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.textBox1);
            this.tabPage3.Controls.Add(this.button1);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.radioButton1);
            this.tabPage3.Controls.Add(this.DynamicContentAdditionalFiles);
            this.tabPage3.Controls.Add(this.DynamicContentRemoveFile);
            this.tabPage3.Controls.Add(this.DynamicContentAddFile);
            this.tabPage3.Controls.Add(this.DynamicContentLabel3);
            this.tabPage3.Controls.Add(this.DynamicContentLabel2);
            this.tabPage3.Controls.Add(this.DynamicContentLabel1);
            this.tabPage3.Controls.Add(this.DynamicContentDllBrowse2);
            this.tabPage3.Controls.Add(this.DynamicContentDllBrowse);
            this.tabPage3.Controls.Add(this.DynamicContentDll2);
            this.tabPage3.Controls.Add(this.DynamicContentDll);
            this.tabPage3.Controls.Add(this.Triggers);
            this.tabPage3.Controls.Add(this.EditTrigger);
            this.tabPage3.Controls.Add(this.RemoveTrigger);
            this.tabPage3.Controls.Add(this.AddTrigger);
            this.tabPage3.Controls.Add(this.TriggersLabel);
            this.tabPage3.Controls.Add(this.SingleVideoLabel);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.UseDyanmicContent);
            this.tabPage3.Controls.Add(this.UseTriggeredVideo);
            this.tabPage3.Controls.Add(this.UseSingleVideo);
            this.tabPage3.Controls.Add(this.VideoFile_Browse);
            this.tabPage3.Controls.Add(this.VideoFile);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(324, 373);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Dream Contents";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(205, 340);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(98, 23);
            this.button3.TabIndex = 38;
            this.button3.Text = "Remove File";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(101, 340);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(98, 23);
            this.button2.TabIndex = 37;
            this.button2.Text = "Add File";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox1
            // 
            this.textBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.textBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textBox1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.textBox1.Location = new System.Drawing.Point(13, 158);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(141, 20);
            this.textBox1.TabIndex = 41;
            this.textBox1.Text = "Choose hybrid content file";
            this.textBox1.Visible = false;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(80, 185);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "Browse...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Hybrid file";
            this.label12.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton1.Location = new System.Drawing.Point(14, 114);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(101, 18);
            this.radioButton1.TabIndex = 40;
            this.radioButton1.Text = "Hybrid Content";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // DynamicContentAdditionalFiles
            // 
            this.DynamicContentAdditionalFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10});
            this.DynamicContentAdditionalFiles.HideSelection = false;
            this.DynamicContentAdditionalFiles.Location = new System.Drawing.Point(14, 239);
            this.DynamicContentAdditionalFiles.Name = "DynamicContentAdditionalFiles";
            this.DynamicContentAdditionalFiles.Size = new System.Drawing.Size(289, 95);
            this.DynamicContentAdditionalFiles.TabIndex = 35;
            this.DynamicContentAdditionalFiles.UseCompatibleStateImageBehavior = false;
            this.DynamicContentAdditionalFiles.View = System.Windows.Forms.View.Details;
            this.DynamicContentAdditionalFiles.SelectedIndexChanged += new System.EventHandler(this.DynamicContentAdditionalFiles_SelectedIndexChanged);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "File";
            this.columnHeader9.Width = 139;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Relative Path";
            this.columnHeader10.Width = 144;
            // 
            // DynamicContentRemoveFile
            // 
            this.DynamicContentRemoveFile.Enabled = false;
            this.DynamicContentRemoveFile.Location = new System.Drawing.Point(205, 340);
            this.DynamicContentRemoveFile.Name = "DynamicContentRemoveFile";
            this.DynamicContentRemoveFile.Size = new System.Drawing.Size(98, 23);
            this.DynamicContentRemoveFile.TabIndex = 37;
            this.DynamicContentRemoveFile.Text = "Remove File";
            this.DynamicContentRemoveFile.UseVisualStyleBackColor = true;
            this.DynamicContentRemoveFile.Click += new System.EventHandler(this.DynamicContentRemoveFile_Click);
            // 
            // DynamicContentAddFile
            // 
            this.DynamicContentAddFile.Location = new System.Drawing.Point(101, 340);
            this.DynamicContentAddFile.Name = "DynamicContentAddFile";
            this.DynamicContentAddFile.Size = new System.Drawing.Size(98, 23);
            this.DynamicContentAddFile.TabIndex = 36;
            this.DynamicContentAddFile.Text = "Add File";
            this.DynamicContentAddFile.UseVisualStyleBackColor = true;
            this.DynamicContentAddFile.Click += new System.EventHandler(this.DynamicContentAddFile_Click);
            // 
            // DynamicContentLabel3
            // 
            this.DynamicContentLabel3.AutoSize = true;
            this.DynamicContentLabel3.Location = new System.Drawing.Point(11, 220);
            this.DynamicContentLabel3.Name = "DynamicContentLabel3";
            this.DynamicContentLabel3.Size = new System.Drawing.Size(123, 13);
            this.DynamicContentLabel3.TabIndex = 38;
            this.DynamicContentLabel3.Text = "Additional files to include";
            // 
            // DynamicContentLabel2
            // 
            this.DynamicContentLabel2.AutoSize = true;
            this.DynamicContentLabel2.Enabled = false;
            this.DynamicContentLabel2.Location = new System.Drawing.Point(160, 142);
            this.DynamicContentLabel2.Name = "DynamicContentLabel2";
            this.DynamicContentLabel2.Size = new System.Drawing.Size(136, 13);
            this.DynamicContentLabel2.TabIndex = 39;
            this.DynamicContentLabel2.Text = "Dynamic Content dll (64-bit)";
            this.DynamicContentLabel2.Visible = false;
            // 
            // DynamicContentLabel1
            // 
            this.DynamicContentLabel1.AutoSize = true;
            this.DynamicContentLabel1.Location = new System.Drawing.Point(11, 142);
            this.DynamicContentLabel1.Name = "DynamicContentLabel1";
            this.DynamicContentLabel1.Size = new System.Drawing.Size(136, 13);
            this.DynamicContentLabel1.TabIndex = 39;
            this.DynamicContentLabel1.Text = "Dynamic Content dll (32-bit)";
            this.DynamicContentLabel1.Visible = false;
            // 
            // DynamicContentDllBrowse2
            // 
            this.DynamicContentDllBrowse2.Enabled = false;
            this.DynamicContentDllBrowse2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DynamicContentDllBrowse2.Location = new System.Drawing.Point(228, 184);
            this.DynamicContentDllBrowse2.Name = "DynamicContentDllBrowse2";
            this.DynamicContentDllBrowse2.Size = new System.Drawing.Size(75, 23);
            this.DynamicContentDllBrowse2.TabIndex = 34;
            this.DynamicContentDllBrowse2.Text = "Browse...";
            this.DynamicContentDllBrowse2.UseVisualStyleBackColor = true;
            this.DynamicContentDllBrowse2.Visible = false;
            this.DynamicContentDllBrowse2.Click += new System.EventHandler(this.DynamicContentDll2Browse_Click);
            // 
            // DynamicContentDllBrowse
            // 
            this.DynamicContentDllBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DynamicContentDllBrowse.Location = new System.Drawing.Point(80, 184);
            this.DynamicContentDllBrowse.Name = "DynamicContentDllBrowse";
            this.DynamicContentDllBrowse.Size = new System.Drawing.Size(75, 23);
            this.DynamicContentDllBrowse.TabIndex = 34;
            this.DynamicContentDllBrowse.Text = "Browse...";
            this.DynamicContentDllBrowse.UseVisualStyleBackColor = true;
            this.DynamicContentDllBrowse.Visible = false;
            this.DynamicContentDllBrowse.Click += new System.EventHandler(this.DynamicContentDllBrowse_Click);
            // 
            // DynamicContentDll2
            // 
            this.DynamicContentDll2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DynamicContentDll2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.DynamicContentDll2.Enabled = false;
            this.DynamicContentDll2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DynamicContentDll2.Location = new System.Drawing.Point(163, 159);
            this.DynamicContentDll2.Name = "DynamicContentDll2";
            this.DynamicContentDll2.Size = new System.Drawing.Size(140, 20);
            this.DynamicContentDll2.TabIndex = 33;
            this.DynamicContentDll2.Visible = false;
            this.DynamicContentDll2.Leave += new System.EventHandler(this.DynamicContentDll2_Leave);
            this.DynamicContentDll2.Enter += new System.EventHandler(this.DynamicContentDll2_Enter);
            // 
            // DynamicContentDll
            // 
            this.DynamicContentDll.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.DynamicContentDll.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.DynamicContentDll.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DynamicContentDll.Location = new System.Drawing.Point(14, 158);
            this.DynamicContentDll.Name = "DynamicContentDll";
            this.DynamicContentDll.Size = new System.Drawing.Size(141, 20);
            this.DynamicContentDll.TabIndex = 33;
            this.DynamicContentDll.Text = "Choose dynamic content file";
            this.DynamicContentDll.Visible = false;
            this.DynamicContentDll.Leave += new System.EventHandler(this.DynamicContentDll_Leave);
            this.DynamicContentDll.Enter += new System.EventHandler(this.DynamicContentDll_Enter);
            // 
            // Triggers
            // 
            this.Triggers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.Triggers.HideSelection = false;
            this.Triggers.Location = new System.Drawing.Point(16, 161);
            this.Triggers.Name = "Triggers";
            this.Triggers.Size = new System.Drawing.Size(287, 125);
            this.Triggers.TabIndex = 4;
            this.Triggers.UseCompatibleStateImageBehavior = false;
            this.Triggers.View = System.Windows.Forms.View.Details;
            this.Triggers.SelectedIndexChanged += new System.EventHandler(this.Triggers_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Video File";
            this.columnHeader3.Width = 205;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Trigger";
            this.columnHeader4.Width = 78;
            // 
            // EditTrigger
            // 
            this.EditTrigger.Enabled = false;
            this.EditTrigger.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.EditTrigger.Location = new System.Drawing.Point(205, 319);
            this.EditTrigger.Name = "EditTrigger";
            this.EditTrigger.Size = new System.Drawing.Size(98, 23);
            this.EditTrigger.TabIndex = 7;
            this.EditTrigger.Text = "Edit Trigger";
            this.EditTrigger.UseVisualStyleBackColor = true;
            this.EditTrigger.Click += new System.EventHandler(this.EditTrigger_Click);
            // 
            // RemoveTrigger
            // 
            this.RemoveTrigger.Enabled = false;
            this.RemoveTrigger.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RemoveTrigger.Location = new System.Drawing.Point(205, 292);
            this.RemoveTrigger.Name = "RemoveTrigger";
            this.RemoveTrigger.Size = new System.Drawing.Size(98, 23);
            this.RemoveTrigger.TabIndex = 6;
            this.RemoveTrigger.Text = "Remove Trigger";
            this.RemoveTrigger.UseVisualStyleBackColor = true;
            this.RemoveTrigger.Click += new System.EventHandler(this.RemoveTrigger_Click);
            // 
            // AddTrigger
            // 
            this.AddTrigger.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.AddTrigger.Location = new System.Drawing.Point(101, 292);
            this.AddTrigger.Name = "AddTrigger";
            this.AddTrigger.Size = new System.Drawing.Size(98, 23);
            this.AddTrigger.TabIndex = 5;
            this.AddTrigger.Text = "Add Trigger";
            this.AddTrigger.UseVisualStyleBackColor = true;
            this.AddTrigger.Click += new System.EventHandler(this.AddTrigger_Click);
            // 
            // TriggersLabel
            // 
            this.TriggersLabel.AutoSize = true;
            this.TriggersLabel.Location = new System.Drawing.Point(13, 142);
            this.TriggersLabel.Name = "TriggersLabel";
            this.TriggersLabel.Size = new System.Drawing.Size(108, 13);
            this.TriggersLabel.TabIndex = 14;
            this.TriggersLabel.Text = "Video Files && Triggers";
            // 
            // SingleVideoLabel
            // 
            this.SingleVideoLabel.AutoSize = true;
            this.SingleVideoLabel.Location = new System.Drawing.Point(13, 143);
            this.SingleVideoLabel.Name = "SingleVideoLabel";
            this.SingleVideoLabel.Size = new System.Drawing.Size(53, 13);
            this.SingleVideoLabel.TabIndex = 14;
            this.SingleVideoLabel.Text = "Video File";
            this.SingleVideoLabel.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(310, 31);
            this.label4.TabIndex = 13;
            this.label4.Text = "With your Dream file you can include either a single video, or multiple video files which display during specific times of the day";
            // 
            // UseDyanmicContent
            // 
            this.UseDyanmicContent.AutoSize = true;
            this.UseDyanmicContent.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.UseDyanmicContent.Location = new System.Drawing.Point(14, 92);
            this.UseDyanmicContent.Name = "UseDyanmicContent";
            this.UseDyanmicContent.Size = new System.Drawing.Size(112, 18);
            this.UseDyanmicContent.TabIndex = 3;
            this.UseDyanmicContent.Text = "Dynamic Content";
            this.UseDyanmicContent.UseVisualStyleBackColor = true;
            this.UseDyanmicContent.CheckedChanged += new System.EventHandler(this.UseDyanmicContent_CheckedChanged);
            // 
            // UseTriggeredVideo
            // 
            this.UseTriggeredVideo.AutoSize = true;
            this.UseTriggeredVideo.Enabled = false;
            this.UseTriggeredVideo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.UseTriggeredVideo.Location = new System.Drawing.Point(14, 70);
            this.UseTriggeredVideo.Name = "UseTriggeredVideo";
            this.UseTriggeredVideo.Size = new System.Drawing.Size(106, 18);
            this.UseTriggeredVideo.TabIndex = 2;
            this.UseTriggeredVideo.Text = "Triggered Video";
            this.UseTriggeredVideo.UseVisualStyleBackColor = true;
            this.UseTriggeredVideo.CheckedChanged += new System.EventHandler(this.UseTriggeredVideo_CheckedChanged);
            // 
            // UseSingleVideo
            // 
            this.UseSingleVideo.AutoSize = true;
            this.UseSingleVideo.Checked = true;
            this.UseSingleVideo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.UseSingleVideo.Location = new System.Drawing.Point(14, 48);
            this.UseSingleVideo.Name = "UseSingleVideo";
            this.UseSingleVideo.Size = new System.Drawing.Size(109, 18);
            this.UseSingleVideo.TabIndex = 1;
            this.UseSingleVideo.TabStop = true;
            this.UseSingleVideo.Text = "Single Video File";
            this.UseSingleVideo.UseVisualStyleBackColor = true;
            this.UseSingleVideo.CheckedChanged += new System.EventHandler(this.UseSingleVideo_CheckedChanged);
            // 
            // VideoFile_Browse
            // 
            this.VideoFile_Browse.Location = new System.Drawing.Point(228, 185);
            this.VideoFile_Browse.Name = "VideoFile_Browse";
            this.VideoFile_Browse.Size = new System.Drawing.Size(75, 23);
            this.VideoFile_Browse.TabIndex = 5;
            this.VideoFile_Browse.Text = "Browse...";
            this.VideoFile_Browse.UseVisualStyleBackColor = true;
            this.VideoFile_Browse.Visible = false;
            this.VideoFile_Browse.Click += new System.EventHandler(this.VideoFile_Browse_Click);
            // 
            // VideoFile
            // 
            this.VideoFile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.VideoFile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.VideoFile.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VideoFile.Location = new System.Drawing.Point(16, 159);
            this.VideoFile.Name = "VideoFile";
            this.VideoFile.Size = new System.Drawing.Size(287, 20);
            this.VideoFile.TabIndex = 4;
            this.VideoFile.Text = "Choose a video file";
            this.VideoFile.Visible = false;
            this.VideoFile.Enter += new System.EventHandler(this.VideoFile_Enter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.AuthorURL);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.Permissions);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.Copyright);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.AuthorName);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(324, 373);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Author Information";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AuthorURL
            // 
            this.AuthorURL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.AuthorURL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.AuthorURL.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AuthorURL.Location = new System.Drawing.Point(19, 89);
            this.AuthorURL.MaxLength = 198;
            this.AuthorURL.Name = "AuthorURL";
            this.AuthorURL.Size = new System.Drawing.Size(287, 20);
            this.AuthorURL.TabIndex = 3;
            this.AuthorURL.Text = "Enter author's web address";
            this.AuthorURL.Enter += new System.EventHandler(this.AuthorURL_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(267, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Author's Website (clickable in change wallpaper dialog)";
            // 
            // Permissions
            // 
            this.Permissions.AcceptsReturn = true;
            this.Permissions.Location = new System.Drawing.Point(19, 257);
            this.Permissions.Multiline = true;
            this.Permissions.Name = "Permissions";
            this.Permissions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Permissions.Size = new System.Drawing.Size(287, 80);
            this.Permissions.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Other / Permissions Information";
            // 
            // Copyright
            // 
            this.Copyright.AcceptsReturn = true;
            this.Copyright.Location = new System.Drawing.Point(19, 144);
            this.Copyright.Multiline = true;
            this.Copyright.Name = "Copyright";
            this.Copyright.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Copyright.Size = new System.Drawing.Size(287, 80);
            this.Copyright.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Copyright Information";
            // 
            // AuthorName
            // 
            this.AuthorName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AuthorName.Location = new System.Drawing.Point(19, 39);
            this.AuthorName.MaxLength = 98;
            this.AuthorName.Name = "AuthorName";
            this.AuthorName.Size = new System.Drawing.Size(287, 20);
            this.AuthorName.TabIndex = 2;
            this.AuthorName.Text = "Enter author name";
            this.AuthorName.Enter += new System.EventHandler(this.AuthorName_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Author's Name";
            // 
            // ActivationTab
            // 
            this.ActivationTab.Controls.Add(this.MinimumDeskScapesVersion);
            this.ActivationTab.Controls.Add(this.label11);
            this.ActivationTab.Controls.Add(this.label10);
            this.ActivationTab.Controls.Add(this.RequiresActivation);
            this.ActivationTab.Controls.Add(this.ActivationIDLabel);
            this.ActivationTab.Controls.Add(this.ActivationID);
            this.ActivationTab.Location = new System.Drawing.Point(4, 22);
            this.ActivationTab.Name = "ActivationTab";
            this.ActivationTab.Padding = new System.Windows.Forms.Padding(3);
            this.ActivationTab.Size = new System.Drawing.Size(324, 373);
            this.ActivationTab.TabIndex = 3;
            this.ActivationTab.Text = "Activation";
            this.ActivationTab.UseVisualStyleBackColor = true;
            // 
            // MinimumDeskScapesVersion
            // 
            this.MinimumDeskScapesVersion.Location = new System.Drawing.Point(18, 171);
            this.MinimumDeskScapesVersion.Name = "MinimumDeskScapesVersion";
            this.MinimumDeskScapesVersion.Size = new System.Drawing.Size(269, 20);
            this.MinimumDeskScapesVersion.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Gray;
            this.label11.Location = new System.Drawing.Point(15, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(252, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "(Leave blank for 'default'.  100 = 1.0, 200 = 2.0, etc)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(208, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Minimum DeskScapes Version (Advanced)";
            // 
            // RequiresActivation
            // 
            this.RequiresActivation.AutoSize = true;
            this.RequiresActivation.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.RequiresActivation.Location = new System.Drawing.Point(15, 26);
            this.RequiresActivation.Name = "RequiresActivation";
            this.RequiresActivation.Size = new System.Drawing.Size(124, 18);
            this.RequiresActivation.TabIndex = 2;
            this.RequiresActivation.Text = "Requires Activation";
            this.RequiresActivation.UseVisualStyleBackColor = true;
            this.RequiresActivation.CheckedChanged += new System.EventHandler(this.RequiresActivation_CheckedChanged);
            // 
            // ActivationIDLabel
            // 
            this.ActivationIDLabel.AutoSize = true;
            this.ActivationIDLabel.Location = new System.Drawing.Point(12, 52);
            this.ActivationIDLabel.Name = "ActivationIDLabel";
            this.ActivationIDLabel.Size = new System.Drawing.Size(68, 13);
            this.ActivationIDLabel.TabIndex = 1;
            this.ActivationIDLabel.Text = "Activation ID";
            // 
            // ActivationID
            // 
            this.ActivationID.Location = new System.Drawing.Point(86, 49);
            this.ActivationID.Name = "ActivationID";
            this.ActivationID.Size = new System.Drawing.Size(100, 20);
            this.ActivationID.TabIndex = 0;
            // 
            // Cancel
            // 
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cancel.Location = new System.Drawing.Point(268, 470);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 25);
            this.Cancel.TabIndex = 11;
            this.Cancel.Text = "Exit";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // Save
            // 
            this.Save.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Save.Location = new System.Drawing.Point(167, 470);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(95, 25);
            this.Save.TabIndex = 10;
            this.Save.Text = "Create .Dream";
            this.Save.UseVisualStyleBackColor = true;
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // openFileDialog_Video
            // 
            this.openFileDialog_Video.Filter = "Video Files|*.mpeg;*.mpg;*.wmv;*.avi";
            // 
            // openFileDialog_Preview
            // 
            this.openFileDialog_Preview.Filter = "Image Files|*.jpeg;*.jpg;*.png";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Video File";
            this.columnHeader1.Width = 205;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Trigger";
            this.columnHeader2.Width = 78;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Video File";
            this.columnHeader5.Width = 205;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Trigger";
            this.columnHeader6.Width = 78;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "File";
            this.columnHeader7.Width = 139;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Relative Path";
            this.columnHeader8.Width = 143;
            // 
            // openFileDialog_Dll
            // 
            this.openFileDialog_Dll.Filter = "Dynamic Link Libraries|*.dll;*.dynamicdream";
            this.openFileDialog_Dll.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_Dll_FileOk);
            // 
            // openFileDialog_AnyFile
            // 
            this.openFileDialog_AnyFile.Filter = "All Files|*.*";
            this.openFileDialog_AnyFile.Multiselect = true;
            this.openFileDialog_AnyFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_AnyFile_FileOk);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(364, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 507);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jalmetro DreamMaker™ 3";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ActivationTab.ResumeLayout(false);
            this.ActivationTab.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button Save;
        private System.Windows.Forms.Button PreviewImage_Browse;
        private System.Windows.Forms.TextBox DreamName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PreviewImage;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox DreamDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox AuthorURL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox Copyright;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox AuthorName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Permissions;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Video;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Preview;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RadioButton UseSingleVideo;
        private System.Windows.Forms.Button VideoFile_Browse;
        private System.Windows.Forms.TextBox VideoFile;
        private System.Windows.Forms.RadioButton UseTriggeredVideo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton UseDyanmicContent;
        private System.Windows.Forms.Label SingleVideoLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView Triggers;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button EditTrigger;
        private System.Windows.Forms.Button RemoveTrigger;
        private System.Windows.Forms.Button AddTrigger;
        private System.Windows.Forms.Label TriggersLabel;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button DynamicContentRemoveFile;
        private System.Windows.Forms.Button DynamicContentAddFile;
        private System.Windows.Forms.Label DynamicContentLabel3;
        private System.Windows.Forms.Label DynamicContentLabel1;
        private System.Windows.Forms.Button DynamicContentDllBrowse;
        private System.Windows.Forms.TextBox DynamicContentDll;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Dll;
        private System.Windows.Forms.OpenFileDialog openFileDialog_AnyFile;
        private System.Windows.Forms.ListView DynamicContentAdditionalFiles;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.TabPage ActivationTab;
        private System.Windows.Forms.CheckBox RequiresActivation;
        private System.Windows.Forms.Label ActivationIDLabel;
        private System.Windows.Forms.TextBox ActivationID;
        private System.Windows.Forms.Label DynamicContentLabel2;
        private System.Windows.Forms.Button DynamicContentDllBrowse2;
        private System.Windows.Forms.TextBox DynamicContentDll2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.TextBox MinimumDeskScapesVersion;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
