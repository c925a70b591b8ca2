using System.Data;
using DBL;

namespace DAL.STBEG
{
    public class STBEG : cDB
    {
        /// <summary>The latest stock-taking record of the warehouse and year with that flag; INVNO 0 when there is none.</summary>
        public Entity.STBEG.STBEG getLastInfo(int year, bool flag, int whNo)
        {
            DataTable t = GetTable("select TOP 1 INVNO, ISSDAT, WH_NO from STBEG where ISSYEAR = @Year and WH_NO = @WH and FLAG = @Flag order by INVNO desc",
                new { Year = year, WH = whNo, Flag = flag });
            return t.Rows.Count == 0 ? new Entity.STBEG.STBEG() : new Entity.STBEG.STBEG
            {
                INVNO = Int(t.Rows[0]["INVNO"]),
                ISSDAT = Int(t.Rows[0]["ISSDAT"]),
                WH_NO = Int(t.Rows[0]["WH_NO"])
            };
        }
    }
}
