/*
 * Collects a package's name, description, thumbnail, author details and content, checks them, and
 * passes them to a native build function that is expected to create the output file. Content comes
 * in one of four modes chosen by radio buttons: one video, several videos started at set times of
 * day, a 32-bit and 64-bit dll pair plus additional files, or a hybrid file plus additional files.
 * UpdateRadioEnabledGroups shows the controls for whichever mode is checked. Command-line
 * arguments can prefill fields before the form is shown, and grey text marks hint text that
 * ClearGray removes before any value is read. Additional files must lie in or below the folder of
 * the dll or hybrid file, which GetRelativeDir enforces. Fields holding the last accepted paths
 * and flags let the Leave and Browse handlers ask before a change.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DreamMaker
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Native entry point that builds the package. CharSet.Unicode marshals every string
        /// argument as a UTF-16 wide string, and the bool return is marshalled as a 4-byte Win32
        /// BOOL by default. Save_Click passes all content as one pipe-separated string in videofile
        /// and does not use the return value; it judges success by whether the destination file
        /// exists afterwards.
        /// </summary>
        [DllImport("DreamMaker.dll", CharSet = CharSet.Unicode)]
        public static extern bool BuildDreamFile_Direct3(string destpath, string name, string desc,
            string videofile, string previewfile, string authorname, string authorurl, string copyrights, string permissions, int OptionalMinimumVersion);

        [DllImport("DreamMaker.dll", CharSet = CharSet.Unicode)]
        public static extern bool BuildDreamFile_Direct2(string dreampath, string dumpfolder);

        /// <summary>
        /// Output path from the /output: argument. Empty means Save_Click computes the path from
        /// the Dream name; any other value is used as the full destination path.
        /// </summary>
        private string manual_destination = "";

        /// <summary>
        /// One time-triggered video: the full path of the file and the time of day it starts. Only
        /// the Hour, Minute and Second of time are read when checking for clashes and when writing
        /// the trigger list.
        /// </summary>
        private class Trigger
        {
            public string videofile;
            public DateTime time;

            public Trigger(string videofile, DateTime time)
            {
                this.videofile = videofile;
                this.time = time;
            }
        }

        // Create a node sorter that implements the IComparer interface.
        private class TriggerComparer : IComparer
        {
            // Compare the time of a listviewitem instead of the text
            int IComparer.Compare(Object x, Object y)
            {
                // Both arguments are rows of the Triggers list. Their Tag is always a Trigger,
                // because AddTrigger_Click and EditTrigger_Click, the only code that adds rows to
                // that list, set it before adding.
                ListViewItem lvx = (ListViewItem)x;
                ListViewItem lvy = (ListViewItem)y;

                Trigger tx = (Trigger)lvx.Tag;
                Trigger ty = (Trigger)lvy.Tag;

                // Orders by the DateTime value, so a trigger at 06:00:00 sorts ahead of one at
                // 18:00:00 whatever the displayed strings are. The row order this produces is also
                // the order in which Save_Click numbers the triggers in the XML.
                return tx.time.CompareTo(ty.time);
            }
        }
		
		/// <summary>
		/// Builds the controls, sets the initial visibility for the default mode, and prefills
		/// fields from command-line arguments written as /key:value.
		/// </summary>
		public Form1(string[] args)
		{
            // These start false so that the first dll accepted in either dll box does not bring up
            // the change-confirmation prompt in the Leave and Browse handlers.
            this.PromptedAboutNoAuthor = false;
            this.set_dll_once = false;
            this.set_dll_once2 = false;
			InitializeComponent();
            // Applies the designer default, Single Video File checked, to the mode-dependent
            // controls. Their designer visibility does not all match that mode: the Triggers list
            // is visible in the designer but is hidden here, and the video box is hidden there but
            // shown here.
            UpdateRadioEnabledGroups();

            // With this tab gone the remaining tabs are 0 Dream Information, 1 Dream Contents and
            // 2 Author Information. These are the indices that Save_Click and the validators
            // select when they report a problem.
            tabControl1.TabPages.Remove(ActivationTab); // activation not yet sold

            // Makes Sort order the triggers by time through TriggerComparer rather than by item
            // text.
            this.Triggers.ListViewItemSorter = new TriggerComparer();

            this.last_dll_set = "";
            this.last_dll_set2 = "";

            // The empty string is the starting FileName of the additional-files dialog until a
            // file has been picked.
            this.LastFilenamePicked = "";

            // Arguments are applied in order. An /extra: file is checked against the folder of the
            // 32-bit dll box, or of the hybrid box when that mode is checked, so a /dll32:
            // argument has to come before the /extra: arguments that depend on it.
            foreach (string arg in args)
            {
                string parmtype = "";
                string parmval = "";
                if (arg.Contains(":"))
                {
                    // The key keeps its colon and the value is everything after the first colon.
                    // So "/thumb:C:\pics\t.png" gives the key "/thumb:" and the value
                    // "C:\pics\t.png". An argument with no colon keeps the key "" and falls to the
                    // default case.
                    parmtype = arg.Substring(0, arg.IndexOf(":") + 1);
                }
                // Any key that starts with /extra, such as /extra1: or /extra2:, is handled as
                // /extra:, so several extra files can be given.
                if (parmtype.StartsWith("/extra"))
                {
                    parmtype = "/extra:";
                }
                if (arg.Contains(":"))
                {
                    parmval = arg.Substring(arg.IndexOf(":") + 1);
                }
                switch (parmtype)
                {
                    case "/name:":
                        // ClearGray removes the grey hint first, so the given value shows in
                        // normal text and is later read as real input.
                        ClearGray(this.DreamName).Text = parmval;
                        break;
                    case "/desc:":
                        ClearGray(this.DreamDescription).Text = parmval;
                        break;
                    case "/thumb:":
                        ClearGray(this.PreviewImage).Text = parmval;
                        break;
                    case "/author:":
                        ClearGray(this.AuthorName).Text = parmval;
                        break;
                    case "/web:":
                        ClearGray(this.AuthorURL).Text = parmval;
                        break;
                    case "/copyright:":
                        ClearGray(this.Copyright).Text = parmval;
                        break;
                    case "/permissions:":
                        ClearGray(this.Permissions).Text = parmval;
                        break;
                    case "/dll32:":
                        // Selects the dynamic mode, whose CheckedChanged handler updates
                        // visibility. It also unlocks the 64-bit controls, which otherwise become
                        // enabled only after the Leave or Browse handler accepts a 32-bit dll.
                        this.UseSingleVideo.Checked = false;
                        this.UseDyanmicContent.Checked = true;
                        this.DynamicContentDll2.Enabled = true;
                        this.DynamicContentDllBrowse2.Enabled = true;
                        this.DynamicContentLabel2.Enabled = true;
                        ClearGray(this.DynamicContentDll).Text = parmval;
                        break;
                    case "/dll64:":
                        // This only fills the text; the 64-bit box stays disabled unless a /dll32:
                        // argument is also present.
                        ClearGray(this.DynamicContentDll2).Text = parmval;
                        break;
                    case "/extra:":
                        // Goes through the same folder and duplicate checks as files picked in the
                        // dialog; a refused file shows a message box and is skipped.
                        AddDynamicFile(parmval);
                        break;
                    case "/output:":
                        // Save_Click uses this path in place of the one it would compute.
                        this.manual_destination = parmval;
                        break;
                    default:
                        break;
                }
            }
		}

        private TextBox ClearGray(TextBox text)
        {
            if (text.ForeColor == SystemColors.GrayText)
            {
                text.Text = "";
                text.ForeColor = SystemColors.WindowText;
            }
            return text;
        }

        private void VideoFile_Browse_Click(object sender, EventArgs e)
        {
            // Clearing first keeps the hint text from becoming the dialog's starting file name. A
            // Cancel then leaves the box empty rather than restoring the hint.
            ClearGray(this.VideoFile);
            this.openFileDialog_Video.FileName = this.VideoFile.Text;
            if (this.openFileDialog_Video.ShowDialog() == DialogResult.OK)
            {
                this.VideoFile.Text = this.openFileDialog_Video.FileName;
            }
        }

        private void PreviewImage_Browse_Click(object sender, EventArgs e)
        {
            // As in VideoFile_Browse_Click, the hint is removed before it can become the dialog's
            // starting name.
            ClearGray(this.PreviewImage);
            this.openFileDialog_Preview.FileName = this.PreviewImage.Text;
            if (this.openFileDialog_Preview.ShowDialog() == DialogResult.OK)
            {
                this.PreviewImage.Text = this.openFileDialog_Preview.FileName;
            }
        }

        /// <summary>
        /// Each Enter handler removes the hint as soon as its box gains focus, so typing starts in
        /// an empty box.
        /// </summary>
        private void DreamName_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        private void DreamDescription_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        private void VideoFile_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        private void PreviewImage_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        private void AuthorName_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        private void AuthorURL_Enter(object sender, EventArgs e)
        {
            ClearGray((TextBox)sender);
        }

        /** Returns true if the video file specified is prepared correctly */
        private bool ValidateVideoFile(string File)
        {
            // display is only the part after the last backslash, so "C:\clips\sun.wmv" is reported
            // as "sun.wmv"; a path with no backslash is shown whole.
            string display = File;

            if (File.LastIndexOf('\\') >= 0)
            {
                display = File.Substring(File.LastIndexOf('\\') + 1);
            }

            // Checks run in this order and stop at the first failure: the file exists, it is not
            // empty, it is at most 157,286,400 bytes (150 × 1024 × 1024, the 150MB in the
            // message), and it has an allowed extension. Each failure selects tab 1, Dream
            // Contents, and explains why; the caller moves the focus.
            if (!System.IO.File.Exists(File))
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The video file specified (" + display + ") was not found. " +
                    "Please choose a Video File (.MPEG, .MPG, .WMV or .AVI) to use in this Dream.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (new System.IO.FileInfo(File).Length == 0)
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The video file specified (" + display + ") is empty. " +
                    "Please choose a valid video file (.MPEG, .MPG, .WMV or .AVI) to use in this Dream.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // A file of exactly 157,286,400 bytes still passes; one byte more fails.
            if (new System.IO.FileInfo(File).Length > 157286400)
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The video file specified (" + display + ") is larger than 150MB. Dream files " +
                    "are currently not allowed to contain files larger than 150MB ; you may need to recompress your " +
                    "video. Please choose a different video file (.MPEG, .MPG, .WMV or .AVI) to use in this Dream.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // The extension test is case-insensitive through ToLower, so "SUN.WMV" passes. The
            // file's content is not inspected.
            if (!File.ToLower().EndsWith(".mpeg") && !File.ToLower().EndsWith(".mpg")
                && !File.ToLower().EndsWith(".wmv") && !File.ToLower().EndsWith(".avi"))
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The file specified as the video input (" + display + ") is not a video. " +
                    "Please choose a Video File ; allowed extensions are .MPEG, .MPG, .WMV and .AVI.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the same checks in the same order as ValidateVideoFile for an additional file. The
        /// last step refuses names ending in .exe or .scr instead of requiring a video extension,
        /// so any other type passes.
        /// </summary>
        private bool ValidateGeneralFile(string File)
        {
            string display = File;

            if (File.LastIndexOf('\\') >= 0)
            {
                display = File.Substring(File.LastIndexOf('\\') + 1);
            }

            if (!System.IO.File.Exists(File))
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The additional file specified (" + display + ") was not found.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (new System.IO.FileInfo(File).Length == 0)
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The additional file specified (" + display + ") is empty. " +
                    "Please choose a valid file.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (new System.IO.FileInfo(File).Length > 157286400)
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show("The additional file specified (" + display + ") is larger than 150MB. Dream files " +
                    "are currently not allowed to contain files larger than 150MB.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (File.ToLower().EndsWith(".exe") || File.ToLower().EndsWith(".scr"))
            {
                this.tabControl1.SelectedIndex = 1;
                MessageBox.Show(".exe and .scr files cannot be added to a Dream file. Please remove the file " + display + 
                    " from your included file list.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates every input, stopping at the first problem with a message, a switch to the
        /// right tab and the focus on the field. It then builds the destination path, asks before
        /// overwriting, packs the content into one pipe-separated string, calls the native builder
        /// and reports the outcome. Each text field has its hint removed and is trimmed in place,
        /// so the trimmed value is both what the user sees afterwards and what is packaged.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            ClearGray(this.DreamName);
            this.DreamName.Text = this.DreamName.Text.Trim();

            // A name made only of spaces trims to empty and is refused here. ClearGray has already
            // removed the hint text, so the hint can never pass as a name.
            if (this.DreamName.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                MessageBox.Show("Please give your Dream a name.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DreamName.Focus();
                return;
            }

            ClearGray(this.DreamDescription);
            // The description is optional; it is only cleaned.
            this.DreamDescription.Text = this.DreamDescription.Text.Trim();

            // The four mode radio buttons share one container, so at most one is checked and at
            // most one branch below runs.
            if (this.UseSingleVideo.Checked)
            {
                ClearGray(this.VideoFile);
                this.VideoFile.Text = this.VideoFile.Text.Trim();

                if (this.VideoFile.Text == "")
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("Please choose a Video File (.MPEG, .MPG, .WMV or .AVI) to use in this Dream.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (!ValidateVideoFile(this.VideoFile.Text))
                {
                    this.VideoFile.Focus();
                    return;
                }
            }
            else if (this.UseTriggeredVideo.Checked)
            {
                List<string> foundvideos = new List<string>();

                // Fewer than two triggers is refused; the message points a single video to Single
                // Video File instead.
                if (this.Triggers.Items.Count < 2)
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("If you're using triggered content, you must specify at least a couple different conditions." + 
                        "\n\nIf you want to only use one video, please select \"Single Video File\"", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.AddTrigger.Focus();
                    return;
                }

                // Each trigger's file must pass ValidateVideoFile. The failing row is selected and
                // Edit Trigger focused so it can be changed at once. Paths are collected in lower
                // case, so the count below is of distinct files.
                foreach (ListViewItem lvi in this.Triggers.Items)
                {
                    Trigger tag = (Trigger)lvi.Tag;
                    if (!ValidateVideoFile(tag.videofile))
                    {
                        this.Triggers.SelectedIndices.Clear();
                        this.Triggers.SelectedIndices.Add(lvi.Index);
                        this.EditTrigger.Focus();
                        return;
                    }

                    if (!foundvideos.Contains(tag.videofile.ToLower()))
                    {
                        foundvideos.Add(tag.videofile.ToLower());
                    }
                }

                // Example: triggers that point at C:\v\a.wmv and C:\V\A.WMV count as one distinct
                // file, so they are refused.
                if (foundvideos.Count < 2)
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("If you're using triggered content, you must specify at least a couple different video files." +
                        "\n\nIf you want to only use one video, please select \"Single Video File\"", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.AddTrigger.Focus();
                    return;
                }
            }
            else if (this.UseDyanmicContent.Checked)
            {
                // The 32-bit and 64-bit dll paths must both be non-empty and must exist. Each
                // message names the box that failed, and the focus goes to that box.
                ClearGray(this.DynamicContentDll);
                this.DynamicContentDll.Text = this.DynamicContentDll.Text.Trim();
                string dll = this.DynamicContentDll.Text;

                if (dll == "")
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("You must supply both a 32-bit and 64-bit Dyanamic Content Module",
                        "Jalmetro DreamMaker™", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll.Focus();
                    return;
                }

                if (!System.IO.File.Exists(dll))
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("The file you've specified as a 32-bit plugin dll does not exist. " +
                        "Please select a valid dynamic content dll file.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll.Focus();
                    return;
                }

                ClearGray(this.DynamicContentDll2);
                this.DynamicContentDll2.Text = this.DynamicContentDll2.Text.Trim();
                string dll2 = this.DynamicContentDll2.Text;

                if (dll2 == "")
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("You must supply both a 32-bit and 64-bit Dyanamic Content Module",
                        "Jalmetro DreamMaker™", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll2.Focus();
                    return;
                }

                if (!System.IO.File.Exists(dll2))
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("The file you've specified as a 64-bit plugin dll does not exist. " +
                        "Please select a valid dynamic content dll file.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll2.Focus();
                    return;
                }

                // Up to 150 additional files are accepted; a 151st is refused. Each listed file's
                // full path, kept in the row's Tag, must then pass ValidateGeneralFile. A failure
                // selects that row and focuses Remove File.
                if (this.DynamicContentAdditionalFiles.Items.Count > 150)
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("Sorry but no more than 150 additional files can be added to a Dream file. " +
                        "Please remove some files and try again.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll.Focus();
                    return;
                }

                foreach (ListViewItem fileitem in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)fileitem.Tag;

                    if (!ValidateGeneralFile(file))
                    {
                        this.DynamicContentAdditionalFiles.SelectedIndices.Clear();
                        this.DynamicContentAdditionalFiles.SelectedIndices.Add(fileitem.Index);
                        this.DynamicContentRemoveFile.Focus();
                        return;
                    }
                }
            }
            else if (this.radioButton1.Checked)
            {
                // Hybrid mode uses the same shared additional-files list, the same 150-file limit
                // and the same per-file checks as dynamic mode. One content file from textBox1
                // takes the place of the two dll paths.
                ClearGray(this.textBox1);
                this.textBox1.Text = this.textBox1.Text.Trim();
                string dll = this.textBox1.Text;

                if (dll == "")
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("You must supply a valid hybrid file",
                        "Jalmetro DreamMaker™", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox1.Focus();
                    return;
                }

                if (!System.IO.File.Exists(dll))
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("The file you've specified as a hybrid file does not exist. " +
                        "Please select a valid hybrid dream file.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textBox1.Focus();
                    return;
                }


                if (this.DynamicContentAdditionalFiles.Items.Count > 150)
                {
                    this.tabControl1.SelectedIndex = 1;
                    MessageBox.Show("Sorry but no more than 150 additional files can be added to a Dream file. " +
                        "Please remove some files and try again.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DynamicContentDll.Focus();
                    return;
                }

                foreach (ListViewItem fileitem in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)fileitem.Tag;

                    if (!ValidateGeneralFile(file))
                    {
                        this.DynamicContentAdditionalFiles.SelectedIndices.Clear();
                        this.DynamicContentAdditionalFiles.SelectedIndices.Add(fileitem.Index);
                        this.DynamicContentRemoveFile.Focus();
                        return;
                    }
                }
            }

            // Thumbnail checks: the path is not empty, the file exists, the extension is .jpeg,
            // .jpg, .png or .bmp, the file loads as an image, and it is at most 256 pixels on each
            // side.
            ClearGray(this.PreviewImage);
            this.PreviewImage.Text = this.PreviewImage.Text.Trim();

            if (this.PreviewImage.Text == "")
            {
                this.tabControl1.SelectedIndex = 0;
                MessageBox.Show("No thumbnail image specified. Please choose a .JPEG or .PNG file as a thumbnail that is no larger than 256x256.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.PreviewImage.Focus();
                return;
            }

            if (!System.IO.File.Exists(this.PreviewImage.Text))
            {
                this.tabControl1.SelectedIndex = 0;
                MessageBox.Show("The thumbnail image specified was not found. Please choose a .JPEG or .PNG file as a thumbnail that is no larger than 256x256.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.PreviewImage.Focus();
                return;
            }

            if (!this.PreviewImage.Text.ToLower().EndsWith(".jpeg") && !this.PreviewImage.Text.ToLower().EndsWith(".jpg")
                && !this.PreviewImage.Text.ToLower().EndsWith(".png") && !this.PreviewImage.Text.ToLower().EndsWith(".bmp"))
            {
                this.tabControl1.SelectedIndex = 0;
                MessageBox.Show("The thumbnail image specified is not a JPEG, PNG or BMP. Please choose a .JPEG or .PNG file as a thumbnail that is no larger than 256x256.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.PreviewImage.Focus();
                return;
            }

            // A file GDI+ cannot read as an image leaves thumbnail null, which the check below
            // reports as not a valid image.
            System.Drawing.Bitmap thumbnail = null;
            try
            {
                thumbnail = new Bitmap(this.PreviewImage.Text);
            }
            catch (ArgumentException)
            {
            }

            // The using statement disposes the bitmap on every way out of this block, including
            // the early returns, so the image file is not held open while the native builder reads
            // it. A null thumbnail is allowed by using and is caught by the check below.
            using (System.Drawing.Bitmap bmp = thumbnail)
            {
                if ((bmp == null) || (bmp.Height <= 0) || (bmp.Width <= 0))
                {
                    this.tabControl1.SelectedIndex = 0;
                    MessageBox.Show("The thumbnail image specified does not appear to be a valid image. Please choose a .JPEG or .PNG file as a thumbnail that is no larger than 256x256.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.PreviewImage.Focus();
                    return;
                }

                // A 256x256 image passes; 257 pixels in either direction fails.
                if (bmp.Height > 256 || bmp.Width > 256)
                {
                    this.tabControl1.SelectedIndex = 0;
                    MessageBox.Show("The thumbnail image given is larger than 256x256. Please choose a .JPEG or .PNG file as a thumbnail that is no larger than 256x256.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.PreviewImage.Focus();
                    return;
                }
            }

            ClearGray(this.AuthorName);
            this.AuthorName.Text = this.AuthorName.Text.Trim();

            // An empty author name or URL gets one reminder for the life of the form. The shared
            // PromptedAboutNoAuthor flag is set before returning, so the next Save goes on with
            // the fields still empty. If the name reminder has been shown, an empty URL gets none.
            if (this.AuthorName.Text == "")
            {
                if (!this.PromptedAboutNoAuthor)
                {
                    this.PromptedAboutNoAuthor = true;
                    this.tabControl1.SelectedIndex = 2;
                    MessageBox.Show("It is recommended that you " +
                        "provide author information with your Dream file.\n\nYou can provide both a name, a link" +
                        " url that is clickable when the user selects your Dream to be used.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.AuthorName.Focus();
                    return;
                }
            }

            ClearGray(this.AuthorURL);
            this.AuthorURL.Text = this.AuthorURL.Text.Trim();

            if (this.AuthorURL.Text == "")
            {
                if (!this.PromptedAboutNoAuthor)
                {
                    this.PromptedAboutNoAuthor = true;
                    this.tabControl1.SelectedIndex = 2;
                    MessageBox.Show("It is recommended that you " +
                        "provide author information with your Dream file.\n\nYou can provide both a name, " +
                        "a link url that is clickable when the user selects your Dream to be used.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.AuthorURL.Focus();
                    return;
                }
            }

            ClearGray(this.Copyright);
            this.Copyright.Text = this.Copyright.Text.Trim();

            ClearGray(this.Permissions);
            this.Permissions.Text = this.Permissions.Text.Trim();

            // get the output filename in check
            string dreamname = this.DreamName.Text.Trim();
            // see that it doesn't contain somethings that aren't good for our filename
            dreamname = dreamname.Replace(@"/", "");
            // Example: "Sun:set?" becomes "Sunset". These are the characters Windows refuses in
            // file names.
            dreamname = dreamname.Replace(@"\", "");
            dreamname = dreamname.Replace(@":", "");
            dreamname = dreamname.Replace(@"*", "");
            dreamname = dreamname.Replace(@"?", "");
            dreamname = dreamname.Replace(@"""", "");
            dreamname = dreamname.Replace(@"<", "");
            dreamname = dreamname.Replace(@">", "");
            dreamname = dreamname.Replace(@"|", "");

            // A name made only of these characters, such as "???", strips to empty and is refused
            // here. The name passed to the builder is still the unstripped DreamName text; only
            // the file name uses the stripped form.
            if (dreamname == "")
            {
                this.tabControl1.SelectedIndex = 0;
                MessageBox.Show("Your dream's name has invalid characters.\n" +
                    "A dream's name cannot contain the following characters: /\\:*?\\\"<>|" +
                    "\n\nPlease give your Dream a name.",
                    "Jalmetro DreamMaker™", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.DreamName.Focus();
                return;
            }

            // Packages go to Documents\Jalmetro\Dreams, and each level is created if missing.
            string folder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            folder += "\\Jalmetro";

            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            folder += "\\Dreams";

            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }
            // A name "Sunset" gives "<Documents>\Jalmetro\Dreams\Sunset.Dream".
            string filename = dreamname + ".Dream";
            string dest = folder + "\\" + filename;

            // A non-empty manual_destination replaces the computed path entirely, and the file name
            // and folder that the success message shows and opens come from it; the overwrite
            // prompt below still applies to it.
            if (this.manual_destination != "")
            {
                dest = this.manual_destination;
                filename = new System.IO.FileInfo(dest).Name;
                folder = new System.IO.FileInfo(dest).DirectoryName;
            }

            // If the user agrees, the old file is deleted now, so the existence check after the
            // native call reflects only the new build. Declining sends the user back to the name
            // field to choose another name.
            if (System.IO.File.Exists(dest))
            {
                if (MessageBox.Show("A dream with this same name already exists!\nWould you like to replace it?", "Jalmetro DreamMaker™",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    this.tabControl1.SelectedIndex = 0;
                    MessageBox.Show("Your dream's name conflicts with an existing Dream.\nPlease give your Dream a name.", "Jalmetro DreamMaker™",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.DreamName.Focus();
                    return;
                }

                System.IO.File.Delete(dest);
            }

            // videofile carries all content to the native builder as one string joined by '|'.
            // videolist_temp is non-empty only in triggered mode; it names the temporary XML file
            // that is deleted at the end.
            string videofile = "";
            string videolist_temp = "";

            if (this.UseSingleVideo.Checked)
            {
                videofile = this.VideoFile.Text;
            }
            else if (this.UseTriggeredVideo.Checked)
            {
                // The trigger XML goes to a fixed file in the program's folder under Personal. Any
                // copy left from an earlier run is deleted before writing.
                string xml_filename = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                xml_filename += "\\Jalmetro";

                if (!System.IO.Directory.Exists(xml_filename))
                {
                    System.IO.Directory.CreateDirectory(xml_filename);
                }

                xml_filename += "\\DreamTriggers.xml";

                videolist_temp = xml_filename;

                if (System.IO.File.Exists(videolist_temp))
                {
                    System.IO.File.Delete(videolist_temp);
                }
                
                // contents keeps every trigger in list order for the XML. filtered keeps the first
                // trigger for each distinct lower-case path, so each video file is passed only
                // once.
                List<Trigger> contents = new List<Trigger>();
                List<Trigger> filtered = new List<Trigger>();
                List<string> filenames = new List<string>();

                foreach (ListViewItem item in this.Triggers.Items)
                {
                    Trigger tag = (Trigger)item.Tag;

                    contents.Add(tag);

                    if (!filenames.Contains(tag.videofile.ToLower()))
                    {
                        filenames.Add(tag.videofile.ToLower());
                        filtered.Add(tag);
                    }
                }

                // save to xml
                List<string> lines = new List<string>();

                lines.Add("<?xml version=\"1.0\"?>");
                lines.Add("<dream version=\"1.0\">");
                lines.Add("\t<version>100</version>");
                lines.Add("\t<triggerset type=\"time\">");

                // Ids start at 1 and follow the sorted time order. Only the file name is written,
                // escaped for XML, so a trigger at 07:30:00 using C:\v\sun.wmv becomes <trigger
                // id="1" video="sun.wmv" hour="7" minute="30" second="0"/>.
                uint index = 1;
                foreach (Trigger item in contents)
                {
                    lines.Add("\t\t<trigger id=\"" + index + "\" video=\"" + System.Security.SecurityElement.Escape(new System.IO.FileInfo(item.videofile).Name) + 
                        "\" hour=\"" + item.time.Hour + "\" minute=\"" + item.time.Minute + "\" second=\"" + item.time.Second + 
                        "\"/>");
                    index++;
                }

                lines.Add("\t</triggerset>");
                lines.Add("</dream>");
                lines.Add("");

                // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark. The final
                // empty entry in lines adds a blank line at the end.
                System.IO.File.WriteAllLines(videolist_temp, lines.ToArray(), Encoding.Unicode);
                // The result is the XML path first and then each distinct video path, for example
                // "...\DreamTriggers.xml|C:\v\dawn.wmv|C:\v\dusk.wmv".
                videofile = videolist_temp; 

                foreach (Trigger item in filtered)
                {
                    videofile += "|" + item.videofile;
                }
            }
            else if (this.UseDyanmicContent.Checked)
            {
                // Additional files are de-duplicated by lower-case full path, keeping the first
                // spelling. The string is the 32-bit dll, then the 64-bit dll, then each extra
                // file, for example "C:\dc\p32.dll|C:\dc\x64\p64.dll|C:\dc\tex\a.png".
                List<string> dedupe = new List<string>();
                List<string> dedupecheck = new List<string>();

                foreach (ListViewItem lvi in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)lvi.Tag;
                    if (!dedupecheck.Contains(file.ToLower()))
                    {
                        dedupecheck.Add(file.ToLower());
                        dedupe.Add(file);
                    }
                }

                videofile = this.DynamicContentDll.Text;
                videofile += "|";
                videofile += this.DynamicContentDll2.Text;

                foreach (string file in dedupe)
                {
                    videofile += "|" + file;
                }
            }
            else if (this.radioButton1.Checked)
            {
                // Uses the same de-duplication as dynamic mode, but the string starts with the
                // single hybrid file, for example "C:\h\scene.hybrid|C:\h\tex\a.png".
                List<string> dedupe = new List<string>();
                List<string> dedupecheck = new List<string>();

                foreach (ListViewItem lvi in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)lvi.Tag;
                    if (!dedupecheck.Contains(file.ToLower()))
                    {
                        dedupecheck.Add(file.ToLower());
                        dedupe.Add(file);
                    }
                }

                videofile = this.textBox1.Text;
                

                foreach (string file in dedupe)
                {
                    videofile += "|" + file;
                }
            }

            string activationid = "";

            // TryParse sets ver to 0 for a blank or non-numeric entry, so "" and "abc" both pass
            // 0, while "200" passes 200.
            int ver = 0;
            int.TryParse(this.MinimumDeskScapesVersion.Text, out ver);

            // The return value is not used. Success is decided below by whether dest exists, which
            // reflects this build because any earlier file at dest was deleted above.
            BuildDreamFile_Direct3(dest, this.DreamName.Text, this.DreamDescription.Text, videofile,
                this.PreviewImage.Text, this.AuthorName.Text + activationid, this.AuthorURL.Text,
                this.Copyright.Text, this.Permissions.Text, ver);

            if (System.IO.File.Exists(dest))
            {
                MessageBox.Show("Your DeskScapes Dream was created successfully!\n\nYour Dream's filename is: " +
                    filename + "\nAnd it is stored in the folder: " + folder + "\n\nDreamMaker will now take you to where your Dream is located.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // UseShellExecute with a folder path opens that folder in the shell's file
                // browser.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = folder;
                startInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(startInfo);
            }
            else
            {
                MessageBox.Show("There was a problem creating the Dream.\n\nPlease ensure all fields were filled in correctly, " +
                    "all files involved are not in use by other programs, and try again.",
                    "Jalmetro DreamMaker™", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // The temporary trigger XML is deleted after either outcome, once the native builder
            // has returned.
            if (videolist_temp != "")
            {
                System.IO.File.Delete(videolist_temp);
                videolist_temp = "";
            }
        }

        /// <summary>
        /// Every attempt to close goes through this confirmation: the Exit button, the File menu
        /// and the window's close box. Answering No cancels the close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!VerifyClose())
            {
                e.Cancel = true;
                return;
            }

            base.OnClosing(e);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// True only when the user answers Yes.
        /// </summary>
        private bool VerifyClose()
        {
            return DialogResult.Yes == MessageBox.Show("Are you sure you want to exit?\nAny information you've entered will not be preserved.", "Jalmetro DreamMaker™",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Sets which controls are shown from the four mode radio buttons, and which remove and
        /// edit buttons are enabled from the current list selections. It is called from the
        /// constructor, the mode CheckedChanged handlers and the two lists' selection handlers.
        /// </summary>
        private void UpdateRadioEnabledGroups()
        {
            this.TriggersLabel.Visible = this.UseTriggeredVideo.Checked;
            this.Triggers.Visible = this.UseTriggeredVideo.Checked;
            this.AddTrigger.Visible = this.UseTriggeredVideo.Checked;
            this.RemoveTrigger.Visible = this.UseTriggeredVideo.Checked;
            // Edit Trigger and Remove Trigger each need a selected row.
            this.RemoveTrigger.Enabled = (this.Triggers.SelectedItems.Count > 0); 
            this.EditTrigger.Visible = this.UseTriggeredVideo.Checked;
            this.EditTrigger.Enabled = (this.Triggers.SelectedItems.Count > 0);
            this.SingleVideoLabel.Visible = this.UseSingleVideo.Checked;
            this.VideoFile.Visible = this.UseSingleVideo.Checked;
            this.VideoFile_Browse.Visible = this.UseSingleVideo.Checked;
            // The additional-files list and its label are shared by dynamic and hybrid modes, and
            // their rows stay when the user switches between those modes.
            this.DynamicContentAdditionalFiles.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentDll.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentDllBrowse.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentDll2.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentDllBrowse2.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentLabel1.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentLabel2.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentLabel3.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentAddFile.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentRemoveFile.Visible = this.UseDyanmicContent.Checked;
            this.DynamicContentRemoveFile.Enabled = (this.DynamicContentAdditionalFiles.SelectedItems.Count > 0); 



            // hybrid
            this.label12.Visible = this.radioButton1.Checked;
            this.button1.Visible = this.radioButton1.Checked;
            this.textBox1.Visible = this.radioButton1.Checked;
            this.button2.Visible = this.radioButton1.Checked;
            this.button3.Visible = this.radioButton1.Checked;
            this.textBox1.Visible = this.radioButton1.Checked;

            
            // button3 is hybrid mode's Remove File. It follows the selection of the same shared
            // list as DynamicContentRemoveFile.
            this.button3.Enabled = (this.DynamicContentAdditionalFiles.SelectedItems.Count > 0);
            // Runs after the dynamic-mode lines, which hid the shared list and label because
            // dynamic mode is unchecked, and shows them again when hybrid mode is checked.
            if (this.radioButton1.Checked == true)
            {
                this.DynamicContentAdditionalFiles.Visible = this.radioButton1.Checked;
                this.DynamicContentLabel3.Visible = this.radioButton1.Checked;
            }
        }

        /// <summary>
        /// Each mode radio button re-runs UpdateRadioEnabledGroups. A change of check fires on both
        /// the button that becomes checked and the one that becomes unchecked.
        /// </summary>
        private void UseSingleVideo_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioEnabledGroups();
        }

        private void UseTriggeredVideo_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioEnabledGroups();
        }

        private void UseDyanmicContent_CheckedChanged(object sender, EventArgs e)
        {
            UpdateRadioEnabledGroups();
        }

        private void DynamicContentDll_Enter(object sender, EventArgs e)
        {
            ClearGray(this.DynamicContentDll);
        }


        /// <summary>
        /// Runs whenever the 32-bit box loses focus. It accepts, restores or clears the text, and
        /// records an accepted path in last_dll_set.
        /// </summary>
        private void DynamicContentDll_Leave(object sender, EventArgs e)
        {
            // if they've previussly set a dll and selected additional files, present a compiler prompt since 
            // they'll have to change something probably.
            if (this.set_dll_once && System.IO.File.Exists(this.last_dll_set) && this.DynamicContentDll.Text != this.last_dll_set 
                && this.DynamicContentAdditionalFiles.Items.Count > 0)
            {
                // The prompt appears only when a dll was accepted before, that path still exists,
                // the text now differs from it, and extra files are listed. Answering No puts back
                // the accepted path and skips every check below.
                if (MessageBox.Show("You've already selected a dll to include and have selected additional files to include.\n\nYou can change the dll still, but be " +
                        "warned that packaging will fail if all additional files are not still in subfolders off of where the dll you pick is located. " +
                        "Please choose accordingly, or reset your 'Additional files'!\n\nUse new file anyways?", "Jalmetro DreamMaker", 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    this.DynamicContentDll.Text = this.last_dll_set;
                    return;
                }
            }

            // For an empty or missing path the box is emptied and set_dll_once is reset, so the
            // next accepted dll brings no prompt. The message is skipped when the box was already
            // empty.
            if (this.DynamicContentDll.Text == "" || !System.IO.File.Exists(this.DynamicContentDll.Text))
            {

                if (this.DynamicContentDll.Text != "")
                {
                    MessageBox.Show("The specified file does not exist. Please enter a valid path and filename.", "Jalmetro DreamMaker",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                this.DynamicContentDll.Text = "";
                this.set_dll_once = false;

                return;
            }

            // The 64-bit box starts in the designer with empty grey text. While it is still grey
            // it now gets hint text, which ClearGray removes when the box is entered.
            if (this.DynamicContentDll2.ForeColor == SystemColors.GrayText)
            {
                this.DynamicContentDll2.Text = "Choose dynamic content file";
            }

            // Accepting a 32-bit dll is what unlocks the 64-bit controls.
            this.DynamicContentDll2.Enabled = true;
            this.DynamicContentDllBrowse2.Enabled = true;
            this.DynamicContentLabel2.Enabled = true;
            this.set_dll_once = true;
            this.last_dll_set = this.DynamicContentDll.Text;
        }

        /// <summary>
        /// Unlike the Leave handler, this asks before the dialog opens. It asks only when a dll was
        /// accepted, the current text is an existing file, and extra files are listed.
        /// </summary>
        private void DynamicContentDllBrowse_Click(object sender, EventArgs e)
        {
            ClearGray(this.DynamicContentDll);

            // if they've previussly set a dll and selected additional files, present a compiler prompt since 
            // they'll have to change something probably.
            if (this.set_dll_once && System.IO.File.Exists(this.DynamicContentDll.Text) && this.DynamicContentAdditionalFiles.Items.Count > 0)
            {
                if (MessageBox.Show("You've already selected a dll to include and have selected additional files to include.\n\nYou can change the dll still, but be " +
                        "warned that packaging will fail if all additional files are not still in subfolders off of where the dll you pick is located. " +
                        "Please choose accordingly, or reset your 'Additional files'!\n\nContinue?", "Jalmetro DreamMaker",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    return;
                }
            }


            // openFileDialog_Dll is shared with the 64-bit and hybrid browse buttons, and the
            // hybrid one switches it to .hybrid files. So the filter and default extension are set
            // again on every use.
            this.openFileDialog_Dll.DefaultExt = ".dll";
            this.openFileDialog_Dll.Filter = "Dynamic Link Libraries|*.dll;";

            this.openFileDialog_Dll.FileName = this.DynamicContentDll.Text;
            if (this.openFileDialog_Dll.ShowDialog() == DialogResult.OK)
            {
                // A path picked here is accepted at once without the Leave handler's checks, and
                // it unlocks the 64-bit controls the same way.
                this.DynamicContentDll.Text = this.openFileDialog_Dll.FileName;
                this.last_dll_set = this.DynamicContentDll.Text;

                if (this.DynamicContentDll2.ForeColor == SystemColors.GrayText)
                {
                    this.DynamicContentDll2.Text = "Choose dynamic content file";
                }
                this.DynamicContentDll2.Enabled = true;
                this.DynamicContentDllBrowse2.Enabled = true;
                this.DynamicContentLabel2.Enabled = true;
                this.set_dll_once = true;
            }
        }

        private void DynamicContentDll2_Enter(object sender, EventArgs e)
        {
            ClearGray(this.DynamicContentDll2);
        }

        
        /// <summary>
        /// Same confirmation as for the 32-bit box, against last_dll_set2. An empty or missing path
        /// clears the box and its flag; an existing one outside the 32-bit dll's folder is refused
        /// as Browse refuses it, and any other becomes the last accepted path.
        /// </summary>
        private void DynamicContentDll2_Leave(object sender, EventArgs e)
        {
            // if they've previussly set a dll and selected additional files, present a compiler prompt since 
            // they'll have to change something probably.
            if (this.set_dll_once2 && System.IO.File.Exists(this.last_dll_set2) && this.DynamicContentDll2.Text != this.last_dll_set2
                && this.DynamicContentAdditionalFiles.Items.Count > 0)
            {
                if (MessageBox.Show("You've already selected a dll to include and have selected additional files to include.\n\nYou can change the dll still, but be " +
                        "warned that packaging will fail if all additional files are not still in subfolders off of where the dll you pick is located. " +
                        "Please choose accordingly, or reset your 'Additional files'!\n\nUse new file anyways?", "Jalmetro DreamMaker",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    this.DynamicContentDll2.Text = this.last_dll_set2;
                    return;
                }
            }
            
            if (this.DynamicContentDll2.Text == "" || !System.IO.File.Exists(this.DynamicContentDll2.Text))
            {
                if (this.DynamicContentDll2.Text != "")
                {
                    MessageBox.Show("The specified file does not exist. Please enter a valid path and filename.", "Jalmetro DreamMaker",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                this.DynamicContentDll2.Text = "";
                this.set_dll_once2 = false;
            }
            else
            {
                // The 64-bit dll must sit in the 32-bit dll's folder or below it. The check is
                // skipped while the 32-bit box does not hold an existing file.
                if (System.IO.File.Exists(this.DynamicContentDll.Text) && System.IO.File.Exists(this.DynamicContentDll2.Text))
                {
                    string folder = new System.IO.FileInfo(this.DynamicContentDll.Text).DirectoryName;
                    string newfile_folder = new System.IO.FileInfo(this.DynamicContentDll2.Text).DirectoryName;

                    // The trailing backslash makes the prefix test compare whole folder names.
                    // Without it, C:\dc would also prefix-match C:\dcx; with it, C:\dc\ does not
                    // match C:\dcx\.
                    if (!folder.EndsWith("\\"))
                    {
                        folder += "\\";
                    }

                    if (!newfile_folder.EndsWith("\\"))
                    {
                        newfile_folder += "\\";
                    }

                    string tempdir = this.GetRelativeDir(folder, newfile_folder);

                    // Outside that folder tree, the box, its last path and its flag are all
                    // cleared.
                    if (tempdir == null)
                    {
                        MessageBox.Show("File not added. The 64-bit version of your dll must be in the same folder the" +
                            " 32-bit dll, or in one of its subfolders. Please move your files accordingly and try again.", "Jalmetro DreamMaker",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        this.DynamicContentDll2.Text = "";
                        this.last_dll_set2 = "";
                        this.set_dll_once2 = false;
                        return;
                    }
                }

                this.set_dll_once2 = true;
            }

            // Also records "" when the box was just cleared, so a later Leave compares against
            // empty.
            this.last_dll_set2 = this.DynamicContentDll2.Text;
        }

        /// <summary>
        /// Follows the same flow as the 32-bit Browse, except that the picked path is recorded
        /// before the folder check, and all three values are undone if the check fails.
        /// </summary>
        private void DynamicContentDll2Browse_Click(object sender, EventArgs e)
        {
            ClearGray(this.DynamicContentDll2);

            // if they've previussly set a dll and selected additional files, present a compiler prompt since 
            // they'll have to change something probably.
            if (this.set_dll_once2 && System.IO.File.Exists(this.DynamicContentDll2.Text) && this.DynamicContentAdditionalFiles.Items.Count > 0)
            {
                if (MessageBox.Show("You've already selected a dll to include and have selected additional files to include.\n\nYou can change the dll still, but be " +
                        "warned that packaging will fail if all additional files are not still in subfolders off of where the dll you pick is located. " +
                        "Please choose accordingly, or reset your 'Additional files'!\n\nContinue?", "Jalmetro DreamMaker",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    return;
                }
            }
            

            // Set again because the shared dialog may still carry the hybrid filter.
            this.openFileDialog_Dll.FileName = this.DynamicContentDll2.Text;
            this.openFileDialog_Dll.DefaultExt = ".dll";
            this.openFileDialog_Dll.Filter = "Dynamic Link Libraries|*.dll;";
            if (this.openFileDialog_Dll.ShowDialog() == DialogResult.OK)
            {
                this.DynamicContentDll2.Text = this.openFileDialog_Dll.FileName;
                this.last_dll_set2 = this.DynamicContentDll2.Text;
                this.set_dll_once2 = true;

                if (System.IO.File.Exists(this.DynamicContentDll.Text) && System.IO.File.Exists(this.DynamicContentDll2.Text))
                {
                    string folder = new System.IO.FileInfo(this.DynamicContentDll.Text).DirectoryName;
                    string newfile_folder = new System.IO.FileInfo(this.DynamicContentDll2.Text).DirectoryName;

                    if (!folder.EndsWith("\\"))
                    {
                        folder += "\\";
                    }

                    if (!newfile_folder.EndsWith("\\"))
                    {
                        newfile_folder += "\\";
                    }

                    string tempdir = this.GetRelativeDir(folder, newfile_folder);

                    if (tempdir == null)
                    {
                        MessageBox.Show("File not added. The 64-bit version of your dll must be in the same folder as" +
                            " the 32-bit dll, or in one of its subfolders. Please move your files accordingly and try again.", "Jalmetro DreamMaker",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        this.DynamicContentDll2.Text = "";
                        this.last_dll_set2 = "";
                        this.set_dll_once2 = false;
                    }

                }
            }
        }

        /// <summary>
        /// Additional files need an existing 32-bit dll, because AddDynamicFile measures each
        /// file's location against that dll's folder.
        /// </summary>
        private void DynamicContentAddFile_Click(object sender, EventArgs e)
        {
            ClearGray(this.DynamicContentDll);
            if (this.DynamicContentDll.Text == "" || !System.IO.File.Exists(this.DynamicContentDll.Text))
            {
                MessageBox.Show("Please choose a dynamic content dll before picking additional files.", "Jalmetro DreamMaker",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The dialog allows several files. Each goes through AddDynamicFile on its own, so a
            // refused file gets its own message and the rest are still added.
            this.openFileDialog_AnyFile.FileName = this.LastFilenamePicked;
            if (this.openFileDialog_AnyFile.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in this.openFileDialog_AnyFile.FileNames)
                {
                    AddDynamicFile(filename);
                }
            }
        }

        /// <summary>
        /// Adds one file to the shared list, along with its folder relative to a root: the hybrid
        /// file's folder when hybrid mode is checked, otherwise the 32-bit dll's folder. Example:
        /// root C:\dc\ and file C:\dc\tex\a.png give the row "a.png" with the relative path "tex\";
        /// a file in C:\dc\ itself gets an empty relative path.
        /// </summary>
        private void AddDynamicFile(string filename)
        {
            // Recorded before any check, so even a refused file becomes the dialog's next starting
            // name.
            this.LastFilenamePicked = filename;

            if (this.radioButton1.Checked == true)
            {
                string folder = new System.IO.FileInfo(this.textBox1.Text).DirectoryName;
                string newfile_folder = new System.IO.FileInfo(filename).DirectoryName;

                if (!folder.EndsWith("\\"))
                {
                    folder += "\\";
                }

                if (!newfile_folder.EndsWith("\\"))
                {
                    newfile_folder += "\\";
                }

                string tempdir = this.GetRelativeDir(folder, newfile_folder);

                if (tempdir == null)
                {
                    MessageBox.Show("File not added. Additional files selected to include must be in the same folder" +
                        " as the hybrid content, or in one of its subfolders. hybrid is located in. " +
                        "Please move your files accordingly and try again.", "Jalmetro DreamMaker",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Duplicates are found by case-insensitive full path. The loop scans every row
                // without stopping early.
                bool already_in = false;

                foreach (ListViewItem item in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)item.Tag;

                    if (file.ToLower() == filename.ToLower())
                    {
                        already_in = true;
                    }
                }

                if (already_in)
                {
                    MessageBox.Show("File has already been added to the additional files to include.", "Jalmetro DreamMaker",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ListViewItem newitem = new ListViewItem();
                // Tag keeps the full path that Save_Click validates and packages; Text and the
                // subitem are only for display.
                newitem.Tag = filename;
                newitem.Text = new System.IO.FileInfo(filename).Name;
                ListViewItem.ListViewSubItem newtempdir = new ListViewItem.ListViewSubItem(newitem, tempdir);
                newitem.SubItems.Add(newtempdir);
                this.DynamicContentAdditionalFiles.Items.Add(newitem);
            }

            else {
                // Dynamic-mode branch. It matches the hybrid branch above except for the root
                // folder and the wording of the refusal.
                string folder = new System.IO.FileInfo(this.DynamicContentDll.Text).DirectoryName;
                string newfile_folder = new System.IO.FileInfo(filename).DirectoryName;

                if (!folder.EndsWith("\\"))
                {
                    folder += "\\";
                }

                if (!newfile_folder.EndsWith("\\"))
                {
                    newfile_folder += "\\";
                }

                string tempdir = this.GetRelativeDir(folder, newfile_folder);

                if (tempdir == null)
                {
                    MessageBox.Show("File not added. Additional files selected to include must be in the same folder" +
                        " as the dynamic content, or in one of its subfolders. dll is located in. " +
                        "Please move your files accordingly and try again.", "Jalmetro DreamMaker",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                bool already_in = false;

                foreach (ListViewItem item in this.DynamicContentAdditionalFiles.Items)
                {
                    string file = (string)item.Tag;

                    if (file.ToLower() == filename.ToLower())
                    {
                        already_in = true;
                    }
                }

                if (already_in)
                {
                    MessageBox.Show("File has already been added to the additional files to include.", "Jalmetro DreamMaker",
                              MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ListViewItem newitem = new ListViewItem();
                newitem.Tag = filename;
                newitem.Text = new System.IO.FileInfo(filename).Name;
                ListViewItem.ListViewSubItem newtempdir = new ListViewItem.ListViewSubItem(newitem, tempdir);
                newitem.SubItems.Add(newtempdir);
                this.DynamicContentAdditionalFiles.Items.Add(newitem);
            }

           
        }

        /// <summary>
        /// Returns the part of newfile after rootfolder when rootfolder is a case-insensitive
        /// prefix of it, and null otherwise. Callers pass both with a trailing backslash, so C:\dc\
        /// and C:\DC\x64\ give x64\, and equal folders give "".
        /// </summary>
        private string GetRelativeDir(string rootfolder, string newfile)
        {
            if (!newfile.ToLower().StartsWith(rootfolder.ToLower()))
            {
                return null;
            }

            return newfile.Substring(rootfolder.Length);
        }

        /// <summary>
        /// Removes only the first selected row. Save_Click reads the list afresh, so no other state
        /// needs updating.
        /// </summary>
        private void DynamicContentRemoveFile_Click(object sender, EventArgs e)
        {
            if (this.DynamicContentAdditionalFiles.SelectedItems.Count <= 0)
            {
                return;
            }

            this.DynamicContentAdditionalFiles.Items.Remove(this.DynamicContentAdditionalFiles.SelectedItems[0]);
        }

        private void DynamicContentAdditionalFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRadioEnabledGroups();
        }

        /// <summary>
        /// The picker is created once and reused. After OK, its VideoFile and Time become a new
        /// Trigger row, and Sort places that row by time.
        /// </summary>
        private void AddTrigger_Click(object sender, EventArgs e)
        {
            if (this.triggerPick == null)
            {
                this.triggerPick = new TriggerPick(this);
            }

            if (this.triggerPick.ShowDialog() == DialogResult.OK)
            {
                Trigger newtag = new Trigger(this.triggerPick.VideoFile, this.triggerPick.Time);

                ListViewItem item = new ListViewItem();
                item.Tag = newtag;
                item.Text = (new System.IO.FileInfo(newtag.videofile).Name);
                // The second column shows the time through ToLongTimeString, so its format follows
                // the current culture.
                ListViewItem.ListViewSubItem videolist_subitem = new ListViewItem.ListViewSubItem(item, newtag.time.ToLongTimeString());
                item.SubItems.Add(videolist_subitem);

                this.Triggers.Items.Add(item);
                this.Triggers.Sort();
            }
        }

        private void RemoveTrigger_Click(object sender, EventArgs e)
        {
            if (this.Triggers.SelectedItems.Count <= 0)
            {
                return;
            }

            this.Triggers.Items.Remove(this.Triggers.SelectedItems[0]);
        }

        /// <summary>
        /// Public, so other code can ask whether a trigger already uses the same hour, minute and
        /// second; the date part is ignored. While a trigger is being edited, that trigger is
        /// skipped by reference, so keeping its own time does not count as a clash.
        /// </summary>
        public bool IsTriggerAtTime(DateTime time)
        {
            foreach (ListViewItem item in this.Triggers.Items)
            {
                Trigger tag = (Trigger)item.Tag;
                if (tag != this.triggerEditing)
                {
                    if (tag.time.Hour == time.Hour && tag.time.Minute == time.Minute && tag.time.Second == time.Second)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /** Checks to see if a video is already chosen for another time by the same filename, but
         * a full path that was not identical. */
        public bool IsDuplicateTriggerVideoByFilename(string videofile)
        {
            foreach (ListViewItem item in this.Triggers.Items)
            {
                Trigger tag = (Trigger)item.Tag;
                if (tag != this.triggerEditing)
                {
                    // The same file name, compared case-insensitively, at a different full path
                    // counts as a duplicate. The trigger XML records only the file name, so the
                    // two could not be told apart there. The same full path written in a different
                    // case is allowed.
                    if (new System.IO.FileInfo(tag.videofile).Name.ToLower() ==
                        new System.IO.FileInfo(videofile).Name.ToLower()
                        && videofile.ToLower() != tag.videofile.ToLower())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the shared picker on the selected trigger's values. On OK it replaces that row
        /// with a new Trigger and sorts again.
        /// </summary>
        private void EditTrigger_Click(object sender, EventArgs e)
        {
            if (this.Triggers.SelectedItems.Count <= 0)
            {
                return;
            }
			
            // triggerEditing is non-null only while an edit dialog is open, so this stops a second
            // edit from starting during one.
            if (this.triggerEditing != null)
                return;

            if (this.triggerPick == null)
            {
                this.triggerPick = new TriggerPick(this);
            }

            Trigger tag = (Trigger)this.Triggers.SelectedItems[0].Tag;
            this.triggerPick.VideoFile = tag.videofile;
            this.triggerPick.Time = tag.time;
            // Set before ShowDialog so that IsTriggerAtTime and IsDuplicateTriggerVideoByFilename
            // skip the trigger being edited.
            this.triggerEditing = tag;
            if (this.triggerPick.ShowDialog() == DialogResult.OK)
            {
                // The old row is removed rather than updated, and a fresh Trigger is built, so the
                // Tag object changes with every edit.
                this.Triggers.Items.Remove(this.Triggers.SelectedItems[0]);
                Trigger newtag = new Trigger(this.triggerPick.VideoFile, this.triggerPick.Time);

                ListViewItem item = new ListViewItem();
                item.Tag = newtag;
                item.Text = (new System.IO.FileInfo(newtag.videofile).Name);
                ListViewItem.ListViewSubItem videolist_subitem = new ListViewItem.ListViewSubItem(item, newtag.time.ToLongTimeString());
                item.SubItems.Add(videolist_subitem);

                this.Triggers.Items.Add(item);
                this.Triggers.Sort();
            }
            // Cleared after OK and Cancel alike.
            this.triggerEditing = null;
        }

        private void Triggers_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRadioEnabledGroups();
        }

        private void RequiresActivation_CheckedChanged(object sender, EventArgs e)
        {
            // The ID box and its label follow the check box. They sit on the Activation tab, which
            // the constructor removes.
            this.ActivationID.Enabled = this.RequiresActivation.Checked;
            this.ActivationIDLabel.Enabled = this.RequiresActivation.Checked;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabPage3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hybrid mode's Add File. It needs an existing hybrid file in textBox1, then passes each
        /// picked file to AddDynamicFile, which measures it against that file's folder because the
        /// hybrid radio is checked.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ClearGray(this.textBox1);
            if (this.textBox1.Text == "" || !System.IO.File.Exists(this.textBox1.Text))
            {
                MessageBox.Show("Please choose a hybrid content file before picking additional files.", "Jalmetro DreamMaker",
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.openFileDialog_AnyFile.FileName = this.LastFilenamePicked;
            if (this.openFileDialog_AnyFile.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in this.openFileDialog_AnyFile.FileNames)
                {
                    AddDynamicFile(filename);
                }
            }
        }

        /// <summary>
        /// Hybrid mode's Browse. It reads and sets set_dll_once and last_dll_set, the same fields
        /// the 32-bit dll box uses, and switches the shared dialog to .hybrid files; the dll Browse
        /// handlers set their own filter again before use.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ClearGray(this.textBox1);

            // if they've previussly set a dll and selected additional files, present a compiler prompt since 
            // they'll have to change something probably.
            if (this.set_dll_once && System.IO.File.Exists(this.textBox1.Text) && this.DynamicContentAdditionalFiles.Items.Count > 0)
            {
                if (MessageBox.Show("You've already selected a hybrid file to include and have selected additional files to include.\n\nYou can change the hybrid file still, but be " +
                        "warned that packaging will fail if all additional files are not still in subfolders off of where the hybrid you pick is located. " +
                        "Please choose accordingly, or reset your 'Additional files'!\n\nContinue?", "Jalmetro DreamMaker",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    return;
                }
            }

            this.openFileDialog_Dll.FileName = this.textBox1.Text;
            this.openFileDialog_Dll.DefaultExt = ".hybrid";
            this.openFileDialog_Dll.Filter = "Hybrid files (*.hybrid)|*.hybrid";

            if (this.openFileDialog_Dll.ShowDialog() == DialogResult.OK)
            {
                // The picked path is stored directly with no folder check; later additional files
                // are the only thing measured against it.
                this.textBox1.Text = this.openFileDialog_Dll.FileName;
                this.last_dll_set = this.textBox1.Text;

                if (this.DynamicContentDll2.ForeColor == SystemColors.GrayText)
                {
                    this.DynamicContentDll2.Text = "Choose hybrid content file";
                }
                this.set_dll_once = true;
            }
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            ClearGray(this.textBox1);
        }

        private void openFileDialog_Dll_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void openFileDialog_AnyFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Hybrid mode's Remove File. Like DynamicContentRemoveFile, it removes only the first
        /// selected row of the shared list.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.DynamicContentAdditionalFiles.SelectedItems.Count <= 0)
            {
                return;
            }

            this.DynamicContentAdditionalFiles.Items.Remove(this.DynamicContentAdditionalFiles.SelectedItems[0]);
        }

        /// <summary>
        /// True once a 32-bit dll, or through button1_Click a hybrid file, has been accepted. It
        /// gates the change-confirmation prompts and is reset when the 32-bit box is cleared.
        /// </summary>
        private bool set_dll_once;
        /// <summary>
        /// Plays the same role for the 64-bit box.
        /// </summary>
        private bool set_dll_once2;
        private TriggerPick triggerPick; // track pick file dialog, so only one can be created at one time.

        /// <summary>
        /// Last accepted 32-bit path, put back when the user declines a change in
        /// DynamicContentDll_Leave.
        /// </summary>
        private string last_dll_set;
        private string last_dll_set2;
        /// <summary>
        /// The trigger open in the edit dialog, or null. The duplicate checks compare against it by
        /// reference.
        /// </summary>
        private Trigger triggerEditing;
        private string LastFilenamePicked;
        /// <summary>
        /// Set once the missing-author reminder has been shown, and never reset while the form is
        /// open.
        /// </summary>
        private bool PromptedAboutNoAuthor;
	}
}
