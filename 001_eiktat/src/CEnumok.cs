namespace e_iktat
{
    /// <summary>
    /// Code values stored in the iratok table.
    /// </summary>
    public class CEnumok
    {
        public class DllEnum
        {
            /// <summary>iratok.win_irat_helye_id (4: in the archive).</summary>
            public enum win_irat_helye { irattar = 4 }

            /// <summary>iratok.irat_iranya (1: incoming, 2: outgoing).</summary>
            public enum irat_iranya { bejovo = 1, kimeno = 2 }
        }
    }
}
