/*
 * Builds a read-only list of the user's tasks once, in the constructor: rows with Task true that
 * the user sent or received. The context is disposed before the window shows, so the list never
 * refreshes while the window is open.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;
using PubClass = melvinix.PubClass;

namespace MelvinixTasks
{
    /// <summary>The user's task list: every task the user gave or was given.</summary>
    public class frmMainTasks : Form
    {
        public frmMainTasks()
        {
            Text = "Tasks - " + PubClass.PUserName;
            ClientSize = new Size(640, 320);
            ListView lvTasks = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lvTasks.Columns.Add("From", 90);
            lvTasks.Columns.Add("To", 90);
            lvTasks.Columns.Add("Task", 360);
            lvTasks.Columns.Add("State", 90);
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                foreach (ToDoTable T in db.ToDoTables.Where(T => T.Task == true && (T.RecName == PubClass.PUserName || T.SenderName == PubClass.PUserName)).ToList())
                {
                    // Closed wins over New, so a closed task still flagged New shows "Closed". A
                    // task that is neither shows "Open".
                    string state = T.Closed ? "Closed" : T.New ? "New" : "Open";
                    lvTasks.Items.Add(new ListViewItem(new[] { T.SenderName, T.RecName, T.Message, state }));
                }
            }
            Controls.Add(lvTasks);
        }
    }
}
