/*
 * Stores a fridge name as a SQLite row keyed by an integer ID that the caller supplies.
 */
using SQLite;

namespace LandeZa
{
    public class DbReizoko
    {
        /// <summary>
        /// This key has no AutoIncrement, so the caller sets ID, and a repeated value clashes with
        /// the primary key.
        /// </summary>
        [PrimaryKey]
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
