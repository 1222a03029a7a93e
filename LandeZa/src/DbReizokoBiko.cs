/*
 * Stores one name string in a SQLite table, keyed by an auto-incremented ID.
 */
using SQLite;

namespace LandeZa
{
    public class DbReizokoBiko 
    {

        /// <summary>
        /// プライマリー値　オートインクリメント
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }
    }

}
