/*
 * Same paging fields as DrugData, but its nested conditions type carries only one string,
 * TYSHXYDM, instead of two.
 */
namespace Entity
{
    public class DrugDataTyshxydm
    {
        public string Path { get; set; }
        public string AuthType { get; set; }
        public string UserId { get; set; }
        public int PageSize { get; set; }
        public int PageIndex { get; set; }
        public Conditions_Tyshxydm Conditions { get; set; }
    }

    public class Conditions_Tyshxydm
    {
        public string TYSHXYDM { get; set; }
    }
}
