/*
 * Describes a named dosage form that prescriptions point to through FormID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Forms:BaseModel
    {
        public string Name { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
    }
}
