/*
 * Defines the Entity Framework Core model for patients, visits, prescriptions and their lookup
 * lists, with one table set per entity type and three lookup tables given default rows. Options,
 * including the SQLite provider, arrive through the constructor, so the context does no connection
 * setup itself. OnModelCreating calls the three seed methods below, and EF Core records their rows
 * as model seed data that migrations or database creation insert.
 */
using TALSATOR.Domain.Models;
#nullable disable
using Microsoft.EntityFrameworkCore;
using System;

namespace TALSATOR.EntityFrameWork
{
    public partial class TALSATORDbContext : DbContext
    {
        /// <summary>
        /// Takes fully built options rather than configuring itself; TALSATORDbContextFactory
        /// supplies options bound to a SQLite connection.
        /// </summary>
        public TALSATORDbContext(DbContextOptions<TALSATORDbContext> options) : base(options)
        {
        }

        /// <summary>
        /// Each DbSet maps one entity type to a table, and by EF Core convention the table takes
        /// the property name, so VisitInvestigation below is named apart from its type
        /// VisitInvestigations.
        /// </summary>
        public DbSet<Doctors> Doctors { get; set; }
        public DbSet<ImagePaths> ImagePaths { get; set; }
        public DbSet<Prescriptions> Prescriptions { get; set; }
        public DbSet<VisitAttachment> VisitAttachment { get; set; }
        public DbSet<VisitChiefComplaints> VisitChiefComplaints { get; set; }
        public DbSet<VisitDiagnosis> VisitDiagnosis { get; set; }
        public DbSet<VisitDrugHisotries> VisitDrugHisotries { get; set; }
        public DbSet<VisitPMHistories> VisitPMHistories { get; set; }
        public DbSet<VisitPSHistories> VisitPSHistories { get; set; }
        public DbSet<VisitInvestigations> VisitInvestigation { get; set; }
        public DbSet<Doses> Doses { get; set; }
        public DbSet<Drugs> Drugs { get; set; }
        public DbSet<DurationNames> DurationNames { get; set; }
        public DbSet<DurationNumbers> DurationNumbers { get; set; }
        public DbSet<Forms> Forms { get; set; }
        public DbSet<Frequencies> Frequencies { get; set; }
        public DbSet<Routes> Routes { get; set; }
        public DbSet<CheifComplaints> CheifComplaints { get; set; }
        public DbSet<Diagnosis> Diagnosis { get; set; }
        public DbSet<Possibilities> Possibilities { get; set; }
        public DbSet<DrugHistories> DrugHistories { get; set; }
        public DbSet<PMHistories> PMHistories { get; set; }
        public DbSet<PSHistories> PSHistories { get; set; }
        public DbSet<Investigations> Investigations { get; set; }
        public DbSet<Visits> Visits { get; set; }
        /// <summary>
        /// CustomDataService restricts its type parameter to Patients and reads through
        /// context.Set&lt;T&gt;(), which resolves to this table when T is Patients.
        /// </summary>
        public DbSet<Patients> Patients { get; set; }
        public DbSet<Governorates> Governorates { get; set; }

        /// <summary>
        /// HasData needs every seeded row to carry its primary key value, and EF Core rejects seed
        /// rows without one, which is why each seed object sets Id explicitly.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The seed methods run here, when EF Core builds the model, not when rows are queried.
            modelBuilder.Entity<Possibilities>().HasData(GetPossibilities());
            modelBuilder.Entity<Frequencies>().HasData(GetFrequencies());
            modelBuilder.Entity<Governorates>().HasData(GetGovernorates());
        }

        #region DEFAULT SEEDS
                /// <summary>
                /// Returns four possibility levels, from Pending to Definitive, each with a fixed
                /// Id string, so the same keys come back every time the model is built.
                /// </summary>
                private Possibilities[] GetPossibilities()
                {
                    return new Possibilities[]

                    {
             new Possibilities { Id = "ecb47cbe-b783-4c86-88f9-f4ffa45fbae5", Name= "Pending"},
             new Possibilities { Id = "a11e9f6b-ffca-4b84-9483-93d00ba597c4", Name = "Differential"},
             new Possibilities { Id = "47402be3-aa55-42c8-ac59-ad72eb49a6d9", Name = "Probable"},
             new Possibilities { Id = "67a5cf66-5515-4b6f-8d9c-6747e1a3dc0b", Name = "Definitive"},

                    };
        }
        /// <summary>
        /// Returns 21 frequency labels, stored in the Number property as text such as "Every 8
        /// hours". Each Id comes from Guid.NewGuid at call time, so two builds of the model give
        /// the same labels but different keys; only the text is the same between builds.
        /// </summary>
        private Frequencies[] GetFrequencies()
        {
            return new Frequencies[]
            {
                new Frequencies { Id = Guid.NewGuid().ToString() ,Number="Once daily"},
                new Frequencies { Id = Guid.NewGuid().ToString() ,Number="Twice daily"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "3 times/day"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "4 times/day"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "5 times/day"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "6 times/day"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "As needed"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every other day"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "At bed time"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 30 minutes"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 2 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 3 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 4 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 5 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 6 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 7 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 8 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Every 12 hours"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Once/week"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Once/2 weeks"},
                new Frequencies { Id = Guid.NewGuid().ToString() , Number = "Once/month"},
            };
        }
        /// <summary>
        /// Returns 18 governorate rows. The first 14 take a random Guid.NewGuid Id on each call,
        /// while Duhok, Sulaymaniyah, Erbil and the "Not Given" placeholder have fixed Id strings
        /// that stay the same across builds of the model.
        /// </summary>
        private Governorates[] GetGovernorates()
        {
            return new Governorates[]
            {
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Anbar" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Babil" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Basra" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "DhiQar" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Qādisiyyah" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Diyala" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Karbala" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Maysan" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Muthanna" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Nineveh" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Salahaddin" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Wasit" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Kirkuk" },
                    new Governorates { Id = Guid.NewGuid().ToString(), Name  = "Baghdad" },
                    new Governorates { Id = "1fb84cfa-5087-4e19-ac6d-160215903813", Name  = "Duhok" },
                    new Governorates { Id = "b728abbc-a392-4f0e-ae27-42fa520ff515", Name  = "Sulaymaniyah" },
                    new Governorates { Id = "9c899191-c06c-48d5-bb43-8ba1476be7ec", Name  = "Erbil" },
                    new Governorates { Id = "9333f659-aee6-4e5e-b14e-462d2342fa4e", Name  = "Not Given" }

            };
        }
        #endregion
    }
}
