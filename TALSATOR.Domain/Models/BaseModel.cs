using System;

namespace TALSATOR.Domain.Models
{
    /// <summary>
    /// Fields shared by every model; Id is the key and is set by the caller.
    /// </summary>
    public class BaseModel
    {
        public string Id { get; set; }
        public bool IsDeleted { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
