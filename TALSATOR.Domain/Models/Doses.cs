/*
 * Describes a named dose that prescriptions point to through DosesID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Doses:BaseModel
    {
        public string Name { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
    }
}
