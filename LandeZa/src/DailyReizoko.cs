/*
 * Maps one temperature-log entry to a SQLite table through sqlite-net attributes. Apart from the
 * ID, the date and the sent flag, every value is kept as a string, so temperatures and times are
 * stored as text.
 */
using System;
using SQLite;

namespace LandeZa
{
    /// <summary>
    /// 日付ごとの温度記録
    /// 日付、冷蔵庫、温度、時間、記録者、備考を保存する
    /// </summary>
    public class DailyReizoko
    {
        /// <summary>
        /// プライマリー値　オートインクリメント
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public DateTime Date { get; set; }
        public string reizoko { get; set; }
        /// <summary>
        /// Because temperatures are text, no numeric range is enforced here, and any string,
        /// including null, can be saved.
        /// </summary>
        public string FromOndo { get; set; }
        public string ToOndo { get; set; }
        public string FromTime { get; set; }
        public string ToTime { get; set; }
        public string fromMemberID { get; set; }
        public string toMemberID { get; set; }
        public string MEMO { get; set; }

        /// <summary>
        /// 送信済みはオン　未送信はオフ
        /// </summary>
        public bool send { get; set; }

    }
}
