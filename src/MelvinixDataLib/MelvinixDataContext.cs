using System.Data.Linq;
using System.Data.Linq.Mapping;
using Mono.Data.Sqlite;

namespace MelvinixDataLib
{
    /// <summary>LINQ to SQL over the program's database (see Database).</summary>
    public class MelvinixDataContext : DataContext
    {
        readonly SqliteConnection connection;

        /// <summary>
        /// Opens a fresh connection, which creates the database file from its schema if the file is
        /// absent, and passes it to the private constructor.
        /// </summary>
        public MelvinixDataContext() : this(Database.Open())
        {
        }

        MelvinixDataContext(SqliteConnection connection) : base(connection)
        {
            this.connection = connection;
        }

        public Table<ToDoTable> ToDoTables
        {
            // Queries against the table run on this context's connection, and the rows they load
            // are tracked for SubmitChanges.
            get { return GetTable<ToDoTable>(); }
        }

        protected override void Dispose(bool disposing)
        {
            // The connection was opened for this context alone.
            if (disposing)
            {
                connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>A task (Task true) or a mail (Task false) from SenderName to RecName.</summary>
    [Table(Name = "ToDoTable")]
    public class ToDoTable
    {
        /// <summary>
        /// The primary key lets SubmitChanges find the row to update, as when frmMailInbox clears
        /// New.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public int ID { get; set; }
        [Column]
        public string SenderName { get; set; }
        [Column]
        public string RecName { get; set; }
        [Column]
        public string Message { get; set; }
        [Column]
        public bool Task { get; set; }
        /// <summary>
        /// New stays true until the recipient selects the mail, and CountUnreadMailAsync counts
        /// those rows.
        /// </summary>
        [Column]
        public bool New { get; set; }
        [Column]
        public bool Closed { get; set; }
        [Column]
        public bool CompleteFlag { get; set; }
        [Column]
        public bool ResponseRequired { get; set; }
        [Column]
        public bool RepliedByRec { get; set; }
        [Column]
        public bool RepliedBySender { get; set; }
    }
}
