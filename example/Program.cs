using System.ComponentModel.DataAnnotations;
using Zalranex.Shared;
using Zalranex.Shared.Models;

// A student form sent with an empty name, checked as a form checks it.
var student = new Student { Name = "", FatherName = "Ravi Kumar", ClassId = Guid.NewGuid(), Session = "2025-2026", Year = 2025, AdmissionNo = 17 };
var results = new List<ValidationResult>();
Validator.TryValidateObject(student, new ValidationContext(student), results, validateAllProperties: true);
Console.WriteLine("Student form: " + string.Join("; ", results.Select(r => r.ErrorMessage)));

// The fee received, in words.
Console.WriteLine("Amount: " + StandardFunctions.ChangeAmountToWords(12345.5));
Console.WriteLine("Amount: " + StandardFunctions.ChangeToString(123456m, "Rs", "Paise"));

// The JSON body that the client sends for a session.
var body = StandardFunctions.GetStringContentFromObject(StandardFunctions.GetSessionList(2025)[0]);
Console.WriteLine("Body: " + await body.ReadAsStringAsync());
