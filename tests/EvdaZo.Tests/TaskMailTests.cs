using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MelvinixDataLib;
using MelvinixTasks;
using Xunit;

namespace EvdaZo.Tests
{
    public class TaskMailTests : Pos
    {
        /// <summary>
        /// The tuples below give values in this column order: sender, recipient, message, then the
        /// Task, New, Closed, CompleteFlag, ResponseRequired, RepliedByRec and RepliedBySender
        /// flags.
        /// </summary>
        const string Insert = "INSERT INTO ToDoTable (SenderName, RecName, Message, Task, New, Closed, CompleteFlag, ResponseRequired, RepliedByRec, RepliedBySender) VALUES ";

        // clerk's tasks, one of each kind that LoadData counts or passes over; the seed's two mails
        // to clerk are New too, and no task.
        const string ClerksTasks = Insert +
            "('admin', 'clerk', 'received, new', 1, 1, 0, 0, 0, 0, 0)," +
            "('clerk', 'admin', 'sent, new', 1, 1, 0, 0, 0, 0, 0)," +
            "('clerk', 'clerk', 'to self, new', 1, 1, 0, 0, 0, 0, 0)," +
            "('admin', 'clerk', 'received, clerk replied', 1, 0, 0, 0, 1, 1, 0)," +
            "('clerk', 'admin', 'sent, admin replied', 1, 0, 0, 0, 1, 1, 0)," +
            "('clerk', 'admin', 'sent, open', 1, 0, 0, 0, 0, 0, 0)," +
            "('admin', 'clerk', 'received, closed', 1, 0, 1, 1, 0, 0, 0)," +
            "('clerk', 'clerk', 'to self, closed', 1, 0, 1, 1, 0, 0, 0)," +
            "('clerk', 'admin', 'sent, closed with a reply', 1, 0, 1, 1, 0, 1, 0)";

        static string Tasks(frmPOSNew pos)
        {
            return Control(pos, "btnTasks").Text;
        }

        [Fact]
        public void TaskCounts_ShowAtStartAndOnEveryTick()
        {
            frmPOSNew pos = Start("clerk", ClerksTasks);
            // Pump waits because the counts may be filled after the screen shows. The second
            // argument reports the text actually seen if the wait fails.
            Assert.True(Pump(() => Tasks(pos) == "Tasks: 2 new, 2 replies, 2 closed"), Tasks(pos));

            Database.Execute(Insert + "('super', 'clerk', 'another', 1, 1, 0, 0, 0, 0, 0)");
            // The inserted row stays out of the count until the timer ticks. Then new goes from 2
            // to 3 and the other two counts stay.
            Tick(pos.TaskTimer);

            Assert.True(Pump(() => Tasks(pos) == "Tasks: 3 new, 2 replies, 2 closed"), Tasks(pos));
        }

        [Fact]
        public void MailBox_ShowsUnreadMail_AndFewerOnceItIsRead()
        {
            frmPOSNew pos = Start("clerk", ClerksTasks);
            // Both unread mails come from the seed.
            Assert.Equal("Mail Box: 2 unread", Control(pos, "btnMailBox").Text);

            Seen inbox = Open(() => ((Button)Control(pos, "btnMailBox")).PerformClick()).Single();
            Assert.IsType<frmMailInbox>(inbox.Form);
            ListBox mail = All(inbox.Form).OfType<ListBox>().Single();
            // Items read "(unread) sender: subject" in this order.
            Assert.Equal(new[] { "(unread) admin: Welcome to EvdaZo.", "(unread) admin: Stock count on Friday." }, mail.Items.Cast<string>());
            // Selecting the second mail reads it. Once the inbox closes, the button drops to 1
            // unread.
            mail.SelectedIndex = 1;
            inbox.Form.Close();

            Assert.True(Pump(() => Control(pos, "btnMailBox").Text == "Mail Box: 1 unread"), Control(pos, "btnMailBox").Text);
        }

        [Fact]
        public void Tasks_OpensTheTaskList_AndRefreshesTheCounts()
        {
            frmPOSNew pos = Start("clerk", ClerksTasks);
            Database.Execute(Insert + "('super', 'clerk', 'another', 1, 1, 0, 0, 0, 0, 0)");

            // No Tick is sent here: opening the task list itself refreshes the counts, which the
            // last assertion shows.
            Seen list = Open(() => ((Button)Control(pos, "btnTasks")).PerformClick()).Single();

            Assert.IsType<frmMainTasks>(list.Form);
            Assert.False(list.Modal);
            Assert.Equal(FormBorderStyle.FixedDialog, list.Form.FormBorderStyle);
            // Ten items: the nine rows of ClerksTasks plus the one inserted above.
            Assert.Equal(10, All(list.Form).OfType<ListView>().Single().Items.Count);
            Assert.True(Pump(() => Tasks(pos) == "Tasks: 3 new, 2 replies, 2 closed"), Tasks(pos));
        }

        [Fact]
        public void NewTask_ShowsInBothUsersCounts()
        {
            frmPOSNew pos = Start("clerk");
            // Cancel, and Esc as the window's key handling takes it, close the window and save nothing.
            MethodInfo dialogKey = typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic);
            // Each way of dropping the window is tried on a fresh window, with the next one opened
            // only after the previous one has closed.
            foreach (Action<Form> cancel in new Action<Form>[] { f => Press(f, "Cancel"), f => dialogKey.Invoke(f, new object[] { Keys.Escape }) })
            {
                Form dropped = Open(() => ((Button)Control(pos, "btnNewTask")).PerformClick()).Single().Form;
                cancel(dropped);
                // Closing may complete on a later message, so Pump waits for the window to be
                // hidden.
                Assert.True(Pump(() => !dropped.Visible));
            }

            Seen task = Open(() => ((Button)Control(pos, "btnNewTask")).PerformClick()).Single();
            Assert.IsType<frmTask>(task.Form);
            All(task.Form).OfType<ComboBox>().Single().SelectedItem = "admin";
            Fill(task.Form, "Count the tills");
            Tick(pos.TaskTimer);
            // The sender's own count shows the new task once the timer ticks.
            Assert.True(Pump(() => Tasks(pos) == "Tasks: 1 new, 0 replies, 0 closed"), Tasks(pos));

            pos.Dispose();
            // Logging in as the recipient shows the same task as new on that user's screen.
            frmPOSNew admins = Login("admin");

            Assert.True(Pump(() => Tasks(admins) == "Tasks: 1 new, 0 replies, 0 closed"), Tasks(admins));
        }
    }
}
