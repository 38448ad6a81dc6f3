/*
 * Describes a named route of administration with a description, which prescriptions point to
 * through RouteID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Routes:BaseModel
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
    }
}
