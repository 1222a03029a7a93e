/*
 * Checks Program's helpers against a fresh in-memory database in each test. NewDb creates the
 * tables, so every test starts empty and its ID counters start at 1. The tests pin four
 * behaviours: automatic IDs, the unsent count, which master tables reject duplicate keys, and the
 * joined staff names with the date format. They also fix two resource ids.
 */
using System;
using LandeZa.Droid;
using LandeZa.Example;
using SQLite;
using Xunit;

namespace LandeZa.Tests
{
    public class LandeZaTests
    {
        private static SQLiteConnection NewDb()
        {
            var db = new SQLiteConnection(":memory:");
            Program.CreateTables(db);
            return db;
        }

        [Fact]
        public void DailyLogGetsIdsAndCountsUnsentRecords()
        {
            using (var db = NewDb())
            {
                var first = new DailyReizoko { Date = new DateTime(2026, 7, 3), FromOndo = "4.0" };
                var second = new DailyReizoko { Date = new DateTime(2026, 7, 4), FromOndo = "3.8" };
                db.Insert(first);
                db.Insert(second);
                // Insert writes the generated ID back into each object, numbered from 1 in insert
                // order.
                Assert.Equal(new[] { 1, 2 }, new[] { first.ID, second.ID });
                Assert.Equal("3.8", db.Get<DailyReizoko>(2).FromOndo);
                Assert.Equal(2, Program.CountUnsent(db));

                first.send = true;
                db.Update(first);
                // Update rewrites the row found by its ID, so marking first as sent drops the
                // count from 2 to 1.
                Assert.Equal(1, Program.CountUnsent(db));
            }
        }

        [Fact]
        public void MastersKeepTheirKeyRules()
        {
            using (var db = NewDb())
            {
                db.Insert(new DbReizoko { ID = 7, Name = "Fridge A" });
                Assert.Equal("Fridge A", db.Get<DbReizoko>(7).Name);

                db.Insert(new DbReizokoBiko { Name = "Door left open" });
                // The same memo text inserts twice without error, and each row gets its own ID, so
                // the second copy is ID 2.
                db.Insert(new DbReizokoBiko { Name = "Door left open" });
                Assert.Equal(2, db.Table<DbReizokoBiko>().Count(b => b.Name == "Door left open"));
                Assert.Equal("Door left open", db.Get<DbReizokoBiko>(2).Name);

                db.Insert(new DbReizokoStaff { MemberID = 1, Name = "Tanaka" });
                // A repeated MemberID is refused with SQLiteException, and so is a second DbUpdate
                // row with the same UpdateFLG below.
                Assert.Throws<SQLiteException>(() => db.Insert(new DbReizokoStaff { MemberID = 1, Name = "Sato" }));

                db.Insert(new DbUpdate { UpdateFLG = 1 });
                Assert.Throws<SQLiteException>(() => db.Insert(new DbUpdate { UpdateFLG = 1 }));
            }
        }

        [Fact]
        public void ListRowsJoinStaffNamesAndFormatTheDate()
        {
            using (var db = NewDb())
            {
                db.Insert(new DbReizokoStaff { MemberID = 1, Name = "Tanaka" });
                db.Insert(new DbReizokoStaff { MemberID = 2, Name = "Sato" });
                db.Insert(new DailyReizoko { Date = new DateTime(2026, 7, 3), fromMemberID = "1", toMemberID = "2", MEMO = "Door left open" });

                var q = Assert.Single(Program.ReadList(db));
                Assert.Equal("Tanaka", q.fromName);
                Assert.Equal("Sato", q.toName);
                Assert.Equal("Door left open", q.memo);
                // ToRow drops the year and keeps month and day with leading zeros.
                Assert.Equal("07/03", Program.ToRow(q).DateStr);
            }
        }

        [Fact]
        public void AndroidResourceIdsKeepTheirAaptValues()
        {
            // These values are compared as fixed numbers, so any change in the generated Resource
            // class fails this test.
            Assert.Equal(0x7f110000, Resource.Xml.image_share_filepaths);
            Assert.Equal(0x7f110006, Resource.Xml.xamarin_essentials_fileprovider_file_paths);
        }
    }
}
