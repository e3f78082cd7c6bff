/*
 * Checks the data-annotation rules of the entry models by running the validator a form uses and
 * comparing the error messages it collects. Results gathers every failing rule with all properties
 * validated, and Validate turns these into a sorted message list so attribute order never matters.
 * A reflection scan of ForeignKey attributes and a few computed display values are checked as
 * well.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Xunit;
using Zalranex.Shared;
using Zalranex.Shared.Models;
using Zalranex.Shared.ReportModels;

namespace Zalranex.Shared.Tests;

public class ModelTests
{
    private static List<ValidationResult> Results(object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results;
    }

    /// <summary>
    /// Sorting keeps duplicates, so a model with three date fields must report the date message
    /// three times.
    /// </summary>
    private static List<string?> Validate(object model) => Results(model).Select(r => r.ErrorMessage).Order().ToList();

    /// <summary>
    /// Fills only what the student form requires, plus a matching e-mail. Validate must return
    /// nothing for it, or the one-field tests that start from it would prove nothing.
    /// </summary>
    private static Student FilledStudent() => new Student
    {
        Name = "Asha",
        FatherName = "Ravi",
        ClassId = Guid.NewGuid(),
        Session = "2025-2026",
        Email = "asha.k@school.edu.in",
        AdhaarCardNo = "",
    };

    [Fact]
    public void StudentFormNeedsItsName()
    {
        var student = FilledStudent();
        Assert.Empty(Validate(student));

        student.Name = "";
        Assert.Equal(new[] { "Please enter the name" }, Validate(student));
    }

    /// <summary>
    /// Each row pairs a model built with no values with the messages its rules give. An unset class
    /// id also fails, so that check rejects the default value.
    /// </summary>
    public static TheoryData<object, string[]> EmptyForms => new()
    {
        { new Registration(), new[] { "Please enter the father's name", "Please enter the name", "Please select class" } },
        { new Student(), new[] { "Please enter the father's name", "Please enter the name", "Please select class", "Please select the session" } },
        { new Staff(), new[] { "Please enter the father's name", "Please enter the name", "Please select the department", "Please select the designation" } },
        { new SalaryAdvance(), new[] { "Please enter the amount", "Please enter the date", "Please enter the EMI", "Please enter the installments", "Please enter the number", "Please select the month from which deduction will be started", "Please select the staff" } },
        { new SalaryCreation(), new[] { "Please select the staff" } },
        { new StaffLeave(), new[] { "Please enter the date", "Please enter the date", "Please enter the date", "Please select leave reason", "Please select the staff" } },
        { new ReExamMarkDetail(), new[] { "Please enter marks", "Please select subject" } },
        { new Subject(), new[] { "Please enter the name" } },
        { new Term(), new[] { "Please enter the name" } },
        { new TimeTable(), new[] { "Please select class", "Please select staff", "Please select subject" } },
        { new Vehicle(), new[] { "Please enter the name" } },
    };

    [Theory]
    [MemberData(nameof(EmptyForms))]
    public void EmptyFormGivesEachRequiredFieldsOwnMessage(object form, string[] messages)
    {
        // The expected messages are sorted the same way as Validate's output, so each row may list
        // them in any order.
        Assert.Equal(messages.Order(), Validate(form));
    }

    [Fact]
    public void EmailMustMatchThePattern()
    {
        var student = FilledStudent();
        // Each of these addresses is rejected: one with no top-level part, one with a one-letter
        // top-level part, one with a plus sign and one with a long top-level part.
        foreach (var email in new[] { "asha@school", "asha@school.c", "asha+k@school.in", "asha@school.academy" })
        {
            student.Email = email;
            Assert.Equal(new[] { "E-mail is not valid" }, Validate(student));
        }
        var registration = new Registration { Name = "Asha", FatherName = "Ravi", ClassId = Guid.NewGuid(), Email = "asha" };
        var staff = new Staff { Name = "Ravi", FatherName = "Mohan", DepartmentId = Guid.NewGuid(), DesignationId = Guid.NewGuid(), Email = "ravi@" };
        Assert.Equal(new[] { "E-mail is not valid" }, Validate(registration));
        Assert.Equal(new[] { "E-mail is not valid" }, Validate(staff));
    }

    [Fact]
    public void SalaryAdvanceAmountsMustBeAboveZero()
    {
        var advance = new SalaryAdvance
        {
            EntryNo = 1, Date = DateTime.Today, StaffId = Guid.NewGuid(), Amount = 5000, EMI = 500, Installments = 10,
            DeductionStartDate = DateTime.Today,
        };
        Assert.Empty(Validate(advance));

        advance.EntryNo = 0;
        advance.Amount = 0;
        // Member names are compared here, not messages, so the range messages can be reworded
        // freely. EMI and Installments keep their valid values, so only the two zeroed fields
        // fail.
        Assert.Equal(new[] { "Amount", "EntryNo" }, Results(advance).SelectMany(r => r.MemberNames).Order());
    }

    [Fact]
    public void ZeroIsAnAcceptedReExamMark()
    {
        // Zero passes, unlike the unset value in EmptyForms that gives the marks message.
        Assert.Empty(Validate(new ReExamMarkDetail { SubjectId = Guid.NewGuid(), ActualMarks = 0 }));
    }

    [Fact]
    public void EachForeignKeyNamesAPropertyOfItsModel()
    {
        // Walks every property of every type in the models' assembly. It keeps those whose
        // ForeignKey name matches no property of the same type, inherited public ones included,
        // and reports them as Type.Name pairs.
        var unknown = typeof(ReExamMark).Assembly.GetTypes()
            .SelectMany(type => type.GetProperties().Select(property => (type, attribute: property.GetCustomAttribute<ForeignKeyAttribute>())))
            .Where(x => x.attribute != null && x.type.GetProperty(x.attribute.Name) == null)
            .Select(x => x.type.Name + "." + x.attribute!.Name);
        Assert.Empty(unknown);
    }

    [Fact]
    public void DisplayValuesJoinTheirParts()
    {
        Assert.Equal("2023-15", new Student { Year = 2023, AdmissionNo = 15 }.GetAdmissonNo());
        // The year and admission number are joined by a hyphen, the same way on Student and
        // StudentModel. A missing Code still leaves empty brackets in DisplayName.
        Assert.Equal("2023-45", new StudentModel { Year = 2023, AdmissionNo = 45 }.GetAdmissonNo());
        Assert.Equal("Mathematics [M101]", new Subject { Name = "Mathematics", Code = "M101" }.DisplayName);
        Assert.Equal("Drawing []", new Subject { Name = "Drawing" }.DisplayName);
    }

    [Theory]
    [InlineData(20, 68)]
    [InlineData(37, 99)]
    [InlineData(-40, -40)]
    [InlineData(100, 212)]
    public void TemperatureFIsTheNearestWholeDegree(int celsius, int fahrenheit)
    {
        // 37 °C is 98.6 °F, so the expected 99 shows the value is rounded to the nearest degree
        // rather than truncated.
        Assert.Equal(fahrenheit, new WeatherForecast { TemperatureC = celsius }.TemperatureF);
    }
}
