/*
 * Stores the file path of one attachment and ties it to a visit through VisitsId.
 */
namespace TALSATOR.Domain.Models
{
    public class VisitAttachment: BaseModel
    {
        public string VisitsId { get; set; }
        public string Path { get; set; }
        public Visits Visits { get; set; }
    }
}
