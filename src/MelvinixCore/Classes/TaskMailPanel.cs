using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using MelvinixTasks;

namespace MelvinixCore.Classes
{
    /// <summary>The Tasks &amp; Mail panel of the POS screen: its icons, counts and mail box.</summary>
    public static class TaskMailPanel
    {
        /// <summary>Same path rule and guard as the ribbon's icons: "svgimages/" + name + ".svg".</summary>
        public static void SetIcon(SimpleButton button, string name)
        {
            try
            {
                button.ImageOptions.SvgImage =
                    DevExpress.Images.ImageResourceCache.Default.GetSvgImage("svgimages/" + name + ".svg");
            }
            catch
            {
                // The icon could not be found or rendered - keep the button working.
            }
        }

        public static void ShowTasks(SimpleButton button, int newTasks, int replies, int closed)
        {
            button.Text = "Tasks: " + newTasks + " new, " + replies + " replies, " + closed + " closed";
        }

        public static void ShowMail(SimpleButton button, int unread)
        {
            button.Text = "Mail Box: " + unread + " unread";
        }

        /// <summary>Counts the mail to this user that is still New, off the UI thread.</summary>
        public static Task<int> CountUnreadMailAsync(string userName)
        {
            return Task.Run(() =>
            {
                using (MelvinixDataContext db = new MelvinixDataContext())
                {
                    return db.ToDoTables.Count(T => T.RecName == userName && T.Task == false && T.New == true);
                }
            });
        }

        /// <summary>Opens the user's inbox; the handler runs when it closes.</summary>
        public static void OpenMailInbox(FormClosedEventHandler handler)
        {
            frmMailInbox inbox = new frmMailInbox();
            inbox.FormClosed += handler;
            inbox.Show();
        }
    }
}
