using System.Data;
using DBL;

namespace CGlobals
{
    /// <summary>The books (number series) of each operation.</summary>
    public class cBooks : cDB
    {
        /// <summary>The operation's books, the first first: ID, Book_Name.</summary>
        public DataTable Get_First_Books(int Operation_ID)
        {
            return GetTable("select ID, Book_Name from BooksTable where Operation_ID = @Operation order by ID", new { Operation = Operation_ID });
        }
    }
}
