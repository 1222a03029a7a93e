/*
 * Carries one integer, kazu, and has no key attribute, so a query result column of the same name
 * can fill it.
 */
using SQLite;

namespace LandeZa
{
    public class KekkaCnt
    {
        public int kazu { get; set; }
    }
}
