/*
 * Copies three SharePoint lists into a local SQLite database through LINQ to SQL. On every run it
 * first executes a SQL script, then walks resources, rooms and engagements. For each item it finds
 * the row keyed by the item's ID, or queues a new one, and overwrites the mapped columns. All
 * changes are written by one SubmitChanges at the end.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using Mono.Data.Sqlite;
using SharePointListSync.Properties;

namespace SharePointListSync
{
    /// <summary>
    /// Copies the SharePoint lists ResourceData, RoomData and MTC Engagements into the local Schedule database,
    /// keyed by the SharePoint item ID.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // An optional first argument gives the site address; otherwise the context's
            // parameterless constructor is used.
            var lists = args.Length > 0 ? new ScheduleInfoSharePointDataContext(new Uri(args[0])) : new ScheduleInfoSharePointDataContext();

            using (var db = new Schedule(new SqliteConnection(Settings.Default.ScheduleConnectionString)))
            {
                // The script is read from the program's own directory and runs on every start,
                // before any row is looked up.
                db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schedule.sql")));

                foreach (var item in lists.ResourceData)
                {
                    // A fresh local per item gives each key lambda its own captured value and
                    // compares as long with the key column.
                    long id = item.ID;
                    Row(db.Resources, r => r.ResId == id, () => new Resources { ResId = id }).ResourceAlias = item.Alias;
                }

                foreach (var item in lists.RoomData)
                {
                    long id = item.ID;
                    Row(db.Rooms, r => r.RoomId == id, () => new Rooms { RoomId = id }).RoomDesc = item.Room;
                }

                foreach (MTCEngagements item in lists.MTCEngagements)
                {
                    long id = item.ID;
                    ScheduleData row = Row(db.ScheduleData, r => r.ItemID == id, () => new ScheduleData { ItemID = id });
                    row.UpdatedOn = item.Modified;
                    row.Customer = item.Customer;
                    // Enum values are stored as their member names.
                    row.EngagementTpe = item.EngType.ToString();
                    // Lookup columns keep only a field of the referenced entity, and null when
                    // there is no reference.
                    row.Lead = item.Lead == null ? null : item.Lead.Alias;
                    row.Second = item.Second == null ? null : item.Second.Alias;
                    row.Third = item.Third == null ? null : item.Third.Alias;
                    row.Rep = item.Rep;
                    row.StartDate = item.StartDt;
                    row.EndDate = item.EndDate;
                    row.StartDt2 = item.StartDt2;
                    row.EndDt2 = item.EndDt2;
                    row.Room = item.Rm == null ? null : item.Rm.Room;
                    row.Room2 = item.Rm2 == null ? null : item.Rm2.Room;
                    row.Status = item.Status.ToString();
                    row.OOsent = item.OOSentDt;
                    row.OORecd = Flag(item.OORcd);
                    row.InTool = Flag(item.InTool);
                    row.InternalCallDt = item.IntCallDt;
                    row.InternalCallHd = Flag(item.IntCall);
                    row.TEQSentDt = item.TEQSntDt;
                    row.TEQRecd = Flag(item.TEQRcd);
                    row.CustomerCallDt = item.CustCallDt;
                    row.CustomerCall = Flag(item.CustCall);
                    // A missing NDA status stays null instead of becoming text.
                    row.NDSStatus = item.NDAStat.HasValue ? item.NDAStat.ToString() : null;
                    row.Comments = item.Comments;
                    row.DocLink = item.DocLink;
                    row.WorkspaceLink = item.WorkSpace;
                }

                // Nothing is written if any step above throws, since all inserts and updates are
                // submitted here together.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// The row with the given key, or a new one inserted on submit.
        /// </summary>
        private static T Row<T>(Table<T> table, Expression<Func<T, bool>> key, Func<T> create) where T : class
        {
            // SingleOrDefault throws if more than one row has the key.
            T row = table.Where(key).SingleOrDefault();
            if (row == null)
                table.InsertOnSubmit(row = create());
            return row;
        }

        private static byte? Flag(bool? value)
        {
            // true gives 1, false gives 0, and null stays null.
            return value.HasValue ? (byte?)(value.Value ? 1 : 0) : null;
        }
    }
}
