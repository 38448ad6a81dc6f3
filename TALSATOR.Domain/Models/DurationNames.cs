/*
 * Describes a named duration unit that prescriptions point to through DurationNamesID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class DurationNames:BaseModel
    {
        public string Name { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
    }
}
