/*
 * Holds the database's table names (Tn) and column names (Cs) as string constants, so SQL text and
 * DataTable lookups spell them the same way. Each table under Cs has a nested class named after
 * it.
 */
namespace e_iktat
{
    /// <summary>
    /// Table (Tn) and column (Cs) names of the database, as constants.
    /// </summary>
    public static class CT
    {
        public static class Tn
        {
            public const string tomeges_iktatas = "tomeges_iktatas";
            public const string tomeges_iktatas_adatok = "tomeges_iktatas_adatok";
        }

        public static class Cs
        {
            public static class tomeges_iktatas
            {
                public const string id = "id";
                public const string nev = "nev";
                public const string city_id = "city_id";
                public const string gen_datum = "gen_datum";
                public const string generalo_user_id = "generalo_user_id";
                public const string is_generalva = "is_generalva";
                public const string minta_irat_id = "minta_irat_id";
            }

            /// <summary>
            /// Both tables have an id column, and tomeges_iktatas_id here bears the name of the
            /// tomeges_iktatas table. Because these are const, their values are copied into calling
            /// assemblies at compile time, so changing one means rebuilding those assemblies too.
            /// </summary>
            public static class tomeges_iktatas_adatok
            {
                public const string id = "id";
                public const string kepzett_irat_id = "kepzett_irat_id";
                public const string sorszam = "sorszam";
                public const string targy = "targy";
                public const string tomeges_iktatas_id = "tomeges_iktatas_id";
                public const string ugyfel = "ugyfel";
                public const string ugyfel_id = "ugyfel_id";
            }
        }
    }
}
