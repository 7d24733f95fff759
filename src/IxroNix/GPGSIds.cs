/*
 * Declares twenty-six public string constants, twenty with the prefix achievement_ and six with
 * the prefix leaderboard_, which other code reads by name as identifiers. The class holds no state
 * and runs no code.
 */
namespace IxroNix {
    /// <summary>
    /// A static class cannot be instantiated, so callers write GPGSIds.name. Const values are
    /// copied into any referencing assembly at compile time, so a changed value reaches callers
    /// only after they are rebuilt.
    /// </summary>
    public static class GPGSIds {
        /// <summary>
        /// Every value here differs from all the others. A duplicate value would make two names
        /// refer to the same entry.
        /// </summary>
        public const string achievement_very_good = "YOUR_ACHIEVEMENT_VERY_GOOD_ID"; // <GPGSID>
        /// <summary>
        /// The achievement_ and leaderboard_ entries are mixed in no set order. Callers use the
        /// names, so reordering lines changes nothing.
        /// </summary>
        public const string leaderboard_the_2sec_fastest = "YOUR_LEADERBOARD_THE_2SEC_FASTEST_ID"; // <GPGSID>
        public const string achievement_excellent_catch_12 = "YOUR_ACHIEVEMENT_EXCELLENT_CATCH_12_ID"; // <GPGSID>
        public const string achievement_excellent = "YOUR_ACHIEVEMENT_EXCELLENT_ID"; // <GPGSID>
        public const string leaderboard_the_3sec_fastest = "YOUR_LEADERBOARD_THE_3SEC_FASTEST_ID"; // <GPGSID>
        public const string achievement_good_job_2 = "YOUR_ACHIEVEMENT_GOOD_JOB_2_ID"; // <GPGSID>
        public const string achievement_good_job_3 = "YOUR_ACHIEVEMENT_GOOD_JOB_3_ID"; // <GPGSID>
        public const string achievement_good_job_catch_8 = "YOUR_ACHIEVEMENT_GOOD_JOB_CATCH_8_ID"; // <GPGSID>
        public const string achievement_good = "YOUR_ACHIEVEMENT_GOOD_ID"; // <GPGSID>
        public const string achievement_very_good_catch_8 = "YOUR_ACHIEVEMENT_VERY_GOOD_CATCH_8_ID"; // <GPGSID>
        public const string achievement_good_job = "YOUR_ACHIEVEMENT_GOOD_JOB_ID"; // <GPGSID>
        public const string achievement_very_good_2 = "YOUR_ACHIEVEMENT_VERY_GOOD_2_ID"; // <GPGSID>
        public const string achievement_very_good_3 = "YOUR_ACHIEVEMENT_VERY_GOOD_3_ID"; // <GPGSID>
        public const string achievement_very_good_catch_12 = "YOUR_ACHIEVEMENT_VERY_GOOD_CATCH_12_ID"; // <GPGSID>
        public const string achievement_excellent_3 = "YOUR_ACHIEVEMENT_EXCELLENT_3_ID"; // <GPGSID>
        public const string achievement_excellent_2 = "YOUR_ACHIEVEMENT_EXCELLENT_2_ID"; // <GPGSID>
        public const string achievement_ok = "YOUR_ACHIEVEMENT_OK_ID"; // <GPGSID>
        public const string achievement_good_job_catch_10 = "YOUR_ACHIEVEMENT_GOOD_JOB_CATCH_10_ID"; // <GPGSID>
        public const string achievement_excellent_catch_8 = "YOUR_ACHIEVEMENT_EXCELLENT_CATCH_8_ID"; // <GPGSID>
        public const string achievement_very_good_catch_10 = "YOUR_ACHIEVEMENT_VERY_GOOD_CATCH_10_ID"; // <GPGSID>
        public const string achievement_good_job_catch_12 = "YOUR_ACHIEVEMENT_GOOD_JOB_CATCH_12_ID"; // <GPGSID>
        public const string leaderboard_the_10sec_fastest = "YOUR_LEADERBOARD_THE_10SEC_FASTEST_ID"; // <GPGSID>
        public const string achievement_excellent_catch_10 = "YOUR_ACHIEVEMENT_EXCELLENT_CATCH_10_ID"; // <GPGSID>
        public const string leaderboard_the_8sec_fastest = "YOUR_LEADERBOARD_THE_8SEC_FASTEST_ID"; // <GPGSID>
        public const string leaderboard_the_1sec_fastest = "YOUR_LEADERBOARD_THE_1SEC_FASTEST_ID"; // <GPGSID>
        /// <summary>
        /// Renaming any of these constants breaks every caller that still uses the old name, and
        /// the compiler reports it at build time rather than at run time.
        /// </summary>
        public const string leaderboard_the_12sec_fastest = "YOUR_LEADERBOARD_THE_12SEC_FASTEST_ID"; // <GPGSID>
    }
}
