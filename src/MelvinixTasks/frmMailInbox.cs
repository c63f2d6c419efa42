/*
 * Lists the user's mail, meaning rows with Task false addressed to PubClass.PUserName, and shows
 * the selected message, marking it read. One data context lives as long as the window, so the rows
 * it loaded stay tracked and SubmitChanges writes back a changed New flag. The list box and the
 * mail list share indexes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;
using PubClass = melvinix.PubClass;

namespace MelvinixTasks
{
    /// <summary>The user's mail; a mail selected here is read and no longer New.</summary>
    public class frmMailInbox : Form
    {
        /// <summary>
        /// The context is kept open for the window's lifetime so the loaded rows can be saved
        /// later. It is disposed in OnFormClosed.
        /// </summary>
        readonly MelvinixDataContext db = new MelvinixDataContext();
        readonly List<ToDoTable> mail;
        readonly ListBox lstMail = new ListBox { Dock = DockStyle.Top, Height = 160 };
        readonly TextBox txtMessage = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };

        public frmMailInbox()
        {
            Text = "Mail Box - " + PubClass.PUserName;
            ClientSize = new Size(480, 300);
            // ToList fixes the order once, so list box item i always describes mail[i].
            mail = db.ToDoTables.Where(T => T.RecName == PubClass.PUserName && T.Task == false).ToList();
            foreach (ToDoTable T in mail)
            {
                lstMail.Items.Add(Line(T));
            }
            lstMail.SelectedIndexChanged += lstMail_SelectedIndexChanged;
            Controls.Add(txtMessage);
            Controls.Add(lstMail);
        }

        void lstMail_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected.
            if (lstMail.SelectedIndex < 0)
            {
                return;
            }
            ToDoTable T = mail[lstMail.SelectedIndex];
            txtMessage.Text = "From " + T.SenderName + ":\r\n" + T.Message;
            // Only an unread mail writes to the database. Selecting it again later changes
            // nothing.
            if (T.New)
            {
                T.New = false;
                db.SubmitChanges();
                // Rebuilding the line drops its "(unread) " prefix.
                lstMail.Items[lstMail.SelectedIndex] = Line(T);
            }
        }

        static string Line(ToDoTable T)
        {
            return (T.New ? "(unread) " : "") + T.SenderName + ": " + T.Message;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            db.Dispose();
            base.OnFormClosed(e);
        }
    }
}
