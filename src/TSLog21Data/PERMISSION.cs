namespace TSLog21Data
{
    /// <summary>
    /// A fridge a user may see: the user's permissions limit him to those fridges.
    /// </summary>
    public class PERMISSION : ITEM
    {
        public string Login { get; set; }
        public string Branch { get; set; }
        public string Fridge { get; set; }

        public static PERMISSION Encode(string login, string branch, string fridge)
        {
            PERMISSION p = new PERMISSION();
            p.Login = login;
            p.Branch = branch;
            p.Fridge = fridge;
            return p;
        }
    }
}
