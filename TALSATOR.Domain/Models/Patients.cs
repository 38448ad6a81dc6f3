/*
 * Holds one patient's file number, identity, habits, contact details, allergies and note, with the
 * governorate and the visits that belong to the patient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace TALSATOR.Domain.Models
{
    public class Patients:BaseModel
    {   
        public string FileID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Gender is a plain int, and this class gives no meaning to its values.
        /// </summary>
        public int Gender { get; set; }

        /// <summary>
        /// The range bounds are strings that are turned into DateTime when validation runs; a null
        /// DoB passes, because the range check accepts null.
        /// </summary>
        [DataType(DataType.Date), Range(typeof(DateTime), "1/1/1900", "1/12/2100")]
        public DateTime? DoB { get; set; }
        /// <summary>
        /// Age is stored separately and nothing in this class works it out from DoB.
        /// </summary>
        public int Age { get; set; }
        public bool DrinkingAlcohol { get; set; }
        public bool Smoking { get; set; }
        public string Location { get; set; }
        public  string GovernoratesID { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string MedicationAllergy { get; set; }
        public string Note { get; set; }
        public ICollection<Visits> Visits { get; set; }
        public Governorates Governorates { get; set; }
    }
}
