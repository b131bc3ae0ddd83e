namespace TSLog21Data
{
    /// <summary>
    /// Version of the record hash scheme (ITEM.DoHash / IsValid).
    /// </summary>
    public static class VERSION
    {
        public enum VERSIONS { USER_EDIT = 1 }

        public static VERSIONS Last()
        {
            return VERSIONS.USER_EDIT;
        }
    }
}
