/*
 * Carries one integer percentage, set once in the constructor and read-only afterwards, which
 * DBConverter raises after each written row.
 */
using System;

namespace Access_DB_To_LaitnerB_DB.DBConverter
{
    public class ProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Progress value
        /// </summary>
        int progress;
        public int Progress
        {
            get
            {
                return progress;
            }
        }
        public ProgressChangedEventArgs(int cprogress)
        {
            progress = cprogress;
        }
    }
}
