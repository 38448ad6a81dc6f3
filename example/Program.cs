// Example caller of Back end: builds sqlitedemo.db beside this program, stores two patients and
// finds one of them by part of its name.
using System;
using Microsoft.EntityFrameworkCore;
using TALSATOR.Domain.Models;
using TALSATOR.EntityFramework;
using TALSATOR.EntityFramework.Services;

var factory = new TALSATORDbContextFactory();
using (var context = factory.CreateDbContext())
{
    context.Database.Migrate();
}

var patients = new GenericDataService<Patients>(factory);
foreach (var name in new[] { "Ahmed Karim", "Sara Aziz" })
{
    var stored = await patients.Create(new Patients { Id = Guid.NewGuid().ToString(), Name = name, Age = 30 });
    Console.WriteLine($"Stored: {stored.Name} ({stored.Id})");
}

var found = await new CustomDataService<Patients>(factory).SearchByName("Aziz");
Console.WriteLine(found == null ? "Found: none" : $"Found: {found.Name} ({found.Id})");
