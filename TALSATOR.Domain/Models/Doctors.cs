/*
 * Holds one doctor's login details, full name in two forms, specialities, contact and registration
 * details, and a logo and watermark stored as raw bytes.
 */
namespace TALSATOR.Domain.Models
{
    public class Doctors:BaseModel
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string KuFullname { get; set; }
        public string EnFullname { get; set; }
        public string DegreesAndSpecialities { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        /// <summary>
        /// String key of the doctor's governorate; when loaded, the Governorates property below
        /// holds the entry this key names.
        /// </summary>
        public string GovernoratesID { get; set; }
        public string Email { get; set; }
        public string Location { get; set; }
        public string SyndicateRegistrationNo { get; set; }
        public byte[] Logo { get; set; }
        public byte[] Watermark { get; set; }
        public Governorates Governorates { get; set; }


    }
}
