/*
 * Stores the file path of one image and ties it to a single VisitInvestigations row through
 * VisitInvestigationsID.
 */
namespace TALSATOR.Domain.Models
{
    public  class ImagePaths:BaseModel
    {
        public string Path { get; set; }
        public string VisitInvestigationsID { get; set; }
        public VisitInvestigations VisitInvestigations  { get; set; }
    }
}
