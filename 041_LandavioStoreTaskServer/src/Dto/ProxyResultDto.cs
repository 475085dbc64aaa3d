/*
 * Plain result holder with a success flag, an error message and result content text.
 */
namespace Landavio.Store.TaskServer.Dto
{
    public class ProxyResultDto
    {
        public bool IsSuccessful { get; set; }
        public string ErrorMessage { get; set; }
        public string ResultContent { get; set; }
    }
}
