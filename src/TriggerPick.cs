using System;
using System.Windows.Forms;

namespace DreamMaker
{
    /// <summary>
    /// Picks the video and the time of day of one trigger. Form1 creates one, with itself as the
    /// owner, and reuses it for every add and edit. OK is refused while the video box is empty,
    /// or when the owner already has a trigger at that time or another video by that file name.
    /// </summary>
    public partial class TriggerPick : Form
    {
        public TriggerPick(Form1 owner)
        {
            this.owner_form = owner;
            InitializeComponent();
        }

        public string VideoFile
        {
            get { return this.VideoFileBox.Text; }
            set { this.VideoFileBox.Text = value; }
        }

        public DateTime Time
        {
            get { return this.TriggerTime.Value; }
            set { this.TriggerTime.Value = value; }
        }

        private void VideoFile_Browse_Click(object sender, EventArgs e)
        {
            this.openFileDialog_Video.FileName = this.VideoFileBox.Text;
            if (this.openFileDialog_Video.ShowDialog() == DialogResult.OK)
            {
                this.VideoFileBox.Text = this.openFileDialog_Video.FileName;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (this.VideoFileBox.Text == "")
            {
                MessageBox.Show("Please choose a Video File (.MPEG, .MPG, .WMV or .AVI) for this trigger.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (this.owner_form.IsTriggerAtTime(this.TriggerTime.Value))
            {
                MessageBox.Show("Another trigger already starts at this time. Please choose a different time.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (this.owner_form.IsDuplicateTriggerVideoByFilename(this.VideoFileBox.Text))
            {
                MessageBox.Show("Another trigger already uses a different video with the same file name. " +
                    "Please rename one of the videos or choose the same file.", "Jalmetro DreamMaker™",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private Form1 owner_form;
    }
}
