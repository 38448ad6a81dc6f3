/*
 * Describes a duration count, kept as a string, that prescriptions point to through
 * DurationNumbersID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class DurationNumbers:BaseModel
    {
        public string Number { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
    }
}
