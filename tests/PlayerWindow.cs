using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Declarations.Players;
using lorlelia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MtsPlayer.Tests
{
    /// <summary>
    /// The real PlayForm, started as Program.Main starts it, on its own UI thread. The test thread
    /// works it through its menus, keys and dialogs.
    /// </summary>
    public sealed class PlayerWindow : IDisposable
    {
        public static readonly string Clip = DataFile("clip.mts");
        public readonly PlayForm Form;
        private readonly Thread m_thread;

        public PlayerWindow()
        {
            PlayForm form = null;
            var shown = new ManualResetEventSlim();
            m_thread = new Thread(() =>
            {
                form = new PlayForm();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            m_thread.SetApartmentState(ApartmentState.STA);
            m_thread.IsBackground = true;
            m_thread.Start();
            Assert.True(shown.Wait(20000), "the window did not open");
            Form = form;
        }

        public static string DataFile(string name)
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public T On<T>(Func<T> read) { return (T)Form.Invoke(read); }
        public void On(Action act) { Form.Invoke(act); }

        /// <summary>A private member of the form, read on its thread.</summary>
        public T Get<T>(string name)
        {
            FieldInfo field = typeof(PlayForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return On(() => (T)field.GetValue(Form));
        }

        public IDiskPlayer Player { get { return Get<IDiskPlayer>("m_player"); } }

        /// <summary>Clicks a menu item; returns at once, so a dialog it opens can be answered.</summary>
        public void Click(string menuItem)
        {
            var item = Get<ToolStripItem>(menuItem);
            Form.BeginInvoke((Action)(() => item.PerformClick()));
        }

        /// <summary>Types a key as the focused control gets it; KeyPreview hands it to the form.</summary>
        public void Key(char key) { SendKey(0x0102, (IntPtr)key); }
        public void KeyDown(Keys key) { SendKey(0x0100, (IntPtr)key); }

        private void SendKey(int message, IntPtr key)
        {
            var target = Get<Control>("trackBar");
            MethodInfo process = typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            Form.BeginInvoke((Action)(() =>
            {
                Message m = Message.Create(target.Handle, message, key, IntPtr.Zero);
                process.Invoke(target, new object[] { m });
            }));
        }

        /// <summary>Waits for a dialog over the player, types a file name into it if one is given,
        /// and presses the button with that caption. Returns the dialog's caption and message.</summary>
        public string Answer(string button, string fileName = null)
        {
            Form dialog = null;
            Until(() => (dialog = On(() => TopDialog())) != null, "no dialog opened");
            Button press = null;
            string said = On(() =>
            {
                var controls = All(dialog);
                if (fileName != null)
                {
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                }
                press = controls.OfType<Button>().First(b => b.Visible && b.Text.Replace("&", "") == button);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                return dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog));
            });
            // Pressed without waiting, since the press may open the next dialog.
            Form.BeginInvoke((Action)(() => press.PerformClick()));
            // Until the next dialog shows or this one's modal loop has ended: Mono's main form,
            // closed while that loop still ends, leaves its own message loop running.
            Until(() => On(() => { Form top = TopDialog(); return top != dialog && (top != null || !dialog.Modal); }), "the dialog stayed open");
            return said;
        }

        private Form TopDialog()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible);
        }

        private static Control[] All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        /// <summary>Opens the clip through File > Open Video... and waits until its picture shows:
        /// the video area then has the clip's size.</summary>
        public void OpenClip()
        {
            Click("openVideoToolStripMenuItem");
            Answer("Open", Clip);
            Until(() => Player != null && Player.IsPlaying, "the clip did not play");
            Until(() => On(() => Get<Control>("playPanel").Size) == new System.Drawing.Size(320, 180), "the window was not sized to the video");
        }

        public static void Until(Func<bool> condition, string failure, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, failure);
                Thread.Sleep(50);
            }
        }

        public bool Closed { get { return !m_thread.IsAlive; } }

        public void Dispose()
        {
            if (m_thread.IsAlive)
            {
                Form.BeginInvoke((Action)(() => Form.Close()));
                m_thread.Join(20000);
            }
        }
    }
}
