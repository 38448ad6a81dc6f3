/*
 * Links a visit to a drug-history entry and records free-text Since and a note; the entry is held
 * in the property named PSHistories.
 */
namespace TALSATOR.Domain.Models
{
    public class VisitDrugHisotries:BaseModel
    {
        public  string VisitID { get; set; }
        public string DrugHistoryID { get; set; }
        public string Since { get; set; }
        public string Note { get; set; }
        public Visits Visits { get; set; }
        /// <summary>
        /// Although it is named PSHistories, this property is typed DrugHistories and pairs with
        /// DrugHistoryID.
        /// </summary>
        public DrugHistories PSHistories { get; set; }
    }
}
