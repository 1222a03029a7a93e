/*
 * Creates a fresh SQLite file beside the executable, builds the five tables, seeds master rows and
 * two daily records, then prints the unsent count and each record with its staff names. Records
 * flow from ReadList's join query through ToRow into display rows. CreateTables must run before
 * either query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LandeZa.Droid;
using SQLite;

namespace LandeZa.Example
{
    /// <summary>
    /// Plays the app's part: keeps a fridge's daily temperature log in a new database and lists it
    /// with the staff names joined, as the app shows it.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "LandeZa.db3");
            // Deleting the old file makes each run start from empty tables; File.Delete does not
            // throw when no file exists.
            File.Delete(path);
            using (var db = new SQLiteConnection(path))
            {
                CreateTables(db);
                db.Insert(new DbReizoko { ID = 1, Name = "Fridge A" });
                db.Insert(new DbReizokoStaff { MemberID = 1, Name = "Tanaka", Labo = "Lab 1", Date = DateTime.Today });
                db.Insert(new DbReizokoStaff { MemberID = 2, Name = "Sato", Labo = "Lab 1", Date = DateTime.Today });
                db.Insert(new DbReizokoBiko { Name = "Door left open" });
                db.Insert(new DbUpdate { UpdateFLG = 1 });
                // Member IDs are stored as strings and matched against DbReizokoStaff.MemberID in
                // ReadList, so "1" shows as Tanaka and "2" as Sato.
                db.Insert(new DailyReizoko { Date = new DateTime(2026, 7, 3), reizoko = "Fridge A", FromTime = "09:00", FromOndo = "4.0", fromMemberID = "1", ToTime = "17:00", ToOndo = "5.5", toMemberID = "2", MEMO = "Door left open" });
                // Only this record is marked sent, so CountUnsent prints 1 for the pair.
                db.Insert(new DailyReizoko { Date = new DateTime(2026, 7, 4), reizoko = "Fridge A", FromTime = "09:10", FromOndo = "3.8", fromMemberID = "2", ToTime = "17:05", ToOndo = "4.2", toMemberID = "1", MEMO = "", send = true });

                Console.WriteLine("Unsent records: {0}", CountUnsent(db));
                foreach (var q in ReadList(db))
                {
                    var row = ToRow(q);
                    Console.WriteLine("{0} {1} {2} {3} {4} / {5} {6} {7} memo: {8} send: {9}",
                        row.DateStr, row.reizoko, row.fromTime, row.fromOndo, row.fromName,
                        row.toTime, row.toOndo, row.toName, row.MEMO, row.send);
                }
                Console.WriteLine("Resource.Xml.xamarin_essentials_fileprovider_file_paths: 0x{0:x}",
                    Resource.Xml.xamarin_essentials_fileprovider_file_paths);
            }
        }

        public static void CreateTables(SQLiteConnection db)
        {
            db.CreateTable<DbReizoko>();
            db.CreateTable<DbReizokoBiko>();
            db.CreateTable<DbReizokoStaff>();
            db.CreateTable<DbUpdate>();
            db.CreateTable<DailyReizoko>();
        }

        /// <summary>
        /// Number of records not yet sent, read through KekkaCnt.
        /// </summary>
        public static int CountUnsent(SQLiteConnection db)
        {
            // count(*) always returns exactly one row, so indexing [0] holds even on an empty
            // table; the alias kazu is what fills KekkaCnt.kazu.
            return db.Query<KekkaCnt>("select count(*) as kazu from DailyReizoko where send = ?", false)[0].kazu;
        }

        /// <summary>
        /// The daily records with the names of the staff who took each temperature.
        /// </summary>
        public static List<KekkaListQ> ReadList(SQLiteConnection db)
        {
            // Staff is joined twice, as f and t, once per measurement. Left joins keep a record
            // whose member ID matches no staff row, leaving that name empty. The aliases fromName
            // and toName must match KekkaListQ's properties, and ordering by d.ID returns records
            // in insert order.
            return db.Query<KekkaListQ>(
                "select d.ID, d.Date, d.reizoko, d.FromTime, d.FromOndo, f.Name as fromName,"
                + " d.ToTime, d.ToOndo, t.Name as toName, d.MEMO, d.send from DailyReizoko d"
                + " left join DbReizokoStaff f on f.MemberID = d.fromMemberID"
                + " left join DbReizokoStaff t on t.MemberID = d.toMemberID order by d.ID");
        }

        public static KekkaList ToRow(KekkaListQ q)
        {
            // As the tests show, DateStr keeps only month and day with leading zeros, so July 3
            // becomes 07/03.
            return new KekkaList(q.ID, q.Date, q.reizoko, q.fromTime, q.fromOndo, q.fromName,
                q.toTime, q.toOndo, q.toName, q.memo, q.send.ToString());
        }
    }
}
