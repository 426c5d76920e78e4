/*
 * Runs Form1 as a user would, with one visible behaviour per test: the title and tabs, prefilled
 * boxes, gray prompts and content modes, the dynamic and hybrid file lists, trigger order and
 * clash refusals, and the exit prompt. Each test gets a new form and temp folder. Dialogs opened
 * by a click are answered in the order they come on top.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DreamMaker.Tests
{
    /// <summary>One test for each job of JOBS.md, through Form1 as Program.Main starts it.</summary>
    public class JobTests : FormTest
    {
        [Fact]
        public void StartShowsTheWindowWithoutTheActivationTab()
        {
            this.Open();

            Assert.Equal("Jalmetro DreamMaker™ 3", this.Form.Text);
            Assert.Equal(new[] { "Dream Information", "Dream Contents", "Author Information" },
                this.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
        }

        [Fact]
        public void ArgumentsPrefillTheBoxes()
        {
            // The description has a second colon, and the box keeps it, so a value is everything
            // after the switch's first colon.
            this.Open("/name:Sunset", "/desc:A calm evening: dusk", "/author:Jo");

            foreach (var box in new[] { Tuple.Create("DreamName", "Sunset"),
                Tuple.Create("DreamDescription", "A calm evening: dusk"), Tuple.Create("AuthorName", "Jo") })
            {
                Assert.Equal(box.Item2, this.Get<TextBox>(box.Item1).Text);
                // WindowText, not gray, marks a box that holds a real value rather than a prompt.
                Assert.Equal(SystemColors.WindowText, this.Get<TextBox>(box.Item1).ForeColor);
            }
        }

        [Fact]
        public void GrayPromptsClearOnEnterAndModesShowTheirControls()
        {
            this.Open();
            // Type focuses the box before setting its text, so entering an empty box is enough to
            // clear the gray prompt colour.
            this.Type("VideoFile", "");
            Assert.Equal(SystemColors.WindowText, this.Get<TextBox>("VideoFile").ForeColor);

            // Get finds Form1 fields by name through reflection, so renaming a field breaks these
            // lookups at run time rather than at compile time.
            this.Get<RadioButton>("UseDyanmicContent").Checked = true;
            Assert.True(this.Get<TextBox>("DynamicContentDll").Visible);
            Assert.False(this.Get<TextBox>("VideoFile").Visible);

            // This mode shows the hybrid file box and the shared additional-files list, and hides
            // the dll box.
            this.Get<RadioButton>("radioButton1").Checked = true;
            Assert.True(this.Get<TextBox>("textBox1").Visible);
            Assert.True(this.Get<ListView>("DynamicContentAdditionalFiles").Visible);
            Assert.False(this.Get<TextBox>("DynamicContentDll").Visible);

            // Without a name, Save stops at its first check, so exactly one message is recorded.
            this.Answer(() => this.Click("Save"), DialogResult.OK);
            Assert.Equal(new[] { "Please give your Dream a name." }, this.Messages);
        }

        [Fact]
        public void DynamicContentListsFilesInTheDllFolder()
        {
            string dll = this.NewFile("x86.dll");
            // Giving dll arguments at start selects the dynamic mode, as asserted next.
            this.Open("/dll32:" + dll, "/dll64:" + this.NewFile("x64.dll"), "/extra:" + this.NewFile("a.png"));
            ListView files = this.Get<ListView>("DynamicContentAdditionalFiles");

            Assert.True(this.Get<RadioButton>("UseDyanmicContent").Checked);
            // a.png lies directly in the folder of x86.dll, and its second column is empty.
            Assert.Equal(new[] { "a.png", "" }, files.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            files.Items[0].Selected = true;
            this.Click("DynamicContentRemoveFile");
            Assert.Empty(files.Items);
        }

        [Fact]
        public void HybridContentListsFilesInTheHybridFolder()
        {
            this.Open();
            this.Get<RadioButton>("radioButton1").Checked = true;
            // Adding hybrid files before a hybrid file is chosen is refused with one message, and
            // the OK answer closes it.
            this.Answer(() => this.Click("button2"), DialogResult.OK);
            Assert.Equal(new[] { "Please choose a hybrid content file before picking additional files." }, this.Messages);

            this.Type("textBox1", this.NewFile("scene.hybrid"));
            this.Call("AddDynamicFile", this.NewFile("tex.png"));
            ListView files = this.Get<ListView>("DynamicContentAdditionalFiles");
            Assert.Equal("tex.png", files.Items[0].Text);

            files.Items[0].Selected = true;
            this.Click("button3");
            Assert.Empty(files.Items);
        }

        [Fact]
        public void TriggersAreKeptInTimeOrderAndClashesRefused()
        {
            string dawn = this.NewFile("dawn.avi");
            string dusk = this.NewFile("dusk.avi");
            // This file has the same name as dusk.avi but lies in another folder. It is used below
            // to reach the duplicate-name refusal.
            string other = this.NewFile(Path.Combine("other", "dusk.avi"));
            this.Open();
            this.Get<RadioButton>("UseTriggeredVideo").Checked = true;
            ListView triggers = this.Get<ListView>("Triggers");

            this.Answer(() => this.Click("AddTrigger"), Pick(dusk, 18));
            this.Answer(() => this.Click("AddTrigger"), Pick(dawn, 6));
            Assert.Equal(new[] { "dawn.avi", "dusk.avi" }, triggers.Items.Cast<ListViewItem>().Select(i => i.Text));

            triggers.Items[0].Selected = true;
            // Moving dawn from 6 to 20 puts it after dusk at 18, so the list follows time and not
            // the order of adding.
            this.Answer(() => this.Click("EditTrigger"), Pick(dawn, 20));
            Assert.Equal(new[] { "dusk.avi", "dawn.avi" }, triggers.Items.Cast<ListViewItem>().Select(i => i.Text));

            // The reused dialog comes on top again after each message box closes, so the answers
            // alternate. Messages[3] is TriggerPick, and Pick at 18 clashes with dusk. Messages[4]
            // is the time message, closed with OK. Messages[5] is TriggerPick again, and Pick
            // gives the other dusk.avi. Messages[6] is the file-name message, closed with OK.
            // Messages[7] is TriggerPick, answered with Cancel, so the list still has 2 items.
            this.Answer(() => this.Click("AddTrigger"), Pick(dawn, 18), DialogResult.OK, Pick(other, 12),
                DialogResult.OK, DialogResult.Cancel);
            Assert.Equal(2, triggers.Items.Count);
            Assert.StartsWith("Another trigger already starts at this time.", this.Messages[4]);
            Assert.StartsWith("Another trigger already uses a different video", this.Messages[6]);

            triggers.Items[0].Selected = true;
            this.Click("RemoveTrigger");
            // Row 0 is dusk at 18, so dawn at 20 remains.
            Assert.Equal(new[] { "dawn.avi" }, triggers.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void ExitAsksFirst()
        {
            this.Open("/name:Sunset");

            // Answering No leaves the form open with its values kept.
            this.Answer(() => this.Click("Cancel"), DialogResult.No);
            Assert.True(this.Form.Visible);
            Assert.Equal("Sunset", this.Get<TextBox>("DreamName").Text);

            this.Answer(() => this.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick(), DialogResult.Yes);
            Assert.False(this.Form.Visible);
            // The Cancel button and the Exit menu item each ask once, which gives two prompts.
            Assert.Equal(2, this.Messages.Count(m => m.StartsWith("Are you sure you want to exit?")));
        }
    }
}
