/*
 * Holds the same log fields as KekkaList, but with a bool send and a lowercase memo. It has no
 * constructor, so it is filled one property at a time.
 */
using System;

namespace LandeZa
{
    public class KekkaListQ
    {


        public string ID { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// Nothing here derives this from Date, so whatever fills the object must set both.
        /// </summary>
        public string DateStr { get; set; }

        public string reizoko { get; set; }

        public string fromTime { get; set; }

        public string fromOndo { get; set; }

        public string fromName { get; set; }

        public string toTime { get; set; }

        public string toOndo { get; set; }

        public string toName { get; set; }

        public string memo { get; set; }
        public bool send { get; set; }
    }
}
