using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelvinixCore
{
    /// <summary>
    /// A window of the suite whose module is not in this program's files: it shows what it was
    /// opened as, from what its caller handed it.
    /// </summary>
    public class SuiteWindow : Form
    {
        readonly Label lblOpenedAs = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public SuiteWindow(string title)
        {
            Text = title;
            ClientSize = new Size(480, 200);
            Controls.Add(lblOpenedAs);
        }

        /// <summary>What the window was opened as; its title by default.</summary>
        protected virtual string OpenedAs()
        {
            return Text;
        }

        protected override void OnLoad(EventArgs e)
        {
            lblOpenedAs.Text = OpenedAs();
            base.OnLoad(e);
        }
    }

    /// <summary>A small dialog of labelled fields with OK and Cancel; OK runs Accept, Cancel or Esc closes it.</summary>
    public abstract class SuiteDialog : Form
    {
        protected readonly Label lblError = new Label { ForeColor = Color.DarkRed, AutoSize = true };
        readonly FlowLayoutPanel fields = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };

        protected SuiteDialog(string title)
        {
            Text = title;
            ClientSize = new Size(340, 220);
            MaximizeBox = MinimizeBox = false;
            Button btnOK = new Button { Text = "OK" };
            Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => Accept();
            btnCancel.Click += (s, e) => Close();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(fields);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        protected T AddField<T>(string caption, T field) where T : Control
        {
            field.Width = 300;
            fields.Controls.Add(new Label { Text = caption, AutoSize = true });
            fields.Controls.Add(field);
            return field;
        }

        protected override void OnLoad(EventArgs e)
        {
            fields.Controls.Add(lblError);
            base.OnLoad(e);
        }

        protected abstract void Accept();
    }
}
