/*
 * Records one prescription line on a visit, linking a drug to its dose, form, route, frequency and
 * duration; each is held as a string key next to its matching reference property.
 */
namespace TALSATOR.Domain.Models
{
    public class  Prescriptions:BaseModel
    {
        
        public string VisitID { get; set; }
        public string DrugID { get; set; }
        public string DosesID { get; set; }
        public string FormID { get; set; }
        public string RouteID { get; set; }
        /// <summary>
        /// Duration is free text stored beside the DurationNamesID and DurationNumbersID keys, and
        /// this class does not tie the three together.
        /// </summary>
        public string Duration { get; set; }
        public string FrequencyID { get; set; }
        public string DurationNamesID { get; set; }
        public string DurationNumbersID { get; set; }
        /// <summary>
        /// Note is kept for each prescription line, separate from the visit's own Note.
        /// </summary>
        public string Note { get; set; }
        public Visits Visits { get; set; }
        public Forms Forms { get; set; }
        public Routes Routes { get; set; }
        public Drugs Drugs { get; set; }
        public Doses Doses { get; set; }
        public Frequencies Frequencies { get; set; }
        public DurationNumbers DurationNumbers { get; set; }
        public DurationNames DurationNames { get; set; }
    }
}
