/*
 * Holds one patient visit: its clinical text fields, an optional date, status, duration and note,
 * with collections of the complaints, histories, diagnoses, prescriptions, investigations and
 * attachments recorded on it.
 */
using System;
using System.Collections.Generic;

namespace TALSATOR.Domain.Models
{
    public class Visits : BaseModel
    {
        public string PatientsID { get; set; }
        public string HistoryOfIllness { get; set; }
        /// <summary>
        /// NextVisit is a string, not a date, so no date checks apply to it.
        /// </summary>
        public string NextVisit { get; set; }
        public string Procedure { get; set; }
        public string Recommendation { get; set; }
        public string MedicalReport { get; set; }
        public string ReferralNote { get; set; }
        /// <summary>
        /// Nullable, so a visit can exist without a date; the property has the same name as its
        /// System type.
        /// </summary>
        public DateTime? DateTime { get; set; }
        public string VisitStatus { get; set; }
        public string Note { get; set; }

        public string Duration { get; set; }
        public string AddedSection { get; set; }
        public Patients Patients { get; set; }
        public ICollection<VisitChiefComplaints> VisitChiefComplaints { get; set; }
        public ICollection<VisitPSHistories> VisitPSHistories  { get; set; }
        public ICollection<VisitDrugHisotries> VisitDrugHisotries { get; set; }
        public ICollection<VisitPMHistories> VisitPMHistories { get; set; }
        public ICollection<VisitDiagnosis> VisitDiagnosis { get; set; }
        public ICollection<Prescriptions> Prescriptions { get; set; }
        /// <summary>
        /// Unlike the other collections, this one holds Investigations entries directly, not the
        /// VisitInvestigations rows that carry findings and images.
        /// </summary>
        public ICollection<Investigations> Investigations { get; set; }
        public ICollection<VisitAttachment> VisitAttachment { get; set; }
    }
}
