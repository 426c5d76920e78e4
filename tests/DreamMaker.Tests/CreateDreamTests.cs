/*
 * Fills every required box through arguments, adds content in one mode, presses Save, then opens
 * the written package as a zip. Each test checks the single success message, then the exact entry
 * order: the fixed metadata files and the thumbnail, followed by the content files in the order
 * given. OpenFilled must run first, because it sets the output path that AssertPackage reads. The
 * triggered-video test also reads the trigger list back from the package's XML.
 */
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace DreamMaker.Tests
{
    /// <summary>Create .Dream in each content mode, writing where /output: points.</summary>
    public class CreateDreamTests : FormTest
    {
        private string output;

        private void OpenFilled(params string[] args)
        {
            // The package goes into its own subfolder, so the folder named in the success message
            // is that subfolder and not the test folder.
            this.output = Path.Combine(this.Dir, "out", "pond.Dream");
            Directory.CreateDirectory(Path.GetDirectoryName(this.output));
            // The 256x256 thumbnail is the largest size the thumbnail rule in RuleTests accepts.
            // The extra arguments choose the content mode.
            this.Open(new[] { "/name:Sunset", "/desc:A calm evening", "/thumb:" + this.NewImage("thumb.png", 256, 256),
                "/author:Jo", "/web:http://example.com", "/output:" + this.output }.Concat(args).ToArray());
        }

        private void AssertPackage(params string[] contents)
        {
            // Under Mono, opening the package's folder throws after the success message (HOST.md).
            Assert.Throws<Win32Exception>(() => this.Answer(() => this.Click("Save"), DialogResult.OK));
            // Single holds only if Save shows no other dialog, so every earlier check and the
            // author reminder must already pass with these arguments.
            Assert.StartsWith("Your DeskScapes Dream was created successfully!", this.Messages.Single());
            Assert.Contains("Your Dream's filename is: pond.Dream\nAnd it is stored in the folder: " +
                Path.GetDirectoryName(this.output) + "\n", this.Messages.Single());

            using (ZipArchive package = ZipFile.OpenRead(this.output))
            {
                Assert.Equal(new[] { "Name.txt", "Description.txt", "Author.txt", "AuthorURL.txt", "Copyright.txt",
                    "Permissions.txt", "MinimumVersion.txt", "thumb.png" }.Concat(contents),
                    package.Entries.Select(e => e.FullName));
                Assert.Equal("Sunset", new StreamReader(package.GetEntry("Name.txt").Open()).ReadToEnd());
                Assert.Equal("A calm evening", new StreamReader(package.GetEntry("Description.txt").Open()).ReadToEnd());
            }
        }

        [Fact]
        public void SingleVideo()
        {
            this.OpenFilled();
            // A 10-byte file passes the rule against empty videos that RuleTests checks.
            this.Type("VideoFile", this.NewFile("clip.avi", 10));

            this.AssertPackage("clip.avi");
        }

        [Fact]
        public void DynamicContent()
        {
            this.OpenFilled("/dll32:" + this.NewFile("x86.dll"), "/dll64:" + this.NewFile("x64.dll"),
                "/extra:" + this.NewFile("a.png"));

            this.AssertPackage("x86.dll", "x64.dll", "a.png");
        }

        [Fact]
        public void HybridContent()
        {
            this.OpenFilled();
            this.Get<RadioButton>("radioButton1").Checked = true;
            this.Type("textBox1", this.NewFile("scene.hybrid"));
            // Calling the private method skips the file dialog. tex.png lies in the same folder as
            // scene.hybrid, which the folder rule of the file lists requires.
            this.Call("AddDynamicFile", this.NewFile("tex.png"));

            this.AssertPackage("scene.hybrid", "tex.png");
        }

        [Fact]
        public void TriggeredVideo()
        {
            this.OpenFilled();
            this.Get<RadioButton>("UseTriggeredVideo").Checked = true;
            this.Answer(() => this.Click("AddTrigger"), Pick(this.NewFile("dawn.avi"), 6));
            // The ampersand must come back unchanged from the video attribute of
            // DreamTriggers.xml, read at the end of this test.
            this.Answer(() => this.Click("AddTrigger"), Pick(this.NewFile("dusk & night.avi"), 18));
            // Each Pick answer records the TriggerPick dialog's type name in Messages. Clearing
            // them lets AssertPackage find only the success message.
            this.Messages.Clear();

            this.AssertPackage("DreamTriggers.xml", "dawn.avi", "dusk & night.avi");
            using (ZipArchive package = ZipFile.OpenRead(this.output))
            {
                Assert.Equal(new[] { "dawn.avi", "dusk & night.avi" }, XDocument.Load(package.GetEntry("DreamTriggers.xml").Open())
                    .Descendants("trigger").Select(t => (string)t.Attribute("video")));
            }
        }
    }
}
