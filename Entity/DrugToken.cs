/*
 * Response shape that pairs a status flag and error fields with a nested Data_Token holding
 * Access_Token and an integer ExpiresIn.
 */
namespace Entity
{
    public class DrugToken
    {
        public Data_Token Data { get; set; }
        public bool Status { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public string Message { get; set; }
        public string Url { get; set; }
    }

    public class Data_Token
    {
        public string Access_Token { get; set; }
        public int ExpiresIn { get; set; }
    }
}
