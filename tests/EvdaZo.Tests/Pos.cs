using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvdaZo;
using MelvinixDataLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvdaZo.Tests
{
    /// <summary>A window that an action opened, as it showed when it was seen.</summary>
    public class Seen
    {
        public Form Form;
        public string Title;
        public string Shows;
        public bool Modal;
    }

    /// <summary>
    /// Drives the POS screen as the start joins it, on a fresh database made from the shipped
    /// schema; each test class disposes every window it left open.
    /// </summary>
    public class Pos : IDisposable
    {
        /// <summary>The screen for the user on a fresh database, changed first by the SQL.</summary>
        public static frmPOSNew Start(string user, string sql = null, params object[] values)
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Database.FileName = Path.Combine(Path.GetTempPath(), "evdazo-tests.db");
            File.Delete(Database.FileName);
            if (sql != null)
            {
                Database.Execute(sql, values);
            }
            return Login(user);
        }

        /// <summary>The screen for the user on the database as it stands.</summary>
        public static frmPOSNew Login(string user)
        {
            frmPOSNew pos = Program.Start(user);
            pos.Show();
            Pump(() => Control(pos, "btnMailBox").Text.Contains("unread"));
            return pos;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>Runs the message loop until the condition holds or five seconds pass.</summary>
        public static bool Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return until();
        }

        /// <summary>A timer's tick, as its interval ending raises it.</summary>
        public static void Tick(System.Windows.Forms.Timer timer)
        {
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(timer, new object[] { EventArgs.Empty });
        }

        public static Control Control(Form form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>The ribbon's item with this caption, in its page or in any of its menus.</summary>
        public static ToolStripItem Item(frmPOSNew pos, string caption)
        {
            ToolStrip strip = (ToolStrip)Field<Control>(pos, "ribbon").Controls[0];
            return Flatten(strip.Items).Single(i => i.Text == caption);
        }

        static IEnumerable<ToolStripItem> Flatten(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem inner in Flatten(((ToolStripDropDownItem)item).DropDownItems))
                    {
                        yield return inner;
                    }
                }
            }
        }

        public static void Click(frmPOSNew pos, string caption)
        {
            Item(pos, caption).PerformClick();
        }

        /// <summary>A key pressed on the screen, as its KeyPreview passes it on.</summary>
        public static void Key(frmPOSNew pos, Keys keys)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pos, new object[] { new KeyEventArgs(keys) });
        }

        /// <summary>
        /// Runs the action and returns the windows it opened, in order. Each modal one is given to
        /// answer (by default it is closed) so that the action can go on.
        /// </summary>
        public static List<Seen> Open(Action action, Action<Form> answer = null)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<Seen> seen = new List<Seen>();
            System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
            watch.Tick += (s, e) =>
            {
                // The newest modal window; one that stays open after its answer is answered again.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Modal && f.Visible);
                if (modal != null)
                {
                    watch.Stop();
                    if (!seen.Any(w => w.Form == modal))
                    {
                        seen.Add(See(modal));
                    }
                    (answer ?? (f => f.Close()))(modal);
                    watch.Start();
                }
            };
            watch.Start();
            action();
            watch.Dispose();
            Pump(() => false == New(before, seen).Any(f => !f.Visible));
            seen.AddRange(New(before, seen).Select(See).ToList());
            return seen;
        }

        static IEnumerable<Form> New(List<Form> before, List<Seen> seen)
        {
            return Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && !seen.Any(s => s.Form == f));
        }

        static Seen See(Form form)
        {
            string shows = string.Join(" | ", form.Controls.Cast<Control>().OfType<Label>().Select(l => l.Text));
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return new Seen { Form = form, Title = form.Text, Modal = form.Modal, Shows = message != null ? (string)message.GetValue(form) : shows };
        }

        /// <summary>Presses a button of a window (a message box's Yes, a dialog's OK).</summary>
        public static void Press(Form form, string button)
        {
            All(form).OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>Types into a dialog's text boxes in order, then presses OK.</summary>
        public static void Fill(Form form, params string[] texts)
        {
            List<TextBox> boxes = All(form).OfType<TextBox>().ToList();
            for (int i = 0; i < texts.Length; i++)
            {
                boxes[i].Text = texts[i];
            }
            Press(form, "OK");
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control inner in All(child))
                {
                    yield return inner;
                }
            }
        }
    }
}
