/*
 * Presses Save with one failing input at a time. AssertSaveRefused reads the last message and the
 * selected tab, which is the tab of the box at fault. For a single video, the order seen is: name,
 * video, thumbnail, author reminder, name characters, then an existing output file. Each test
 * fixes one failure to reach the next check. Other tests cover the dynamic-content and trigger
 * rules, and the folder and duplicate rules of the file lists.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DreamMaker.Tests
{
    /// <summary>The rules that Create .Dream and the file lists rest on.</summary>
    public class RuleTests : FormTest
    {
        /// <summary>Presses Create .Dream and checks the last message it shows and the tab it selects.</summary>
        private void AssertSaveRefused(string message, int tab, params object[] answers)
        {
            // With no answers given, each dialog gets OK. Only the last message is checked,
            // because questions answered earlier, such as the overwrite one, also land in
            // Messages.
            this.Answer(() => this.Click("Save"), answers.Length > 0 ? answers : new object[] { DialogResult.OK });
            Assert.Contains(message, this.Messages.Last());
            Assert.Equal(tab, this.Get<TabControl>("tabControl1").SelectedIndex);
        }

        [Fact]
        public void SaveChecksTheNameThenTheSingleVideo()
        {
            this.Open();
            this.AssertSaveRefused("Please give your Dream a name.", 0);
            this.Type("DreamName", "Sunset");

            // Each video fails its own check on tab 1. The size limit is 150MB, which is 150 ×
            // 1024 × 1024 = 157286400 bytes, so 157286401 bytes is one byte over.
            foreach (var video in new[] {
                Tuple.Create("", "Please choose a Video File"),
                Tuple.Create(Path.Combine(this.Dir, "gone.avi"), ") was not found."),
                Tuple.Create(this.NewFile("empty.avi", 0), ") is empty."),
                Tuple.Create(this.NewFile("big.avi", 157286401), ") is larger than 150MB."),
                Tuple.Create(this.NewFile("clip.txt"), ") is not a video.") })
            {
                this.Type("VideoFile", video.Item1);
                this.AssertSaveRefused(video.Item2, 1);
            }

            // Exactly 157286400 bytes is accepted, as is the upper-case .WMV extension, so Save
            // moves on to the thumbnail on tab 0.
            this.Type("VideoFile", this.NewFile("limit.WMV", 157286400));
            this.AssertSaveRefused("No thumbnail image specified.", 0);
        }

        [Fact]
        public void SaveChecksTheThumbnail()
        {
            this.Open("/name:Sunset");
            this.Type("VideoFile", this.NewFile("clip.avi"));

            // A width of 257 is refused even with a height of 10, so the limit holds for each
            // side.
            foreach (var thumb in new[] {
                Tuple.Create(Path.Combine(this.Dir, "gone.png"), "The thumbnail image specified was not found."),
                Tuple.Create(this.NewFile("thumb.gif"), "The thumbnail image specified is not a JPEG, PNG or BMP."),
                Tuple.Create(this.NewFile("broken.png", 10), "The thumbnail image specified does not appear to be a valid image."),
                Tuple.Create(this.NewImage("wide.png", 257, 10), "The thumbnail image given is larger than 256x256.") })
            {
                this.Type("PreviewImage", thumb.Item1);
                this.AssertSaveRefused(thumb.Item2, 0);
            }

            this.Type("PreviewImage", this.NewImage("thumb.png", 256, 256));
            // A valid 256x256 thumbnail passes, and Save reaches the author reminder on tab 2.
            this.AssertSaveRefused("It is recommended that you provide author information", 2);
        }

        [Fact]
        public void SaveRemindsOfTheAuthorOnceThenChecksTheFileName()
        {
            string output = this.NewFile("Sunset.Dream", 3);
            // The name arguments hold characters the name check refuses, and the output path
            // points to an existing 3-byte file.
            this.Open("/name:???", "/thumb:" + this.NewImage("thumb.png", 16, 16), "/output:" + output);
            this.Type("VideoFile", this.NewFile("clip.avi"));

            // The reminder shows on the first Save only. The second Save goes on to the name
            // check.
            this.AssertSaveRefused("It is recommended that you provide author information", 2);
            this.AssertSaveRefused("Your dream's name has invalid characters.", 0);

            this.Type("DreamName", "Sunset");
            // No answers the overwrite question, and OK closes the conflict message that follows.
            this.AssertSaveRefused("Your dream's name conflicts with an existing Dream.", 0, DialogResult.No, DialogResult.OK);
            Assert.StartsWith("A dream with this same name already exists!", this.Messages[this.Messages.Count - 2]);
            // The existing file keeps its 3 bytes, so answering No leaves it unwritten.
            Assert.Equal(3, new FileInfo(output).Length);
        }

        [Fact]
        public void SaveChecksDynamicContentFiles()
        {
            this.Open("/name:Sunset", "/dll32:" + this.NewFile("x86.dll"), "/dll64:" + Path.Combine(this.Dir, "gone.dll"),
                "/extra:" + this.NewFile("tool.exe"));
            // The 64-bit dll argument names a missing file, and the check stops on tab 1.
            this.AssertSaveRefused("The file you've specified as a 64-bit plugin dll does not exist.", 1);

            this.Get<TextBox>("DynamicContentDll2").Text = this.NewFile("x64.dll");
            // Once the 64-bit dll exists, the .exe among the extra files is refused.
            this.AssertSaveRefused(".exe and .scr files cannot be added to a Dream file.", 1);

            // With tool.exe still listed, this makes 151 files, and the count message is the one
            // shown.
            for (int i = 0; i < 150; i++)
            {
                this.Call("AddDynamicFile", this.NewFile("data" + i + ".bin"));
            }
            this.AssertSaveRefused("Sorry but no more than 150 additional files can be added to a Dream file.", 1);
        }

        [Fact]
        public void SaveChecksTriggers()
        {
            string clip = this.NewFile("clip.avi");
            this.Open("/name:Sunset");
            this.Get<RadioButton>("UseTriggeredVideo").Checked = true;

            // One trigger is not enough, even with a valid video.
            this.Answer(() => this.Click("AddTrigger"), Pick(clip, 6));
            this.AssertSaveRefused("If you're using triggered content, you must specify at least a couple different conditions.", 1);

            // Two times with the same clip pass TriggerPick, which refuses only a different file
            // with the same name, but Save wants different videos.
            this.Answer(() => this.Click("AddTrigger"), Pick(clip, 18));
            this.AssertSaveRefused("If you're using triggered content, you must specify at least a couple different video files.", 1);
        }

        [Fact]
        public void FileListsTakeEachFileOnceFromTheContentFolder()
        {
            this.Open("/dll32:" + this.NewFile(Path.Combine("mod", "x86.dll")), "/extra:" + this.NewFile(Path.Combine("mod", "a.png")));

            // The first file lies outside the mod folder, and the second differs from a.png only
            // in case, yet it counts as already added.
            this.Answer(() => this.Call("AddDynamicFile", this.NewFile("elsewhere.png")), DialogResult.OK);
            this.Answer(() => this.Call("AddDynamicFile", Path.Combine(this.Dir, "mod", "A.PNG")), DialogResult.OK);
            Assert.StartsWith("File not added. Additional files selected to include must be in the same folder", this.Messages[0]);
            Assert.Equal("File has already been added to the additional files to include.", this.Messages[1]);
            Assert.Single(this.Get<ListView>("DynamicContentAdditionalFiles").Items);

            // The tail below the base folder is returned with its trailing backslash.
            Assert.Equal("sub\\", this.Call("GetRelativeDir", "C:\\a\\", "C:\\a\\sub\\"));
            // C:\ab\ starts with the text C:\a but not with C:\a\, so it is not under that folder
            // and null comes back.
            Assert.Null(this.Call("GetRelativeDir", "C:\\a\\", "C:\\ab\\"));
        }

        [Fact]
        public void TypedDll64MustLieInTheDll32Folder()
        {
            string dll = this.NewFile("x86.dll");
            string dll64 = this.NewFile("x64.dll");
            this.Open("/dll32:" + dll);

            this.Answer(() =>
            {
                // The 64-bit box is typed first. The folder check shows once the 32-bit box is
                // entered, and the refused path is cleared.
                this.Type("DynamicContentDll2", this.NewFile(Path.Combine("other", "x64.dll")));
                this.Type("DynamicContentDll", dll);
            }, DialogResult.OK);
            Assert.StartsWith("File not added. The 64-bit version of your dll must be in the same folder", this.Messages.Single());
            Assert.Equal("", this.Get<TextBox>("DynamicContentDll2").Text);

            this.Type("DynamicContentDll2", dll64);
            this.Type("DynamicContentDll", dll);
            // A 64-bit dll in the same folder is kept, and no further message is added.
            Assert.Equal(dll64, this.Get<TextBox>("DynamicContentDll2").Text);
            Assert.Single(this.Messages);
        }
    }
}
