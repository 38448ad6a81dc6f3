/*
 * Describes a frequency, kept as the string Number, that prescriptions point to, and lets Clone
 * copy it without its prescriptions.
 */
using System;
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Frequencies:BaseModel, ICloneable
    {
        public string Number { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
        /// <summary>
        /// Copies Number with the inherited key, delete flag, dates and creator; Prescriptions is
        /// not set, so it is null on the copy.
        /// </summary>
        public object Clone()
        {
            return new Frequencies
            {
                Id = Id,
                IsDeleted = IsDeleted,
                CreatedDate = CreatedDate,
                ModifiedDate = ModifiedDate,
                CreatedBy = CreatedBy,
                Number = Number

            };
        }
    }
}
