/*
 * Stores one staff member as a SQLite row keyed by a member number the caller assigns, along with
 * a name, Labo and a date.
 */
using System;
using SQLite;

namespace LandeZa
{
    public class DbReizokoStaff
    {
        [PrimaryKey]
        public int MemberID { get; set; }
        public string Name { get; set; }
        public string Labo { get; set; }
        public DateTime Date { get; set; }
    }
}
