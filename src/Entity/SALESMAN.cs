/*
 * Holds a salesman's code and name, as filled by SALCODE.List.
 */
namespace Entity
{
    public class SALESMAN
    {
        public int SALCODE { get; set; }
        public string SALNAME { get; set; }
    }
}
