/*
 * Exercises the stored model end to end against a freshly migrated sqlitedemo.db. A full visit
 * graph is written and read back, and a foreign key refuses an unknown governorate. The generic
 * and name-search services are checked through their results, the database file is deleted and
 * rebuilt, and Clone is checked field by field. Each test that touches the database starts from
 * Database.Fresh, so it sees only the seeded rows plus the rows it adds itself.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using TALSATOR.Domain.Models;
using TALSATOR.EntityFramework.Services;
using Xunit;

namespace TALSATOR.Tests
{
    public class RecordTests
    {
        [Fact]
        public async Task Visit_is_stored_and_read_back_with_its_rows()
        {
            var factory = await Database.Fresh();
            using (var context = factory.CreateDbContext())
            {
                // The graph is built in memory only, and nothing new is tracked until the
                // investigation is added. The possibility and frequency are read from seeded rows
                // in this same context, so they are already tracked as unchanged and get linked,
                // not inserted again.
                var visit = new Visits
                {
                    Id = "v1",
                    HistoryOfIllness = "cough for a week",
                    Patients = new Patients { Id = "p1", Name = "Ahmed Karim", GovernoratesID = Database.Erbil },
                    VisitChiefComplaints = [new() { Id = "vc1", DurationOfCheifComplaint = "7 days", CheifComplaints = new() { Id = "c1", CheifComplaint = "Cough" } }],
                    VisitPMHistories = [new() { Id = "vpm1", SinceYear = "2019", Note = "controlled", PMHistories = new() { Id = "pm1", Level1 = "Asthma" } }],
                    VisitPSHistories = [new() { Id = "vps1", Since = "2020", PSHistories = new() { Id = "ps1", Name = "Appendectomy" } }],
                    VisitDrugHisotries = [new() { Id = "vdh1", Since = "2021", PSHistories = new() { Id = "dh1", Name = "Aspirin" } }],
                    VisitDiagnosis = [new() { Id = "vd1", Note = "viral", Possibilities = context.Possibilities.Find("47402be3-aa55-42c8-ac59-ad72eb49a6d9") }],
                    Prescriptions = [new() { Id = "rx1", Note = "after meals", Drugs = new() { Id = "d1", Name = "Paracetamol" }, Frequencies = context.Frequencies.First(f => f.Number == "Twice daily") }],
                    VisitAttachment = [new() { Id = "va1", Path = "/scans/chest.pdf" }],
                };
                // Adding the investigation reaches the visit through its Visits navigation, and
                // from the visit every new row in the graph. One Add and one SaveChanges therefore
                // write the patient, the visit, each link row with its target, and all three
                // attachments.
                context.VisitInvestigation.Add(new VisitInvestigations
                {
                    Id = "vi1", Findings = "clear", Visits = visit,
                    Investigations = new() { Id = "i1", Name = "Chest X-ray" },
                    InvestigationsAttachment = [new() { Id = "img1", Path = "/img/1.png" }, new() { Id = "img2", Path = "/img/2.png" }],
                });
                context.SaveChanges();
            }

            // A second context holds nothing from the first, so every value below comes from the
            // database. Each navigation is filled only because it is named in Include or
            // ThenInclude.
            using (var context = factory.CreateDbContext())
            {
                var visit = context.Visits
                    .Include(v => v.Patients)
                    .Include(v => v.VisitChiefComplaints).ThenInclude(c => c.CheifComplaints)
                    .Include(v => v.VisitPMHistories).ThenInclude(h => h.PMHistories)
                    .Include(v => v.VisitPSHistories).ThenInclude(h => h.PSHistories)
                    .Include(v => v.VisitDrugHisotries).ThenInclude(h => h.PSHistories)
                    .Include(v => v.VisitDiagnosis).ThenInclude(d => d.Possibilities)
                    .Include(v => v.Prescriptions).ThenInclude(p => p.Drugs)
                    .Include(v => v.Prescriptions).ThenInclude(p => p.Frequencies)
                    .Include(v => v.VisitAttachment)
                    .Single(v => v.Id == "v1");
                Assert.Equal("Ahmed Karim", visit.Patients.Name);
                Assert.Equal("Cough", visit.VisitChiefComplaints.Single().CheifComplaints.CheifComplaint);
                Assert.Equal("2019", visit.VisitPMHistories.Single().SinceYear);
                Assert.Equal("Asthma", visit.VisitPMHistories.Single().PMHistories.Level1);
                // Queries from the PMHistories side through VisitHistories, checking that the link
                // row can be reached from both ends of the relationship.
                Assert.Equal("Asthma", context.PMHistories.Single(h => h.VisitHistories.Any(l => l.Id == "vpm1")).Level1);
                Assert.Equal("Appendectomy", visit.VisitPSHistories.Single().PSHistories.Name);
                Assert.Equal("Aspirin", visit.VisitDrugHisotries.Single().PSHistories.Name);
                // Probable is the Name of the seeded possibility that was found by key when the
                // graph was built.
                Assert.Equal("Probable", visit.VisitDiagnosis.Single().Possibilities.Name);
                Assert.Equal("Paracetamol", visit.Prescriptions.Single().Drugs.Name);
                Assert.Equal("Twice daily", visit.Prescriptions.Single().Frequencies.Number);
                Assert.Equal("/scans/chest.pdf", visit.VisitAttachment.Single().Path);
                // VisitsID was never set directly; saving fills it from the Visits navigation.
                var investigation = context.VisitInvestigation.Include(i => i.Investigations).Include(i => i.InvestigationsAttachment).Single(i => i.VisitsID == "v1");
                Assert.Equal("Chest X-ray", investigation.Investigations.Name);
                // The paths are sorted first, since the order in which rows come back is not
                // fixed.
                Assert.Equal(new[] { "/img/1.png", "/img/2.png" }, investigation.InvestigationsAttachment.Select(p => p.Path).OrderBy(p => p));
            }
        }

        [Fact]
        public async Task A_patient_naming_no_governorate_that_exists_is_refused()
        {
            // GovernoratesID must name an existing governorate. The foreign key makes SaveChanges
            // throw DbUpdateException, and the empty GetAll shows that the refused row was not
            // kept.
            var patients = new GenericDataService<Patients>(await Database.Fresh());
            await Assert.ThrowsAsync<DbUpdateException>(() => patients.Create(new Patients { Id = "p1", Name = "Nobody", GovernoratesID = "no-such-governorate" }));
            Assert.Empty(await patients.GetAll());
        }

        [Fact]
        public async Task SearchByName_finds_a_patient_by_part_of_the_name_or_gives_null()
        {
            var factory = await Database.Fresh();
            var patients = new GenericDataService<Patients>(factory);
            // These patients leave GovernoratesID unset, which is accepted where an unknown id is
            // not.
            await patients.Create(new Patients { Id = "p1", Name = "Ahmed Karim" });
            await patients.Create(new Patients { Id = "p2", Name = "Sara Aziz" });
            var search = new CustomDataService<Patients>(factory);

            // A fragment from inside the name is enough: Azi matches only Sara Aziz, so p2 comes
            // back. A name with no match gives null rather than throwing.
            Assert.Equal("p2", (await search.SearchByName("Azi")).Id);
            Assert.Null(await search.SearchByName("Hussein"));
        }

        [Fact]
        public async Task Data_service_keeps_records()
        {
            var drugs = new GenericDataService<Drugs>(await Database.Fresh());
            var created = await drugs.Create(new Drugs { Id = "d1", Name = "Paracetamol" });
            await drugs.Create(new Drugs { Id = "d2", Name = "Ibuprofen" });
            Assert.Equal("Paracetamol", created.Name);
            Assert.Equal("Ibuprofen", (await drugs.Get("d2")).Name);
            Assert.Equal(2, (await drugs.GetAll()).Count());

            // The new Drugs carries only a Name. Update gives it the Id d1 and returns that same
            // instance.
            Assert.Equal("Amoxicillin", (await drugs.Update("d1", new Drugs { Name = "Amoxicillin" })).Name);
            // The synchronous overload needs the Id already set and returns nothing, so the change
            // is checked through GetAll.
            drugs.Update(new Drugs { Id = "d2", Name = "Aspirin" });
            Assert.Equal(new[] { "Amoxicillin", "Aspirin" }, (await drugs.GetAll()).Select(d => d.Name).OrderBy(n => n));
            // The delegate runs in memory over all rows; after the two updates only Aspirin starts
            // with Asp.
            Assert.Equal("d2", (await drugs.Search(d => d.Name.StartsWith("Asp"))).Single().Id);

            // Deleting d1 twice gives true and then false, because the row is gone after the first
            // call.
            Assert.True(await drugs.Delete("d1"));
            Assert.Null(await drugs.Get("d1"));
            Assert.False(await drugs.Delete("d1"));
        }

        [Fact]
        public async Task DeleteDb_removes_the_file_and_migrate_builds_it_again()
        {
            var factory = await Database.Fresh();
            // Fresh has already deleted and migrated the file, so this DeleteDb removes a database
            // that exists.
            await new GenericDataService<Patients>(factory).DeleteDb();
            Assert.False(File.Exists(Database.File));

            using var context = factory.CreateDbContext();
            // Migrate on the deleted file creates it again with schema and seed data, and the
            // seeded governorates count 18.
            context.Database.Migrate();
            Assert.True(File.Exists(Database.File));
            Assert.Equal(18, context.Governorates.Count());
        }

        [Fact]
        public void Clone_copies_the_base_fields_and_values_and_no_collection()
        {
            var created = new DateTime(2024, 5, 1);
            var modified = new DateTime(2024, 6, 1);
            // Each source holds one collection item. The copy must come back with the base fields
            // and scalar values but with a null collection.
            var drug = (Drugs)new Drugs { Id = "d1", IsDeleted = true, CreatedDate = created, ModifiedDate = modified, CreatedBy = "dr", Name = "Aspirin", Prescriptions = [new()] }.Clone();
            var frequency = (Frequencies)new Frequencies { Id = "f1", IsDeleted = true, CreatedDate = created, ModifiedDate = modified, CreatedBy = "dr", Number = "Once daily", Prescriptions = [new()] }.Clone();
            var pm = (PMHistories)new PMHistories { Id = "m1", IsDeleted = true, CreatedDate = created, ModifiedDate = modified, CreatedBy = "dr", Level1 = "A", Level2 = "B", Level3 = "C", ICD10Codes = "J45", VisitHistories = [new()] }.Clone();
            var ps = (PSHistories)new PSHistories { Id = "s1", IsDeleted = true, CreatedDate = created, ModifiedDate = modified, CreatedBy = "dr", Name = "Appendectomy", VisitPSHistories = [new()] }.Clone();

            // Compares the five base fields of each of the four copies, as one tuple, against its
            // source id and the shared values.
            foreach (var (copy, id) in new (BaseModel, string)[] { (drug, "d1"), (frequency, "f1"), (pm, "m1"), (ps, "s1") })
            {
                Assert.Equal((id, true, created, modified, "dr"), (copy.Id, copy.IsDeleted, copy.CreatedDate.Value, copy.ModifiedDate.Value, copy.CreatedBy));
            }
            Assert.Equal(("Aspirin", "Once daily", "Appendectomy"), (drug.Name, frequency.Number, ps.Name));
            Assert.Equal(("A", "B", "C", "J45"), (pm.Level1, pm.Level2, pm.Level3, pm.ICD10Codes));
            Assert.Null(drug.Prescriptions);
            Assert.Null(frequency.Prescriptions);
            Assert.Null(pm.VisitHistories);
            Assert.Null(ps.VisitPSHistories);
        }
    }
}
