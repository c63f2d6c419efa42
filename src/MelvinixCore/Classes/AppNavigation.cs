using System.Windows.Forms;
using MelvinixJC;
using MelvinixTasks;

namespace MelvinixCore.Classes
{
    /// <summary>Creates the windows of other modules that the POS screen opens.</summary>
    public static class AppNavigation
    {
        public static Form CreateTaskList()
        {
            return new frmMainTasks();
        }

        public static ITaskForm CreateTask()
        {
            return new frmTask();
        }

        public static INewJobCardForm CreateNewJobCard()
        {
            return new frmNewJobCardN();
        }
    }

    public interface ITaskForm
    {
        /// <summary>What the task window does: 1 gives someone a new task.</summary>
        int iAction { get; set; }
        FormStartPosition StartPosition { get; set; }
        FormBorderStyle FormBorderStyle { get; set; }
        void BringToFront();
        void Show();
    }

    public interface INewJobCardForm
    {
        bool IsFromCustomerProfile { get; set; }
        bool IsFromInvoice { get; set; }
        string iCustomerNumber { get; set; }
        void Show();
    }
}
