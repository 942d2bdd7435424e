using System;

namespace WpfControls
{
    /// <summary>
    /// Holds the one DataSource that every screen shares.
    /// </summary>
    public static class DataSourceHelper
    {
        public static DataSource DataSource { get; } = new DataSource();

        /// <summary>
        /// What UpdateState counts the run time from: the moment this class first loads.
        /// </summary>
        public static DateTime StartTime = DateTime.Now;
    }
}
