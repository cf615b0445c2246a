/*
 * Request payload shape with paging values and a nested Conditions object that carries two string
 * filters.
 */
namespace Entity
{
    public class DrugData
    {
        public string Path { get; set; }
        public string AuthType { get; set; }
        public string UserId { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        /// <summary>
        /// Left null until a caller assigns it.
        /// </summary>
        public Conditions Conditions { get; set; }
    }

    public class Conditions
    {
        public string SQL_TYSHXYDM { get; set; }
        public string SQL_PZWH { get; set; }
    }
}
