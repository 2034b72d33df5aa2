namespace e_iktat
{
    /// <summary>
    /// Modes of DynmyDB.doSQL: 2 reads a scalar into eredmeny/eredmenyInt.
    /// </summary>
    public static class myDB_ExecTypes
    {
        public const int SCALAR = 2;
    }
}
