using System;
using System.Collections.Generic;
using System.Data;

namespace e_iktat
{
    /// <summary>
    /// Rights of the logged-in user per register book (users_to_iktatokonyvek): iktato_jog lets
    /// him file on new main numbers and modify the book's cases, alszam_iktato_jog (or iktato_jog)
    /// lets him file sub-numbers and list the book. With the cities setting alsz_ikt_jog_ugyintezo
    /// only the case officer of a case may file a sub-number to it. The UI_Cri... methods take out
    /// of the given table the rows of books that the user may not use; rows without a book stay.
    /// </summary>
    public static class UI
    {
        public static void UI_CriziterIKTATOKONYV_TO_IKTATASRSA_ForActUser(DataTable iktatokonyvek)
        {
            szur(iktatokonyvek, "id", konyvek(true));
        }

        public static void UI_CriziterIKTATOKONYV_TO_ALSZAM_IKTATASRA_ForActUser(DataTable iktatokonyvek)
        {
            szur(iktatokonyvek, "id", konyvek(false));
        }

        public static void UI_CritizerIKTATOKONYV_TO_LISTAZASRA_ForActUser(DataTable iktatokonyvek)
        {
            szur(iktatokonyvek, "id", konyvek(false));
        }

        public static void UI_CritizerIRATOK_UGYIRATOK_TO_LISTAZASRA_ForActUser(DataTable iratok)
        {
            szur(iratok, "iktatokonyv_id", konyvek(false));
        }

        public static bool canIModIktatokonyv(Guid iktatokonyv_id)
        {
            return konyvek(true).Contains(iktatokonyv_id);
        }

        /// <summary>
        /// May the user file a sub-number to the case (its first row ugyirat) in this book.
        /// </summary>
        public static bool actUserIsCanIkatToalszam(DataRow ugyirat, Guid iktatokonyv_id)
        {
            if (!konyvek(false).Contains(iktatokonyv_id)) return false;
            if (!csakUgyintezoIktathatAlszamot()) return true;
            return ugyirat != null && ugyirat["ugyintezo_user_id"] is Guid && (Guid)ugyirat["ugyintezo_user_id"] == Program.g_Settings.actUser_id;
        }

        /// <summary>
        /// The books on which the user has iktato_jog (csakIktatoJog) or either right.
        /// </summary>
        private static HashSet<Guid> konyvek(bool csakIktatoJog)
        {
            DataTable jogok = ParamSQL.Refill(new DataSet(), "select iktatokonyv_id, iktato_jog, alszam_iktato_jog from users_to_iktatokonyvek where user_id=@p0", "jogok", Program.g_Settings.actUser_id);
            HashSet<Guid> res = new HashSet<Guid>();
            foreach (DataRow r in jogok.Rows)
            {
                bool iktato = r["iktato_jog"] is bool && (bool)r["iktato_jog"];
                bool alszam = r["alszam_iktato_jog"] is bool && (bool)r["alszam_iktato_jog"];
                if (iktato || (alszam && !csakIktatoJog)) res.Add((Guid)r["iktatokonyv_id"]);
            }
            return res;
        }

        private static bool csakUgyintezoIktathatAlszamot()
        {
            object o = ParamSQL.Scalar("select alsz_ikt_jog_ugyintezo from cities where id=@p0", Program.g_Settings.actCityID);
            return o is bool && (bool)o;
        }

        private static void szur(DataTable t, string oszlop, HashSet<Guid> konyvek)
        {
            if (t == null) return;
            foreach (DataRow r in t.Select())
            {
                if (r[oszlop] is Guid && !konyvek.Contains((Guid)r[oszlop])) t.Rows.Remove(r);
            }
        }
    }
}
