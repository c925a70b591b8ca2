using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBL;

namespace DAL
{
    /// <summary>The operations (New, Save, Edit, Search, Print) a user may run on a form.</summary>
    public class UserRights : cDB
    {
        /// <summary>The user's rights on the form, and those granted on every form ('*').</summary>
        public List<string> getRights(int userID, string formName)
        {
            return GetTable("select Operation from UserRights where User_ID = @User and (Form_Name = @Form or Form_Name = '*')", new { User = userID, Form = formName })
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
        }
    }
}
