using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DreamMaker.Tests
{
    /// <summary>
    /// Shows a Form1 built from arguments, as Program.Main does, in a folder of its own, and
    /// answers the dialogs that its handlers open (HOST.md): each dialog that comes on top gets
    /// the next answer, a DialogResult or an action on the dialog. Every message shown is kept in
    /// Messages.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected readonly string Dir = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), "dreammaker-" + Guid.NewGuid().ToString("N"))).FullName;
        protected readonly List<string> Messages = new List<string>();
        protected Form1 Form;

        protected void Open(params string[] args)
        {
            this.Form = new Form1(args);
            this.Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (this.Form != null && this.Form.Visible)
            {
                this.Answer(this.Form.Close, DialogResult.Yes);
            }
            this.Form?.Dispose();
            Directory.Delete(this.Dir, true);
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
        }

        protected object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.Form, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Clicks a button of Form1 as a user would, on its tab.</summary>
        protected void Click(string button)
        {
            Button control = this.Get<Button>(button);
            if (control.Parent is TabPage)
            {
                this.Get<TabControl>("tabControl1").SelectedTab = (TabPage)control.Parent;
            }
            control.PerformClick();
        }

        /// <summary>Enters a box of Form1, on its tab, and types the text as a user would.</summary>
        protected void Type(string box, string text)
        {
            TextBox control = this.Get<TextBox>(box);
            this.Get<TabControl>("tabControl1").SelectedTab = (TabPage)control.Parent;
            control.Focus();
            control.Text = text;
        }

        protected string NewFile(string name, long size = 1)
        {
            string path = Path.Combine(this.Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream file = File.Create(path))
            {
                file.SetLength(size);
            }
            return path;
        }

        protected string NewImage(string name, int width, int height)
        {
            string path = Path.Combine(this.Dir, name);
            using (Bitmap bmp = new Bitmap(width, height))
            {
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        protected void Answer(Action action, params object[] answers)
        {
            Queue<object> queue = new Queue<object>(answers);
            Form last = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this.Form && f.Visible);
                if (top == null || top == last)
                {
                    return;
                }
                last = top;
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                this.Messages.Add(text != null ? (string)text.GetValue(top) : top.GetType().Name);
                object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                if (answer is DialogResult)
                {
                    top.DialogResult = (DialogResult)answer;
                    top.Close();
                }
                else
                {
                    // Run after this tick, so that a dialog it opens is answered by later ticks.
                    top.BeginInvoke((Action<Form>)answer, top);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Empty(queue);
        }

        /// <summary>An answer for TriggerPick: fills it in and presses OK.</summary>
        protected static Action<Form> Pick(string video, int hour)
        {
            return delegate (Form dialog)
            {
                TriggerPick pick = (TriggerPick)dialog;
                pick.VideoFile = video;
                pick.Time = DateTime.Today.AddHours(hour);
                ((Button)pick.Controls["OK"]).PerformClick();
            };
        }
    }
}
