/*
 * Dialog for writing a task. It lists every user as a possible recipient and preselects the first
 * one who isn't the current user. On OK it inserts a new, open task only when iAction is 1, and
 * any other value closes the dialog without saving.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixDataLib;
using PubClass = melvinix.PubClass;

namespace MelvinixTasks
{
    /// <summary>With iAction 1, gives another user a new task from the current user.</summary>
    public class frmTask : SuiteDialog, ITaskForm
    {
        readonly ComboBox cboRecipient;
        readonly TextBox txtTask;

        public int iAction { get; set; }

        public frmTask() : base("New Task")
        {
            cboRecipient = AddField("To:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            foreach (DataRow user in Database.Query("SELECT UserName FROM Users ORDER BY UserName").Rows)
            {
                cboRecipient.Items.Add(user["UserName"]);
            }
            // For example, with users Ann and Bob and Ann signed in, Bob is selected. If no other
            // user exists, nothing is selected and a null recipient is passed on.
            cboRecipient.SelectedItem = cboRecipient.Items.Cast<string>().FirstOrDefault(u => u != PubClass.PUserName);
            txtTask = AddField("Task:", new TextBox { Multiline = true, Height = 60 });
        }

        protected override void Accept()
        {
            if (iAction == 1)
            {
                // The fixed values store the task as New and not Closed, so frmMainTasks lists it
                // with the state New.
                Database.Execute("INSERT INTO ToDoTable (SenderName, RecName, Message, Task, New, Closed, CompleteFlag, ResponseRequired, RepliedByRec, RepliedBySender) " +
                    "VALUES (@p0, @p1, @p2, 1, 1, 0, 0, 0, 0, 0)", PubClass.PUserName, cboRecipient.SelectedItem, txtTask.Text);
            }
            Close();
        }
    }
}
