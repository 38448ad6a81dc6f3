/*
 * Describes a named governorate shared by patients and doctors, each of which stores its key in
 * GovernoratesID.
 */
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Governorates:BaseModel
    {
        public string Name { get; set; }
        public ICollection<Patients> Patients { get; set; }
        public ICollection<Doctors> Doctors { get; set; }
    }
}
