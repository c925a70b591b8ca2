namespace Entity
{
    /// <summary>The signed-in user (cUserCookie.UserObj).</summary>
    public class User
    {
        public int ID { get; set; }
    }

    /// <summary>The company the program works for (cUserCookie.componyInfo).</summary>
    public class Company
    {
        public int ID { get; set; }
        public int Company_No { get; set; }
    }
}
