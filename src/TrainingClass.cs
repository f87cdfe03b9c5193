/*
 * Builds a fixed training table in code. TrainingClass.Data allocates a new list on each call and
 * fills it with TrainingInfo rows grouped by route (1–3) and, within each route, by time (1–4).
 * Each row pairs a text key with five string columns that hold mm:ss values or "-" for an empty
 * cell. Nothing here filters or indexes the rows, so a caller has to match both time and route to
 * pick a group. Rows come back in the order they are written: route by route, and time by time
 * within each route.
 */
using System;
using System.Collections.Generic;

namespace MarathonApp
{
    /// <summary>
    /// Static and without fields, so the table needs no instance and each call to Data is
    /// independent of earlier calls.
    /// </summary>
    public static class TrainingClass
    {
        /// <summary>
        /// Returns 113 rows: 37 for route 1, 37 for route 2 and 39 for route 3, each route split
        /// into time groups of nine or ten rows. The same key text repeats across groups;
        /// 1Χ3X1000m, for example, appears under several times and routes. Key alone is therefore
        /// not unique, and adding these rows to a dictionary keyed only on it would throw on the
        /// first duplicate.
        /// </summary>
        public static List<TrainingInfo> Data()
        {
            // A fresh list on every call, so a caller that sorts it, filters it in place or
            // removes rows does not change what the next call returns.
            List<TrainingInfo> myList = new List<TrainingInfo>();

            // Route 1, time 1. In rows such as this one, column_b is about column_c times the
            // distance in kilometres, and column_d is about column_c divided by 2.5. Here 05:00 is
            // 300 s, so 300 × 0.5 = 150 s = 02:30 and 300 / 2.5 = 120 s = 02:00.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ6Χ500m", column_b = "02:30", column_c = "05:00", column_d = "02:00", column_e = "02:00", column_f = "-" });
            // The same relations at 1200 m: column_c 05:30 is 330 s, 330 × 1.2 = 396 s = 06:36 in
            // column_b, and 330 / 2.5 = 132 s = 02:12 in column_d.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ4X1200m", column_b = "06:36", column_c = "05:30", column_d = "02:12", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ3X1400m", column_b = "07:46", column_c = "05:33", column_d = "02:13", column_e = "03:00", column_f = "-" });
            // At 1000 m the distance factor is 1, so column_b and column_c hold the same value,
            // 05:21.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ5X1000m", column_b = "05:21", column_c = "05:21", column_d = "02:08", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ5X800m", column_b = "04:10", column_c = "05:13", column_d = "02:05", column_e = "03:00", column_f = "-" });
            // Rows whose key starts with 2X carry a value in column_f, 05:00 in every such row of
            // this table, while column_e holds a shorter value such as 00:45. The 250 m time
            // follows the same rule: 300 s × 0.25 = 75 s = 01:15.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "2X10X250m", column_b = "01:15", column_c = "05:00", column_d = "02:00", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "2X8X300m", column_b = "01:30", column_c = "05:00", column_d = "02:00", column_e = "00:60", column_f = "05:00" });
            // Rows whose key ends in min have "-" in column_b, column_e and column_f and carry
            // only column_c and column_d. Code that reads these columns as times must treat "-" as
            // an empty cell rather than try to parse it.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "15 έως 25min", column_b = "-", column_c = "06:07", column_d = "02:26", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ3X2200m", column_b = "13:28", column_c = "06:07", column_d = "02:26", column_e = "05:00", column_f = "-" });
            // A longer distance: column_c 05:56 is 356 s, and 356 × 1.8 = 640.8 s, which rounds to
            // 641 s = 10:41 in column_b.
            myList.Add(new TrainingInfo() { time = 1, route = 1, key = "1Χ4X1800m", column_b = "10:41", column_c = "05:56", column_d = "02:22", column_e = "04:00", column_f = "-" });

            // Time 2 of route 1 starts a group of nine rows. For the same key text, later time
            // groups in route 1 hold larger column_c values: at 400 m it is 05:36 here, 06:03 at
            // time 3 and 06:40 at time 4.
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "1Χ5Χ400m", column_b = "02:14", column_c = "05:36", column_d = "02:14", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "1Χ3X800m", column_b = "04:56", column_c = "06:11", column_d = "02:28", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "1Χ3X1000m", column_b = "06:18", column_c = "06:18", column_d = "02:31", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "1Χ5X700m", column_b = "04:12", column_c = "06:00", column_d = "02:24", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "1Χ5X500m", column_b = "02:54", column_c = "05:49", column_d = "02:19", column_e = "03:00", column_f = "-" });
            // Column_d 02:14 is 134 s, and 134 × 2.5 = 335 s, against 336 s for column_c 05:36, so
            // the stored values agree only to about a second.
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "2X8X200m", column_b = "01:07", column_c = "05:36", column_d = "02:14", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "2X6X250m", column_b = "01:24", column_c = "05:36", column_d = "02:14", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "15 έως 25min", column_b = "-", column_c = "07:03", column_d = "02:49", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 1, key = "2X10X100m", column_b = "00:33", column_c = "05:36", column_d = "02:14", column_e = "00:30", column_f = "05:00" });

            // Time 3 of route 1: column_c 06:03 is 363 s, and 363 × 0.4 = 145.2 s, which rounds to
            // 02:25 in column_b.
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "1Χ5Χ400m", column_b = "02:25", column_c = "06:03", column_d = "02:25", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "1Χ3X800m", column_b = "05:20", column_c = "06:40", column_d = "02:40", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "1Χ3X1000m", column_b = "06:44", column_c = "06:44", column_d = "02:41", column_e = "03:00", column_f = "-" });
            // This key's leading count differs from the 1Χ5X700m row at time 2 even though the
            // distance is the same, so rows cannot be matched across times by key alone.
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "1Χ4X700m", column_b = "04:30", column_c = "06:27", column_d = "02:34", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "1Χ5X500m", column_b = "03:09", column_c = "06:18", column_d = "02:31", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "2X8X200m", column_b = "01:12", column_c = "06:03", column_d = "02:25", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "2X6X250m", column_b = "01:30", column_c = "06:03", column_d = "02:25", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "15 έως 25min", column_b = "-", column_c = "07:35", column_d = "03:02", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 1, key = "2X10X100m", column_b = "00:36", column_c = "06:03", column_d = "02:25", column_e = "00:30", column_f = "05:00" });

            // Time 4 of route 1 is its last group; the min row's 08:00 is the largest column_c
            // value in route 1.
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "1Χ5Χ400m", column_b = "02:40", column_c = "06:40", column_d = "02:40", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "1Χ3X800m", column_b = "05:46", column_c = "07:13", column_d = "02:53", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "1Χ3X1000m", column_b = "07:19", column_c = "07:19", column_d = "02:55", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "1Χ4X700m", column_b = "04:56", column_c = "07:03", column_d = "02:49", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "1Χ5X500m", column_b = "03:26", column_c = "06:53", column_d = "02:45", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "2X8X200m", column_b = "01:20", column_c = "06:40", column_d = "02:40", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "2X6X250m", column_b = "01:40", column_c = "06:40", column_d = "02:40", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "15 έως 25min", column_b = "-", column_c = "08:00", column_d = "03:12", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 1, key = "2X10X100m", column_b = "00:40", column_c = "06:40", column_d = "02:40", column_e = "00:30", column_f = "05:00" });

            // Route 2 begins here. Its column_b to column_e values repeat route 1 row for row.
            // Some keys change the leading count, such as 1Χ6Χ400m in route 2 against 1Χ5Χ400m in
            // route 1 at time 2.
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ6Χ500m", column_b = "02:30", column_c = "05:00", column_d = "02:00", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ4X1200m", column_b = "06:36", column_c = "05:30", column_d = "02:12", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ3X1400m", column_b = "07:46", column_c = "05:33", column_d = "02:13", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ5X1000m", column_b = "05:21", column_c = "05:21", column_d = "02:08", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ5X800m", column_b = "04:10", column_c = "05:13", column_d = "02:05", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "2X10X250m", column_b = "01:15", column_c = "05:00", column_d = "02:00", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "2X8X300m", column_b = "01:30", column_c = "05:00", column_d = "02:00", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "15 έως 25min", column_b = "-", column_c = "06:07", column_d = "02:26", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ3X2200m", column_b = "13:28", column_c = "06:07", column_d = "02:26", column_e = "05:00", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 1, route = 2, key = "1Χ4X1800m", column_b = "10:41", column_c = "05:56", column_d = "02:22", column_e = "04:00", column_f = "-" });

            // Route 2, time 2; its values match the route 1 time 2 group, with 400 m again at
            // 05:36 per column_c.
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "1Χ6Χ400m", column_b = "02:14", column_c = "05:36", column_d = "02:14", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "1Χ4X800m", column_b = "04:56", column_c = "06:11", column_d = "02:28", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "1Χ3X1000m", column_b = "06:18", column_c = "06:18", column_d = "02:31", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "1Χ5X700m", column_b = "04:12", column_c = "06:00", column_d = "02:24", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "1Χ5X500m", column_b = "02:54", column_c = "05:49", column_d = "02:19", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "2X8X200m", column_b = "01:07", column_c = "05:36", column_d = "02:14", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "2X6X250m", column_b = "01:24", column_c = "05:36", column_d = "02:14", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "15 έως 25min", column_b = "-", column_c = "07:03", column_d = "02:49", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 2, key = "2X10X100m", column_b = "00:33", column_c = "05:36", column_d = "02:14", column_e = "00:30", column_f = "05:00" });

            // Route 2, time 3: at 1000 m column_b and column_c are both 06:44, and column_d 02:41
            // is 161 s, about 404 s / 2.5 = 161.6 s.
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "1Χ6Χ400m", column_b = "02:25", column_c = "06:03", column_d = "02:25", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "1Χ4X800m", column_b = "05:20", column_c = "06:40", column_d = "02:40", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "1Χ3X1000m", column_b = "06:44", column_c = "06:44", column_d = "02:41", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "1Χ5X700m", column_b = "04:30", column_c = "06:27", column_d = "02:34", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "1Χ6X500m", column_b = "03:09", column_c = "06:18", column_d = "02:31", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "2X8X200m", column_b = "01:12", column_c = "06:03", column_d = "02:25", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "2X6X250m", column_b = "01:30", column_c = "06:03", column_d = "02:25", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "15 έως 25min", column_b = "-", column_c = "07:35", column_d = "03:02", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 2, key = "2X10X100m", column_b = "00:36", column_c = "06:03", column_d = "02:25", column_e = "00:30", column_f = "05:00" });

            // Route 2, time 4, which ends route 2 with nine rows.
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "1Χ6Χ400m", column_b = "02:40", column_c = "06:40", column_d = "02:40", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "1Χ4X800m", column_b = "05:46", column_c = "07:13", column_d = "02:53", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "1Χ3X1000m", column_b = "07:19", column_c = "07:19", column_d = "02:55", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "1Χ5X700m", column_b = "04:56", column_c = "07:03", column_d = "02:49", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "1Χ6X500m", column_b = "03:26", column_c = "06:53", column_d = "02:45", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "2X8X200m", column_b = "01:20", column_c = "06:40", column_d = "02:40", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "2X6X250m", column_b = "01:40", column_c = "06:40", column_d = "02:40", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "15 έως 25min", column_b = "-", column_c = "08:00", column_d = "03:12", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 2, key = "2X10X100m", column_b = "00:40", column_c = "06:40", column_d = "02:40", column_e = "00:30", column_f = "05:00" });


            // Route 3 begins. Here column_c is "-" in several rows even though column_b and
            // column_d are set, so column_c cannot be assumed present whenever column_b is. The
            // other columns still fit the pattern: column_d 01:46 is 106 s, 106 × 2.5 = 265 s, and
            // half of that is 132.5 s, about 02:13.
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ6Χ500m", column_b = "02:13", column_c = "-", column_d = "01:46", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ4X1200m", column_b = "06:03", column_c = "05:02", column_d = "02:01", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ4X1400m", column_b = "07:10", column_c = "05:07", column_d = "02:03", column_e = "03:00", column_f = "-" });
            // At 1000 m column_b equals column_c, 04:52, as in routes 1 and 2.
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ6X1000m", column_b = "04:52", column_c = "04:52", column_d = "01:57", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ6X800m", column_b = "03:45", column_c = "-", column_d = "01:52", column_e = "03:00", column_f = "-" });
            // Route 3 rows with a leading 2X keep column_f at 05:00 even when column_c is "-".
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "2X10X250m", column_b = "01:06", column_c = "-", column_d = "01:46", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "2X8X300m", column_b = "01:20", column_c = "-", column_d = "01:46", column_e = "00:60", column_f = "05:00" });
            // Route 3 min rows use different key text from the min rows of routes 1 and 2, so a
            // lookup of a duration row by key has to use that route's own text.
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "20 έως 30min", column_b = "-", column_c = "05:56", column_d = "02:22", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ3X2200m", column_b = "13:04", column_c = "05:56", column_d = "02:22", column_e = "06:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 1, route = 3, key = "1Χ4X1800m", column_b = "10:17", column_c = "05:42", column_d = "02:17", column_e = "05:00", column_f = "-" });

            // Route 3, time 2 has ten rows, one more than the time 2 groups of routes 1 and 2.
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ6Χ500m", column_b = "02:24", column_c = "-", column_d = "01:55", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ5X1000m", column_b = "05:13", column_c = "05:13", column_d = "02:05", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ4X1200m", column_b = "06:18", column_c = "05:15", column_d = "02:06", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ6X800m", column_b = "04:04", column_c = "-", column_d = "02:02", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ6X600m", column_b = "02:58", column_c = "-", column_d = "01:59", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "2X10X200m", column_b = "00:57", column_c = "-", column_d = "01:55", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "2X8X300m", column_b = "01:26", column_c = "-", column_d = "01:55", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "20 έως 30min", column_b = "-", column_c = "05:46", column_d = "02:18", column_e = "-", column_f = "-" });
            // Some route 3 keys give the distance in km: with 2km, column_c 05:46 (346 s) gives
            // 346 × 2 = 692 s = 11:32 in column_b.
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ3X2km", column_b = "11:32", column_c = "05:46", column_d = "02:18", column_e = "05:00", column_f = "05:00" });
            // The km form can contain a comma, as in 1,5km, so code that pulls a number out of key
            // must handle both m and km and a comma separator. Here 336 s × 1.5 = 504 s = 08:24.
            myList.Add(new TrainingInfo() { time = 2, route = 3, key = "1Χ4X1,5km", column_b = "08:24", column_c = "05:36", column_d = "02:14", column_e = "04:00", column_f = "05:00" });

            // Route 3, time 3 is the only route 3 group with nine rows.
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "1Χ6Χ400m", column_b = "02:05", column_c = "-", column_d = "02:05", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "1Χ4X800m", column_b = "04:31", column_c = "-", column_d = "02:15", column_e = "02:30", column_f = "-" });
            // In this group only this row and the min row carry a column_c value.
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "1Χ3X1000m", column_b = "05:46", column_c = "05:46", column_d = "02:18", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "1Χ5X700m", column_b = "03:53", column_c = "-", column_d = "02:13", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "1Χ6X500m", column_b = "02:42", column_c = "-", column_d = "02:09", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "2X8X200m", column_b = "01:02", column_c = "-", column_d = "02:05", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "2X6X250m", column_b = "01:18", column_c = "-", column_d = "02:05", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "20 έως 30min", column_b = "-", column_c = "06:22", column_d = "02:33", column_e = "-", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 3, route = 3, key = "2X10X100m", column_b = "00:31", column_c = "-", column_d = "02:05", column_e = "00:30", column_f = "05:00" });

            // Route 3, time 4 is the final group and ends with two km rows.
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ6Χ400m", column_b = "02:10", column_c = "-", column_d = "02:10", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ5X800m", column_b = "04:45", column_c = "-", column_d = "02:22", column_e = "02:30", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ4X1000m", column_b = "06:00", column_c = "06:00", column_d = "02:24", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ6X700m", column_b = "04:02", column_c = "-", column_d = "02:18", column_e = "02:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ6X500m", column_b = "02:49", column_c = "-", column_d = "02:15", column_e = "03:00", column_f = "-" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "2X10X200m", column_b = "01:05", column_c = "-", column_d = "02:10", column_e = "00:45", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "2X8X250m", column_b = "01:21", column_c = "-", column_d = "02:10", column_e = "00:60", column_f = "05:00" });
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "20 έως 30min", column_b = "-", column_c = "06:35", column_d = "02:38", column_e = "-", column_f = "-" });
            // Column_c 06:35 is 395 s, and 395 × 1.5 = 592.5 s, shown as 09:53.
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ4X1,5km", column_b = "09:53", column_c = "06:35", column_d = "02:38", column_e = "05:00", column_f = "-" });
            // The last row added; column_c is "-" here, as in many route 3 rows.
            myList.Add(new TrainingInfo() { time = 4, route = 3, key = "1Χ5X1,2km", column_b = "07:44", column_c = "-", column_d = "02:34", column_e = "04:00", column_f = "-" });


            // Insertion order is kept: routes 1 to 3, and times 1 to 4 within each route.
            return myList;
        }

    }

    /// <summary>
    /// One table row. Every cell except time and route is a string, so any time arithmetic needs
    /// parsing first, and "-" marks an empty cell.
    /// </summary>
    public class TrainingInfo
    {
        /// <summary>
        /// An explicit parameterless constructor, which the object initializers in Data use.
        /// </summary>
        public TrainingInfo() { }

        /// <summary>
        /// Text label of the row; it is not unique across the table, only within one time and route
        /// group.
        /// </summary>
        public String key { get; set; }
        /// <summary>
        /// Group selector, holding 1 to 4 in Data.
        /// </summary>
        public Int32 time{ get; set; }
        /// <summary>
        /// Second group selector, holding 1 to 3 in Data; each row belongs to exactly one time and
        /// route pair.
        /// </summary>
        public Int32 route { get; set; }
        /// <summary>
        /// mm:ss text, or "-" on rows keyed by min; in timed rows it is about column_c times the
        /// distance in km.
        /// </summary>
        public String column_b { get; set; }
        /// <summary>
        /// mm:ss text or "-"; in route 3 it is often "-" even where column_b is filled.
        /// </summary>
        public String column_c { get; set; }
        /// <summary>
        /// mm:ss text, set on every row in Data; about column_c divided by 2.5 where column_c is
        /// set.
        /// </summary>
        public String column_d { get; set; }
        /// <summary>
        /// mm:ss text, or "-" on min rows.
        /// </summary>
        public String column_e { get; set; }
        /// <summary>
        /// mm:ss text; 05:00 on every row whose key starts with 2X, and otherwise mostly "-".
        /// </summary>
        public String column_f { get; set; }
    }
}
