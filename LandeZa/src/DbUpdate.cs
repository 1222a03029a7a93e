/*
 * Defines a single-column SQLite table whose primary key is the UpdateFLG integer, so each
 * distinct flag value is one row.
 */
using SQLite;

namespace LandeZa
{
    public class DbUpdate
    {
        [PrimaryKey]
        public int UpdateFLG { get; set; }
    }
}
