using System.Data;
using DBL;

namespace ZalveRix.DB
{
    /// <summary>The queries of the report screens.</summary>
    class cReports : cDB
    {
    }
}
